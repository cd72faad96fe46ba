/*
 * Reads and writes records of the TipoRegimeFuncionario kind through stored procedures called on a
 * clsAcessoDados object: pi_ inserts, pa_ updates, pe_ deletes and pc_ queries or checks
 * existence. Instance methods send this object's fields as parameters. The list overloads copy
 * each item's values into this instance's fields one at a time and send them inside a single
 * transaction. The static methods build their own clsAcessoDados and turn a Hashtable of column
 * names and values into "@"-prefixed parameters. Each successful write is recorded through
 * GravarLogEvento, and every failure is rethrown as a plain Exception carrying only the original
 * message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    #region TipoRegimeFuncionario
    /// <summary>
    /// A record is identified by the pair NuCnpj and SqTipo, both marked as primary keys. The
    /// database assigns SqTipo when the record is inserted.
    /// </summary>
    public class TipoRegimeFuncionario
    {
        #region Constructor
        public TipoRegimeFuncionario()
        {
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Raised inside Inserir right after the transaction opens, so any work the handler does
        /// through D belongs to the same transaction. Parameters the handler leaves on D are
        /// cleared before the insert runs.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoRegimeFuncionario t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after SqTipo has been filled with the new key and before commit, so the handler
        /// can write related rows through D in the same transaction.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoRegimeFuncionario t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region CommonProperties
        private string[] keysName = new string[] { "nu_cnpj", "sq_tipo" };
        /// <summary>
        /// When set, every instance method uses this object instead of creating its own. The
        /// finally blocks of Inserir and the list Excluir still call FecharConexao on it.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }

        private string nuCnpj = null;
        [Dados.PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null and "" are stored as null, and other values are trimmed. For example, "  A1 "
            // becomes "A1", while "   " becomes "" rather than null because it is not empty before
            // trimming.
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// Filled from the output parameter of pi_Tipo_regime_funcionario in the single-record
        /// Inserir. The list Inserir never sets it.
        /// </summary>
        private int sqTipo;
        [Dados.PrimaryKeyAttribute]
        public int SqTipo
        {
            get { return sqTipo; }
            set { sqTipo = value; }
        }
        private string nmTiporegime = null;
        public string NmTiporegime
        {
            get { return nmTiporegime; }
            set { nmTiporegime = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }
        #endregion

        #region Log
        /// <summary>
        /// Builds a log from this instance and records the given event. In the list methods it runs
        /// while this instance holds the current item's values.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log logAplicacao = new _ixvivex.Dominus.Log(this);
            logAplicacao.Gravar(evento);
        }
        #endregion

        #region Instance Functions
        /// <summary>
        /// Inserts this record in its own transaction, raising AntesDeInserir, running the insert
        /// and then raising DepoisDeInserir. It then commits, writes the log and leaves the new key
        /// in SqTipo.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clears leftovers from the handler or from an earlier call on a shared
                // acessoDados before adding this insert's parameters.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_tipo", SqlDbType.Int, ParameterDirection.Output);
                // 4 is the byte size of an int, which the output parameter needs before the
                // procedure can write the new key into it.
                D.Parametros["@sq_tipo"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nm_tiporegime", SqlDbType.VarChar, this.nmTiporegime);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Tipo_regime_funcionario");
                // The value goes through ToString and Convert.ToInt32, so an output of 17 becomes
                // "17" and then 17.
                this.sqTipo = Convert.ToInt32(D.Parametros["@sq_tipo"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // Commit comes before the log, so an exception from the procedure or a handler
                // skips both the commit and the log.
                D.FinalizarTransacao();

                GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
            }
            catch (Exception erro)
            {
                // Only the message is kept, so callers always receive a plain Exception without
                // the original type or stack trace.
                throw new Exception(erro.Message);
            }
            finally
            {
                // Runs on success and on failure, and it closes the connection even when it
                // belongs to a caller-supplied acessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of records in one transaction. It first deletes by keysExclusao, when the
        /// table is not empty, and then inserts every item of the list. If the list is empty, only
        /// the delete runs before commit.
        /// </summary>
        public void Inserir(List<TipoRegimeFuncionario> ListTipoRegimeFuncionario, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with "@" in front and its value is
                        // sent as a string. For example, key "nu_cnpj" with value "123" becomes
                        // @nu_cnpj = "123".
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Tipo_regime_funcionario");
                }

                for (int i = 0; i < ListTipoRegimeFuncionario.Count; i++)
                {
                    // Clearing at the start of each pass also removes the delete parameters before
                    // the first insert.
                    D.Parametros.Clear();
                    // This instance's fields are reused as scratch space, so after the loop they
                    // hold the last item's values. Its SqTipo is left unchanged because no output
                    // key is requested here.
                    this.nuCnpj = ListTipoRegimeFuncionario[i].NuCnpj;
                    this.nmTiporegime = ListTipoRegimeFuncionario[i].NmTiporegime;
                    this.dtDesativacao = ListTipoRegimeFuncionario[i].DtDesativacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nm_tiporegime", SqlDbType.VarChar, this.nmTiporegime);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_regime_funcionario");

                    // One Inclusao log is written per item, before the transaction commits.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the record named by NuCnpj and SqTipo with the current field values. No
        /// transaction is started here, so the procedure runs on its own.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_tipo", SqlDbType.Int, this.sqTipo);
                D._ixvivexAddParametro("@nm_tiporegime", SqlDbType.VarChar, this.nmTiporegime);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Tipo_regime_funcionario");

                GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes the record named by NuCnpj and SqTipo and then logs Exclusao. Like Atualizar, it
        /// starts no transaction.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_tipo", SqlDbType.Int, this.sqTipo);
                D._ixvivexExecProcedure("dbo.pe_Tipo_regime_funcionario");

                GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes every listed record in one transaction. Each item's keys are first copied into
        /// this instance, so the log for that item sees them.
        /// </summary>
        public void Excluir(List<TipoRegimeFuncionario> ListTipoRegimeFuncionario)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTipoRegimeFuncionario.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListTipoRegimeFuncionario[i].NuCnpj;
                    this.sqTipo = ListTipoRegimeFuncionario[i].SqTipo;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_tipo", SqlDbType.Int, this.sqTipo);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_regime_funcionario");

                    GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        #region Class Functions
        /// <summary>
        /// Asks pc_Tipo_regime_funcionario_Existe whether a record matches the given column/value
        /// pairs. An empty Hashtable returns false without calling the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tipo_regime_funcionario_Existe");
                // Only a return value whose text is "1" counts as found. A return of 0 gives
                // false.
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }

            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                DataTable tabela = D._ixvivexGetDataTable("dbo.pc_Tipo_regime_funcionario");
                return (tabela);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each extra key is added as an "@"-named string parameter after @busca, which
                // narrows the same query procedure.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                DataTable tabela = D._ixvivexGetDataTable("dbo.pc_Tipo_regime_funcionario");
                return (tabela);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Consultar but returns a SqlDataReader, which the caller reads and
        /// disposes of.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                SqlDataReader sqlReader = D._ixvivexGetDataReader("dbo.pc_Tipo_regime_funcionario");
                return (sqlReader);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                SqlDataReader sqlReader = D._ixvivexGetDataReader("dbo.pc_Tipo_regime_funcionario");
                return (sqlReader);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        #endregion
    }
    #endregion

}
