/*
 * Keeps one condominium row in memory and moves it to and from SQL Server through clsAcessoDados
 * and stored procedures: pi_Condominio inserts, pa_Condominio updates, pe_Condominio deletes,
 * pc_Condominio_Existe checks presence, and pc_Condominio or pd_Tributos_ObterCondominio read.
 * Instance methods send this object's own fields as parameters and use the AcessoDados object when
 * one was set, otherwise a new one; the static methods build a new one each call. The insert
 * methods and the list delete run inside IniciarTransacao/FinalizarTransacao and call
 * FecharConexao in finally. Each successful write records a log event through GravarLogEvento.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Instances are mutable and reused by the list methods, which copy each item's fields into
    /// this object before sending them, so after such a call this instance holds the last item's
    /// values.
    /// </summary>
    public class Condominio
    {
        #region "Eventos"

        /// <summary>
        /// Declara o delegate do evento
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.Condominio c);

        /// <summary>
        /// Evento acionado antes do comando de inserção
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Declara o delegate do evento
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ContabilisBusinessRules.Condominio c);

        /// <summary>
        /// Evento acionado depois do comando de inserção
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion
        #region Atributos

        /// <summary>
        /// Names the two key columns, nu_cnpj and sq_condominio, which match the two properties
        /// marked PrimaryKeyAttribute.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "sq_condominio" };
        /// <summary>
        /// When null, each instance method creates its own clsAcessoDados. When set, every call
        /// shares this object, and the transactional methods also call FecharConexao on it in their
        /// finally blocks.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nuLogradouro = null;
        private string nmCondominio = null;
        private int sqCondominio;
        private double qtMetroquadrado;
        private int sqLogradouro;
        private int sqBairro;
        /// <summary>
        /// Nullable, so the condominium type can be left without a value; it is passed to the
        /// procedures as it stands.
        /// </summary>
        private Nullable<int> tpCondominio;
        #endregion
        #region Propriedades

        /// <summary>
        /// Define ou retorna o objeto DataBase.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        /// <summary>
        /// Define ou retorna o campo NuCnpj.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed, so " 123 "
            // becomes "123"; a whitespace-only value such as "   " passes the check and is stored
            // as an empty string, not null.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        /// Define ou retorna o campo NuLogradouro.
        /// </summary>
        public string NuLogradouro
        {
            get { return nuLogradouro; }
            // Same null-or-trim rule as NuCnpj.
            set { nuLogradouro = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        /// Define ou retorna o campo NmCondominio.
        /// </summary>
        public string NmCondominio
        {
            get { return nmCondominio; }
            set { nmCondominio = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        /// <summary>
        /// Define ou retorna o campo SqCondominio.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public int SqCondominio
        {
            get { return sqCondominio; }
            set { sqCondominio = value; }
        }
        /// <summary>
        /// Define ou retorna o campo QtMetroquadrado.
        /// </summary>
        public double QtMetroquadrado
        {
            get { return qtMetroquadrado; }
            set { qtMetroquadrado = value; }
        }
        /// <summary>
        /// Define ou retorna o campo SqLogradouro.
        /// </summary>
        public int SqLogradouro
        {
            get { return sqLogradouro; }
            set { sqLogradouro = value; }
        }
        /// <summary>
        /// Define ou retorna o campo SqBairro.
        /// </summary>
        public int SqBairro
        {
            get { return sqBairro; }
            set { sqBairro = value; }
        }
        /// <summary>
        /// Define ou retorna o campo TpCondominio.
        /// </summary>
        public Nullable<int> TpCondominio
        {
            get { return tpCondominio; }
            set { tpCondominio = value; }
        }
        #endregion
        #region Log

        #region GravarLogEvento

        /// <summary>
        /// Builds a Log around this object, so the recorded event reflects the current field
        /// values; every caller runs it only after its procedure call returned without error.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        #endregion
        #region Método Inserir

        /// <summary>
        /// Insere um novo registro no sistema.
        /// </summary>
        public void Inserir()
        {
            // Reuses the assigned AcessoDados if present, otherwise creates one with
            // Conexao.SqlServer; in both cases the finally block calls FecharConexao on it.
            _ixvivex.Dados.clsAcessoDados accessData = acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
            try
            {
                accessData.IniciarTransacao();
                // Handlers run after IniciarTransacao and receive the same accessData, so any
                // procedure they call shares this insert's span; an exception thrown by a handler
                // aborts the insert through the catch below.
                if (AntesDeInserir != null)
                {
                    //Dispara evento
                    AntesDeInserir(accessData, this);
                }
                // Removes whatever parameters a handler or an earlier call left on a shared
                // object, so only the insert's own parameters reach pi_Condominio.
                accessData.Parametros.Clear();
                // The new sequence comes back through this output parameter; the Size of 4 bytes
                // matches an int.
                accessData._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, ParameterDirection.Output);
                accessData.Parametros["@sq_condominio"].Size = 4;
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                accessData._ixvivexAddParametro("@nm_condominio", SqlDbType.VarChar, nmCondominio);
                accessData._ixvivexAddParametro("@qt_metroquadrado", SqlDbType.Float, qtMetroquadrado);
                accessData._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                accessData._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                accessData._ixvivexAddParametro("@tp_condominio", SqlDbType.Int, tpCondominio);
                accessData._ixvivexExecProcedure("dbo.pi_Condominio");
                // Copies the generated key into sqCondominio before DepoisDeInserir, so handlers
                // there and the caller afterwards see the new key.
                sqCondominio = System.Convert.ToInt32(accessData.Parametros["@sq_condominio"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    //Dispara evento
                    DepoisDeInserir(accessData, this);
                }
                // Reached only if every step above succeeded. The log is written after it, so a
                // logging failure still lands in catch even though FinalizarTransacao already ran.
                accessData.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
            }
            catch (Exception E)
            {
                // Rethrows a fresh Exception carrying only the message; the original exception
                // type, stack trace and inner exception are not passed on.
                throw new Exception(E.Message);
            }
            finally
            {
                // Runs on success and on failure alike, including when the object came from the
                // caller through AcessoDados.
                accessData.FecharConexao();
            }
        }

        /// <summary>
        /// Insere um novo registro no sistema.
        /// </summary>
        public void Inserir(List<Condominio> ListCondominio, Hashtable keysExclusao)
        {
            // Runs pe_Condominio once with keysExclusao when it has entries, then pi_Condominio
            // once per list item, all between one IniciarTransacao and one FinalizarTransacao.
            _ixvivex.Dados.clsAcessoDados accessData = acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
            try
            {
                accessData.IniciarTransacao();

                // keysExclusao cannot be null, since Count is read unconditionally; with zero
                // entries the delete step is skipped and only inserts run.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object chave in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" plus the key, with the value's
                        // ToString text; a key nu_cnpj with value 123 gives @nu_cnpj = "123".
                        accessData._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }
                    accessData._ixvivexExecProcedure("dbo.pe_Condominio");
                }

                for (int i = 0; i < ListCondominio.Count; i++)
                { 
                    // Clearing at the top of each pass also removes the delete parameters before
                    // the first insert.
                    accessData.Parametros.Clear();
                    // Item values overwrite this object's own fields; with an empty list the
                    // fields keep their previous values and only the delete step can run.
                    nuCnpj = ListCondominio[i].NuCnpj;
                    nuLogradouro = ListCondominio[i].NuLogradouro;
                    nmCondominio = ListCondominio[i].NmCondominio;
                    qtMetroquadrado = ListCondominio[i].QtMetroquadrado;
                    sqLogradouro = ListCondominio[i].SqLogradouro;
                    sqBairro = ListCondominio[i].SqBairro;
                    tpCondominio = ListCondominio[i].TpCondominio;
                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                    accessData._ixvivexAddParametro("@nm_condominio", SqlDbType.VarChar, nmCondominio);
                    accessData._ixvivexAddParametro("@qt_metroquadrado", SqlDbType.Float, qtMetroquadrado);
                    accessData._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                    accessData._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                    accessData._ixvivexAddParametro("@tp_condominio", SqlDbType.Int, tpCondominio);
                    // Unlike the single-row Inserir, no output parameter is added here, so
                    // sqCondominio is not refreshed from the generated key.
                    accessData._ixvivexExecProcedure("dbo.pi_Condominio");
                    // One Inclusao log call per item, made before FinalizarTransacao, so the calls
                    // for earlier items have already run if a later item fails.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
                }
                accessData.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                accessData.FecharConexao();
            }
        }
        /// <summary>
        /// Atualiza um registro no sistema.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // No transaction, no Parametros.Clear and no FecharConexao here: any parameters
                // already on a supplied AcessoDados are sent along with these.
                clsAcessoDados accessData = acessoDados != null ? acessoDados : new clsAcessoDados();
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                accessData._ixvivexAddParametro("@nm_condominio", SqlDbType.VarChar, nmCondominio);
                // sq_condominio is an input here, carrying the key already held in sqCondominio.
                accessData._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, sqCondominio);
                accessData._ixvivexAddParametro("@qt_metroquadrado", SqlDbType.Float, qtMetroquadrado);
                accessData._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                accessData._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                accessData._ixvivexAddParametro("@tp_condominio", SqlDbType.Int, tpCondominio);
                accessData._ixvivexExecProcedure("dbo.pa_Condominio");
                // Logged as Alteracao only after pa_Condominio returned.
                GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        #endregion
        #region Método Excluir

        /// <summary>
        /// Exclui um registro no sistema.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends only the two key fields; the other fields of this object are not used for
                // the delete.
                clsAcessoDados accessData = acessoDados != null ? acessoDados : new clsAcessoDados();
                accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                accessData._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, sqCondominio);
                accessData._ixvivexExecProcedure("dbo.pe_Condominio");
                GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Exclui um registro no sistema.
        /// </summary>
        public void Excluir(List<Condominio> ListCondominio)
        {
            // Deletes each item between one IniciarTransacao and FinalizarTransacao, copying each
            // item's two keys into this object first, so the instance ends with the last item's
            // keys.
            _ixvivex.Dados.clsAcessoDados accessData = acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SqlServer);
            try
            {
                accessData.IniciarTransacao();

                for (int i = 0; i < ListCondominio.Count; i++)
                {
                    accessData.Parametros.Clear();
                    nuCnpj = ListCondominio[i].NuCnpj;
                    sqCondominio = ListCondominio[i].SqCondominio;
                    accessData._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    accessData._ixvivexAddParametro("@sq_condominio", SqlDbType.Int, sqCondominio);
                    accessData._ixvivexExecProcedure("dbo.pe_Condominio");
                    GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
                }
                accessData.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                accessData.FecharConexao();
            }
        }
        #endregion
        #region Método Existe
        
        /// <summary>
        /// Verifica se um registro existe no sistema.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Returns false without a database call when keys is empty; a null keys throws at
            // Count, outside any catch.
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados accessData = new clsAcessoDados();

                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // The procedure's return value is read through a Bit parameter; only the text "1"
                // counts as existing, any other value gives false.
                accessData._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                accessData._ixvivexExecProcedure("dbo.pc_Condominio_Existe");
                existe = accessData.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }
        #endregion
        #region Métodos Consulta

        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            // Uses a fresh clsAcessoDados on each call, independent of any instance state; @busca
            // is passed unchanged.
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return accessData._ixvivexGetDataTable("dbo.pc_Condominio");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Extra filters are added as "@" plus key after @busca, each value converted with
                // ToString, so a null value in the table throws there and is rethrown.
                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return accessData._ixvivexGetDataTable("dbo.pc_Condominio");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The open reader is handed to the caller; nothing in this method closes it.
                return accessData._ixvivexGetDataReader("dbo.pc_Condominio");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Consulta os registro no sistema.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return accessData._ixvivexGetDataReader("dbo.pc_Condominio");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Same parameter scheme as Consultar(busca, keys), but the rows come from
        /// pd_Tributos_ObterCondominio.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados accessData = new clsAcessoDados();
                accessData._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    accessData._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return accessData._ixvivexGetDataTable("dbo.pd_Tributos_ObterCondominio");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        #endregion
        #region Outros Métodos
        #endregion
    }
}
