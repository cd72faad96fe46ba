/*
 * ComissaoPatrimonio stores a commission record, keyed by nu_cnpj and sq_comissao, together with
 * its member rows, by calling stored procedures through clsAcessoDados. Inserir runs inside a
 * transaction: it inserts the header, reads the generated sq_comissao back from an output
 * parameter, then inserts each member row under that number. The member loaders put the table they
 * read into CacheDataTable under a key built from nuCnpj and sqComissao. Atualizar diffs that
 * cached table against the current MembroComissaoPatrimonio, so members should be loaded before
 * they are edited and saved. Static methods query or test existence without an instance, and each
 * successful write logs an event.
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
    public class ComissaoPatrimonio
    {
        string[] keysName = { "nu_cnpj", "sq_comissao" };
        /// <summary>
        /// When this is set, every instance method uses the caller's object instead of creating its
        /// own. Inserir and Atualizar still call FecharConexao on it in their finally blocks.
        /// </summary>
        clsAcessoDados acessoDados = null;
        string nuCnpj = null;
        /// <summary>
        /// Stays 0 until Inserir assigns the number returned by the insert procedure, or until the
        /// caller sets it.
        /// </summary>
        int sqComissao = 0;
        DateTime? dtInicio = null;
        DateTime? dtFim = null;
        /// <summary>
        /// Member rows are read by the columns nu_matricula, nu_cpffunc and tp_qualificacao. Rows
        /// that Atualizar deletes or updates must also carry nu_cnpj and sq_comissao.
        /// </summary>
        DataTable membrocomissaopatrimonio = null;

        #region Delegates e Eventos

        /// <summary>
        /// Raised after IniciarTransacao and before the header insert. The handler gets the same
        /// data-access object, so its work runs before any parameters are set up here.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ComissaoPatrimonio c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after every member row is inserted and before FinalizarTransacao. At that point
        /// sqComissao already holds the generated number.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ComissaoPatrimonio c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Propriedades

        /// <summary>
        /// Objeto de acesso a dados utilizado nos métodos da classe.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }

        /// <summary>
        /// Parte do identificador único da entidade Comissao_patrimonio.
        /// </summary>
        [PrimaryKey()]
        public String NuCnpj
        {
            // Null or empty input is stored as null, and anything else is trimmed; for example, "
            // 123 " becomes "123".
            set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
            get { return nuCnpj; }
        }

        [PrimaryKey()]
        public int SqComissao
        {
            set { sqComissao = value; }
            get { return sqComissao; }
        }

        public DateTime? DtInicio
        {
            set { dtInicio = value; }
            get { return dtInicio; }
        }

        public DateTime? DtFim
        {
            set { dtFim = value; }
            get { return dtFim; }
        }

        /// <summary>
        /// CollectionKey lists the four columns that together identify one member row within a
        /// commission.
        /// </summary>
        [PrimaryKey(TableName = "membro_comissao_patrimonio", CollectionKey = new string[] { "nu_cnpj", "sq_comissao", "nu_cpfFunc", "nu_matricula" })]
        public DataTable MembroComissaoPatrimonio
        {
            set { membrocomissaopatrimonio = value; }
            get { return membrocomissaopatrimonio; }
        }

        #endregion

        #region Métodos Instânciados

        private void GravarLogEvento(Evento evento)
        {
            // Log receives the whole instance, so it sees field values as they stand after the
            // operation, including a newly generated sqComissao.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        private string ChaveCacheMembroComissao()
        {
            // For nuCnpj "123" and sqComissao 7 this gives "membro_comissao_patrimonio_123_7", and
            // a null nuCnpj gives "membro_comissao_patrimonio__7". Changing either field between
            // loading members and calling Atualizar makes the diff read a different cache entry.
            return "membro_comissao_patrimonio_" + nuCnpj + "_" + sqComissao;
        }

        public void Inserir()
        {
            // Without a supplied object, a new one is created from the default value of
            // clsAcessoDados.Conexao.
            clsAcessoDados acessoDados__ = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados__.IniciarTransacao();

                if (AntesDeInserir != null) { AntesDeInserir(acessoDados__, this); }

                // Clears whatever a handler of AntesDeInserir, or an earlier call, left on a
                // shared object, so that only the header parameters reach the procedure.
                acessoDados__.Parametros.Clear();
                // Output parameter that receives the generated commission number; Size 4 matches
                // the byte width of an int.
                acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, ParameterDirection.Output);
                acessoDados__.Parametros["@sq_comissao"].Size = 4;
                acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados__._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                acessoDados__._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                acessoDados__._ixvivexExecProcedure("dbo.pi_Comissao_patrimonio");

                // The value is converted through its string form. If the procedure leaves it as
                // DBNull, the string is empty, the conversion throws, and the catch below
                // rethrows.
                sqComissao = Convert.ToInt32(acessoDados__.Parametros["@sq_comissao"].Value.ToString());


                // A null table skips member inserts, and an empty table runs zero iterations, so
                // only the header is written.
                if (membrocomissaopatrimonio != null)
                {
                    for (int i = 0; i < membrocomissaopatrimonio.Rows.Count; i++)
                    {
                        acessoDados__.Parametros.Clear();
                        acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        // Uses the number generated just above rather than any value in the row,
                        // so new member rows do not need sq_comissao filled in.
                        acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                        acessoDados__._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, membrocomissaopatrimonio.Rows[i]["nu_matricula"]);
                        acessoDados__._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, membrocomissaopatrimonio.Rows[i]["nu_cpffunc"]);
                        acessoDados__._ixvivexAddParametro("@tp_qualificacao", SqlDbType.Char, membrocomissaopatrimonio.Rows[i]["tp_qualificacao"]);
                        acessoDados__._ixvivexExecProcedure("dbo.pi_comissao_patrimonio_membro_comissao_patrimonio");

                    }
                }

                if (DepoisDeInserir != null) { DepoisDeInserir(acessoDados__, this); }

                // The header, the members and the DepoisDeInserir work are finalized together. The
                // log entry is written only if this call returns.
                acessoDados__.FinalizarTransacao();

                this.GravarLogEvento(Evento.InclusaoRegistro);
            }
            catch (Exception ex)
            {
                // Only the message is kept: the original exception type, inner exception and stack
                // trace are not passed on to callers.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, including for an object supplied through
                // AcessoDados.
                acessoDados__.FecharConexao();
            }
        }

        public void Atualizar()
        {
            clsAcessoDados acessoDados__ = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados__.IniciarTransacao();

                acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                acessoDados__._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                acessoDados__._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                // The header is updated first. Member changes below run in the same transaction,
                // before FinalizarTransacao.
                acessoDados__._ixvivexExecProcedure("dbo.pa_Comissao_patrimonio");

                if (membrocomissaopatrimonio != null)
                {
                    // The cached table from the last member load is the baseline. RemovedRows are
                    // deleted by their own key columns, ChangedRows are updated, and InsertedRows
                    // are added under this header's key. If nothing was cached under
                    // ChaveCacheMembroComissao, the result depends on how Compare treats that
                    // baseline.
                    DifferenceTable tblDif = DifferenceTable.Compare<ComissaoPatrimonio>(CacheDataTable.Instance.getCacheTable(ChaveCacheMembroComissao()), membrocomissaopatrimonio);

                    //Remove os itens deletados.
                    for (int i = 0; i < tblDif.RemovedRows.Rows.Count; i++)
                    {
                        // Parameters are reset on each pass because the same collection is reused
                        // for every procedure call.
                        acessoDados__.Parametros.Clear();
                        acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tblDif.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, tblDif.RemovedRows.Rows[i]["sq_comissao"]);
                        acessoDados__._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, tblDif.RemovedRows.Rows[i]["nu_matricula"]);
                        acessoDados__._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, tblDif.RemovedRows.Rows[i]["nu_cpffunc"]);
                        acessoDados__._ixvivexExecProcedure("dbo.pe_comissao_patrimonio_membro_comissao_patrimonio");
                    }
                    //Atualiza os itens já existentes.
                    for (int i = 0; i < tblDif.ChangedRows.Rows.Count; i++)
                    {
                        acessoDados__.Parametros.Clear();
                        acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, tblDif.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, tblDif.ChangedRows.Rows[i]["sq_comissao"]);
                        acessoDados__._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, tblDif.ChangedRows.Rows[i]["nu_matricula"]);
                        acessoDados__._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, tblDif.ChangedRows.Rows[i]["nu_cpffunc"]);
                        acessoDados__._ixvivexAddParametro("@tp_qualificacao", SqlDbType.Char, tblDif.ChangedRows.Rows[i]["tp_qualificacao"]);
                        acessoDados__._ixvivexExecProcedure("dbo.pa_comissao_patrimonio_membro_comissao_patrimonio");
                    }
                    //Insere os novos itens.
                    for (int i = 0; i < tblDif.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados__.Parametros.Clear();
                        // New rows take nu_cnpj and sq_comissao from this instance, not from the
                        // row, unlike the delete and update loops above.
                        acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                        acessoDados__._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, tblDif.InsertedRows.Rows[i]["nu_matricula"]);
                        acessoDados__._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, tblDif.InsertedRows.Rows[i]["nu_cpffunc"]);
                        acessoDados__._ixvivexAddParametro("@tp_qualificacao", SqlDbType.Char, tblDif.InsertedRows.Rows[i]["tp_qualificacao"]);
                        acessoDados__._ixvivexExecProcedure("dbo.pi_comissao_patrimonio_membro_comissao_patrimonio");
                    }

                }

                // A single FinalizarTransacao covers the header update and all member deletes,
                // updates and inserts.
                acessoDados__.FinalizarTransacao();

                this.GravarLogEvento(Evento.AlteracaoRegistro);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados__.FecharConexao();
            }
        }

        public void Excluir()
        {
            try
            {
                // Runs one procedure with only the two key parameters. There is no transaction and
                // no FecharConexao call here, and member rows are not handled in this method.
                clsAcessoDados acessoDados__ = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                acessoDados__._ixvivexExecProcedure("dbo.pe_Comissao_patrimonio");

                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getMembroComissaoPatrimonio()
        {
            try
            {
                clsAcessoDados acessoDados__ = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                // Reads the members of the commission identified by nuCnpj and sqComissao.
                DataTable dt = acessoDados__._ixvivexGetDataTable("dbo.pc_Comissao_patrimonio_Membro_comissao_patrimonio");
                dt.TableName = "membro_comissao_patrimonio";
                // Caches the loaded table under the key Atualizar reads, making it the baseline
                // for the next diff.
                CacheDataTable.Instance.Add(ChaveCacheMembroComissao(), dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getMembroComissaoPatrimonio(string busca)
        {
            try
            {
                clsAcessoDados acessoDados__ = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                // Adds a @busca filter to the same procedure. The filtered result is what gets
                // cached as the diff baseline, so Atualizar compares only against these rows.
                acessoDados__._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                DataTable dt = acessoDados__._ixvivexGetDataTable("dbo.pc_Comissao_patrimonio_Membro_comissao_patrimonio");
                dt.TableName = "membro_comissao_patrimonio";
                CacheDataTable.Instance.Add(ChaveCacheMembroComissao(), dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        #endregion

        #region Métodos Estáticos

        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            // An empty Hashtable returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                { _ixvivexAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }

                _ixvivexAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                _ixvivexAcessoDados._ixvivexExecProcedure("dbo.pc_Comissao_patrimonio_Existe");

                // True only when the procedure's return value reads as "1"; any other value gives
                // false.
                existe = (_ixvivexAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                // Static queries always create their own clsAcessoDados, because no instance, and
                // so no AcessoDados, is available.
                clsAcessoDados acessoDados__ = new clsAcessoDados();
                acessoDados__._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados__._ixvivexGetDataTable("dbo.pc_Comissao_patrimonio");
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
                clsAcessoDados acessoDados__ = new clsAcessoDados();
                acessoDados__._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                { acessoDados__._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                // Each Hashtable entry adds a parameter next to @busca on the same procedure that
                // the one-argument overload calls.
                return acessoDados__._ixvivexGetDataTable("dbo.pc_Comissao_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados__ = new clsAcessoDados();
                acessoDados__._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned directly, so the caller is the one that reads and
                // disposes it.
                return acessoDados__._ixvivexGetDataReader("dbo.pc_Comissao_patrimonio");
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
                clsAcessoDados acessoDados__ = new clsAcessoDados();
                acessoDados__._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                { acessoDados__._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return acessoDados__._ixvivexGetDataReader("dbo.pc_Comissao_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public DataTable getMembroComissaoCompleto()
        {
            try
            {
                // Always creates a new clsAcessoDados and ignores AcessoDados, even though this is
                // an instance method.
                clsAcessoDados acessoDados__ = new clsAcessoDados();
                acessoDados__._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados__._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
                DataTable dt = acessoDados__._ixvivexGetDataTable("dbo.pd_Patrimonio_ObterMembroComissao");
                dt.TableName = "membro_comissao_patrimonio";
                // Uses the same cache key as getMembroComissaoPatrimonio, so whichever loader ran
                // last sets the baseline for Atualizar.
                CacheDataTable.Instance.Add(ChaveCacheMembroComissao(), dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
