/*
 * Reads and writes records of the TipoRequerimento kind through stored procedures on a
 * clsAcessoDados object: pi_ inserts, pa_ updates, pe_ deletes and pc_ queries or checks
 * existence. Instance methods pass this object's fields as parameters. The list overloads load
 * each item into this instance's fields and send them all in one transaction. The static methods
 * build their own clsAcessoDados and map a Hashtable of column/value pairs onto "@"-prefixed
 * string parameters. Successful writes are logged through GravarLogEvento, and errors are rethrown
 * as a plain Exception holding only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    #region TipoRequerimento
    /// <summary>
    /// Records are keyed by the pair NuCnpj and SqTiporequerimento. The key is sent to the database
    /// as a SmallInt, although it is held here as an int.
    /// </summary>
    public class TipoRequerimento
    {
        #region Constructor
        public TipoRequerimento()
        {
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Called inside Inserir once the transaction is open and before its parameters are built.
        /// Work done through D commits or rolls back with the insert, and parameters added here are
        /// discarded.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoRequerimento t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Called after SqTiporequerimento holds the new key but before commit, so related rows
        /// written through D share the transaction.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoRequerimento t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region CommonProperties
        private string[] keysName = new string[] { "sq_tipoRequerimento", "nu_cnpj" };
        /// <summary>
        /// If assigned, all instance methods reuse it instead of opening their own. Inserir and the
        /// list Excluir close its connection in their finally blocks.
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
            // Null or "" is stored as null, and anything else is trimmed. For example, " 12 "
            // becomes "12", and "  " becomes "" since it was not empty before trimming.
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        private int sqTiporequerimento;
        [Dados.PrimaryKeyAttribute]
        public int SqTiporequerimento
        {
            get { return sqTiporequerimento; }
            set { sqTiporequerimento = value; }
        }
        private string nmTiporequerimento = null;
        public string NmTiporequerimento
        {
            get { return nmTiporequerimento; }
            set { nmTiporequerimento = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// An int that defaults to 0 and is always sent as a value, never as null.
        /// </summary>
        private int qtTemporetorno;
        public int QtTemporetorno
        {
            get { return qtTemporetorno; }
            set { qtTemporetorno = value; }
        }
        private string dsDocumento = null;
        public string DsDocumento
        {
            get { return dsDocumento; }
            // Same normalization as the other string setters: empty becomes null, and other values
            // are trimmed.
            set { dsDocumento = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        #endregion

        #region Log
        /// <summary>
        /// Creates a log bound to this instance and writes the given event. In list methods it runs
        /// while the fields hold the current item.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log logAplicacao = new _ixvivex.Dominus.Log(this);
            logAplicacao.Gravar(evento);
        }
        #endregion

        #region Instance Functions
        /// <summary>
        /// Inserts this record in its own transaction. It raises AntesDeInserir, runs
        /// pi_Tipo_requerimento, stores the generated key, raises DepoisDeInserir, commits and then
        /// logs Inclusao.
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

                // Removes parameters left by the handler or by previous calls on a shared
                // acessoDados.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, ParameterDirection.Output);
                // 2 is the byte size of a SmallInt, and it is set so the procedure can return the
                // new key in this output parameter.
                D.Parametros["@sq_tiporequerimento"].Size = 2;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nm_tiporequerimento", SqlDbType.VarChar, this.nmTiporequerimento);
                D._ixvivexAddParametro("@qt_temporetorno", SqlDbType.Int, this.qtTemporetorno);
                D._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.dsDocumento);
                D._ixvivexExecProcedure("dbo.pi_Tipo_requerimento");
                // The returned key is converted through its text, so a SmallInt output of 5
                // becomes "5" and then 5.
                this.sqTiporequerimento = Convert.ToInt32(D.Parametros["@sq_tiporequerimento"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // The log comes after commit, so any exception before this point skips both.
                D.FinalizarTransacao();

                GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
            }
            catch (Exception erro)
            {
                // Only the message is kept, so callers always get a plain Exception without the
                // original type or stack trace.
                throw new Exception(erro.Message);
            }
            finally
            {
                // Always closes the connection, including one supplied through AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces records in one transaction. When keysExclusao has entries, pe_Tipo_requerimento
        /// runs first with them, and then every list item is inserted. An empty list results in
        /// only the delete and the commit.
        /// </summary>
        public void Inserir(List<TipoRequerimento> ListTipoRequerimento, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each Hashtable key becomes a parameter name with "@" in front and a
                        // string value. For example, key "nu_cnpj" with value "123" is sent as
                        // @nu_cnpj = "123".
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Tipo_requerimento");
                }

                for (int i = 0; i < ListTipoRequerimento.Count; i++)
                {
                    // Clearing per item also discards the delete parameters before the first
                    // insert.
                    D.Parametros.Clear();
                    // Item values are copied into this instance's fields, which end up holding the
                    // last item's values. No output key is requested, so SqTiporequerimento is not
                    // updated.
                    this.nuCnpj = ListTipoRequerimento[i].NuCnpj;
                    this.nmTiporequerimento = ListTipoRequerimento[i].NmTiporequerimento;
                    this.qtTemporetorno = ListTipoRequerimento[i].QtTemporetorno;
                    this.dsDocumento = ListTipoRequerimento[i].DsDocumento;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nm_tiporequerimento", SqlDbType.VarChar, this.nmTiporequerimento);
                    D._ixvivexAddParametro("@qt_temporetorno", SqlDbType.Int, this.qtTemporetorno);
                    D._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.dsDocumento);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_requerimento");

                    // Logs once per inserted item while the transaction is still open.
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
        /// Sends all current fields to pa_Tipo_requerimento for the record keyed by NuCnpj and
        /// SqTiporequerimento. No transaction is opened here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, this.sqTiporequerimento);
                D._ixvivexAddParametro("@nm_tiporequerimento", SqlDbType.VarChar, this.nmTiporequerimento);
                D._ixvivexAddParametro("@qt_temporetorno", SqlDbType.Int, this.qtTemporetorno);
                D._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, this.dsDocumento);
                D._ixvivexExecProcedure("dbo.pa_Tipo_requerimento");

                GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes the record named by SqTiporequerimento and NuCnpj, adding the key first, and
        /// logs Exclusao. No transaction is opened.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, this.sqTiporequerimento);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Tipo_requerimento");

                GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes all listed records in one transaction, copying each item's key pair into this
        /// instance first so its log entry reflects that item.
        /// </summary>
        public void Excluir(List<TipoRequerimento> ListTipoRequerimento)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTipoRequerimento.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListTipoRequerimento[i].NuCnpj;
                    this.sqTiporequerimento = ListTipoRequerimento[i].SqTiporequerimento;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_tiporequerimento", SqlDbType.SmallInt, this.sqTiporequerimento);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_requerimento");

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
        /// Calls pc_Tipo_requerimento_Existe with the given column/value pairs. If the Hashtable is
        /// empty, it returns false without touching the database.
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
                D._ixvivexExecProcedure("dbo.pc_Tipo_requerimento_Existe");
                // True only when the return value reads "1". A return of 0 gives false.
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
                DataTable tabela = D._ixvivexGetDataTable("dbo.pc_Tipo_requerimento");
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

                // Extra filter keys are appended after @busca as "@"-named string parameters on
                // the same query procedure.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                DataTable tabela = D._ixvivexGetDataTable("dbo.pc_Tipo_requerimento");
                return (tabela);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Same query as Consultar, but returned as a SqlDataReader that the caller reads and
        /// disposes of.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                SqlDataReader sqlReader = D._ixvivexGetDataReader("dbo.pc_Tipo_requerimento");
                return (sqlReader);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Reader form of the filtered Consultar, which adds the Hashtable keys as extra
        /// parameters.
        /// </summary>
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

                SqlDataReader sqlReader = D._ixvivexGetDataReader("dbo.pc_Tipo_requerimento");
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
