/*
 * Maps a taker record (name, document numbers, address, contact, municipality, country and
 * registrations) onto stored procedures for insert, update, delete, existence check and search.
 * Instance methods send the object's own fields as procedure parameters; the list overloads copy
 * each item into this instance and then send it, all inside one transaction. Each write method
 * uses the assigned AcessoDados when there is one and builds its own connection otherwise. Static
 * methods always open their own connection and turn a Hashtable of column names and values into
 * "@name" parameters. Every successful write is logged through Log with the matching Evento.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Tomador
    {
        /// <summary>
        /// Column names of the two properties marked as primary key, SqTomador and NuCnpj, in that
        /// order.
        /// </summary>
        private string[] keysName = { "sq_tomador", "nu_cnpj" };

        #region Eventos
        /// <summary>
        /// Handler signature that gets the data-access object already inside the open transaction,
        /// so a handler can run its own commands in that same transaction before the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Tomador t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Same signature as the before-insert handler; by the time this runs, SqTomador already
        /// holds the id returned by the insert.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Tomador t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Variáveis Locais
        /// <summary>
        /// When set, the instance write methods use this object instead of creating a new one; the
        /// static query methods ignore it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        private string nmTomador = null;
        public string NmTomador
        {
            get { return nmTomador; }
            // Every string setter in this class follows the same rule: null or "" is stored as
            // null and anything else is trimmed, so "  ABC " becomes "ABC", while "   " becomes ""
            // rather than null.
            set { nmTomador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private int sqTomador = 0;
        /// <summary>
        /// One of the two properties marked as primary key; it is filled from the procedure's
        /// output parameter after a single insert.
        /// </summary>
        [PrimaryKeyAttribute()]
        public int SqTomador
        {
            get { return sqTomador; }
            set { sqTomador = value; }
        }
        private string nuCpfcnpjtomador = null;
        public string NuCpfcnpjtomador
        {
            get { return nuCpfcnpjtomador; }
            set { nuCpfcnpjtomador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dsLogradouro = null;
        public string DsLogradouro
        {
            get { return dsLogradouro; }
            set { dsLogradouro = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dsBairro = null;
        public string DsBairro
        {
            get { return dsBairro; }
            set { dsBairro = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuLogradouro = null;
        public string NuLogradouro
        {
            get { return nuLogradouro; }
            set { nuLogradouro = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuCep = null;
        public string NuCep
        {
            get { return nuCep; }
            set { nuCep = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dsComplemento = null;
        public string DsComplemento
        {
            get { return dsComplemento; }
            set { dsComplemento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dsEmail = null;
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuTelefone = null;
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string cdMunicipio = null;
        public string CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuCnpj = null;
        /// <summary>
        /// Second property marked as primary key; Excluir() sends it together with SqTomador.
        /// </summary>
        [PrimaryKeyAttribute()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Nullable, so an unset contributor is sent to the procedures as null instead of 0.
        /// </summary>
        private int? sqContribuinte = null;
        public int? SqContribuinte
        {
            get { return sqContribuinte; }
            set { sqContribuinte = value; }
        }
        /// <summary>
        /// Not nullable, so an unset country is sent as 0.
        /// </summary>
        private int cdPais = 0;
        public int CdPais
        {
            get { return cdPais; }
            set { cdPais = value; }
        }
        private string nuInscmunicipaltomador = null;
        public string NuInscmunicipaltomador
        {
            get { return nuInscmunicipaltomador; }
            set { nuInscmunicipaltomador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuInscestadualtomador = null;
        public string NuInscestadualtomador
        {
            get { return nuInscestadualtomador; }
            set { nuInscestadualtomador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        #endregion

        #region Métodos Privados

        /// <summary>Método responsável por efetuar o log dos eventos em nível de negócio nas operações de Inserir, Atualizar e Excluir.
        /// </summary>
        /// <param name="evento">Evento em que o log ocorre.</param>
        private void GravarLogEvento(Evento evento)
        {
            // The log entry is built from this instance, so it records whatever field values the
            // object holds when it is called.
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Método responsável por inclusão de registro .
        /// </summary>
        public void Inserir()
        {
            // Uses the injected data-access object when present; otherwise it opens one with the
            // default Conexao value. The finally block closes it in either case.
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            // Any exception is rethrown as a plain Exception that carries only the original
            // message.
            try
            {
                // The transaction opens before the before-insert handlers, so their work and the
                // insert commit together or not at all.
                banco.IniciarTransacao();
                #region Delegate

                // Handlers are raised only when at least one is attached; they get the same banco
                // and this instance.
                if (AntesDeInserir != null)
                    AntesDeInserir(banco, this);

                #endregion

                // limpa os parâmetros existentes no objeto banco //
                banco.Parametros.Clear();

                // parâmetros de entrada //                
                banco._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, ParameterDirection.Output);
                // Output parameter for the new id, sized for a 4-byte int; the procedure fills it
                // in.
                banco.Parametros["@sq_tomador"].Size = 4;
                // The remaining parameters come straight from the normalized fields, so empty
                // strings arrive as null.
                banco._ixvivexAddParametro("@nm_tomador", SqlDbType.VarChar, nmTomador);
                banco._ixvivexAddParametro("@nu_cpfcnpjtomador", SqlDbType.VarChar, nuCpfcnpjtomador);
                banco._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                banco._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                banco._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                banco._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                banco._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                banco._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                banco._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                banco._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                banco._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                banco._ixvivexAddParametro("@nu_inscmunicipaltomador", SqlDbType.VarChar, nuInscmunicipaltomador);
                banco._ixvivexAddParametro("@nu_inscestadualtomador", SqlDbType.VarChar, nuInscestadualtomador);

                //Procedure que realiza a ação desejada no banco de dados//            
                banco._ixvivexExecProcedure("dbo.pi_Tomador");
                // Reads the generated id back into sqTomador before the after-insert handlers run,
                // so they can use it; for example, an output value of 42 sets SqTomador to 42.
                this.sqTomador = Convert.ToInt32(banco.Parametros["@sq_tomador"].Value.ToString());

                #region Delegate

                // Runs inside the still-open transaction, before it is finalized.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(banco, this);

                #endregion
                // The log is written only after the transaction is finalized; if logging throws,
                // the caller still gets the wrapped exception.
                banco.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection on success and on failure, including one supplied through
                // AcessoDados.
                banco.FecharConexao();
            }
        }
        /// <summary>
        /// Método responsável por inclusão de registro .
        /// </summary>
        public void Inserir(List<Tomador> ListTomador, Hashtable keysExclusao)
        {
            // Same connection choice as the single insert: the injected object or a new one with
            // the default Conexao.
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // One transaction covers the optional delete and every insert, so the list is
                // written as a whole.
                banco.IniciarTransacao();

                // When keysExclusao has entries, each key becomes "@key" with its value as a
                // string. For example, {"sq_contribuinte": 7} sends @sq_contribuinte = "7" to
                // dbo.pe_Tomador before any insert. A null keysExclusao throws here and is
                // wrapped.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        banco._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    banco._ixvivexExecProcedure("dbo.pe_Tomador");
                }

                // For each item, its values are copied into this instance's fields and then sent.
                // After the loop, this object holds the last item's data. No id output parameter
                // is added and the insert events are not raised here, so SqTomador is left
                // unchanged.
                for (int i = 0; i < ListTomador.Count; i++)
                {
                    // limpa os parâmetros existentes no objeto banco //
                    banco.Parametros.Clear();
                    // parâmetros de entrada //
                    this.nmTomador = ListTomador[i].NmTomador;
                    // Fields are assigned directly and skip the property setters; the item's own
                    // setters have already normalized its values.
                    this.nuCpfcnpjtomador = ListTomador[i].NuCpfcnpjtomador;
                    this.dsLogradouro = ListTomador[i].DsLogradouro;
                    this.dsBairro = ListTomador[i].DsBairro;
                    this.nuLogradouro = ListTomador[i].NuLogradouro;
                    this.nuCep = ListTomador[i].NuCep;
                    this.dsComplemento = ListTomador[i].DsComplemento;
                    this.dsEmail = ListTomador[i].DsEmail;
                    this.nuTelefone = ListTomador[i].NuTelefone;
                    this.cdMunicipio = ListTomador[i].CdMunicipio;
                    this.nuCnpj = ListTomador[i].NuCnpj;
                    this.sqContribuinte = ListTomador[i].SqContribuinte;
                    this.cdPais = ListTomador[i].CdPais;
                    this.nuInscmunicipaltomador = ListTomador[i].NuInscmunicipaltomador;
                    this.nuInscestadualtomador = ListTomador[i].NuInscestadualtomador;

                    banco._ixvivexAddParametro("@nm_tomador", SqlDbType.VarChar, nmTomador);
                    banco._ixvivexAddParametro("@nu_cpfcnpjtomador", SqlDbType.VarChar, nuCpfcnpjtomador);
                    banco._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                    banco._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                    banco._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                    banco._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                    banco._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                    banco._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                    banco._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                    banco._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                    banco._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                    banco._ixvivexAddParametro("@nu_inscmunicipaltomador", SqlDbType.VarChar, nuInscmunicipaltomador);
                    banco._ixvivexAddParametro("@nu_inscestadualtomador", SqlDbType.VarChar, nuInscestadualtomador);

                    //Procedure que realiza a ação desejada no banco de dados//            
                    banco._ixvivexExecProcedure("dbo.pi_Tomador");

                    // Logs once per inserted item, each time with this instance's current values,
                    // so three items give three pi_Tomador calls and three log entries.
                    GravarLogEvento(Evento.Incluir);
                }
                // Reached only after every item succeeds; an empty list with an empty keysExclusao
                // just opens and finishes the transaction.
                banco.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception with only the message; the finally
                // block still closes the connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection even when it was supplied through AcessoDados.
                banco.FecharConexao();
            }
        }
        /// <summary>
        /// Método responsável por alteração de registro.
        /// </summary>
        public void Atualizar()
        {
            // Sends every field, including SqTomador, to dbo.pa_Tomador in a single call, without
            // starting a transaction or clearing parameters first.
            try
            {
                // Falls back to the parameterless constructor here, unlike the insert methods,
                // which pass a default Conexao.
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                // parâmetros de entrada //             
                banco._ixvivexAddParametro("@nm_tomador", SqlDbType.VarChar, nmTomador);
                banco._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, sqTomador);
                banco._ixvivexAddParametro("@nu_cpfcnpjtomador", SqlDbType.VarChar, nuCpfcnpjtomador);
                banco._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                banco._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                banco._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                banco._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                banco._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                banco._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                banco._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                banco._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                banco._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                banco._ixvivexAddParametro("@nu_inscmunicipaltomador", SqlDbType.VarChar, nuInscmunicipaltomador);
                banco._ixvivexAddParametro("@nu_inscestadualtomador", SqlDbType.VarChar, nuInscestadualtomador);

                //Procedure que realiza a ação desejada no banco de dados//                                                    
                banco._ixvivexExecProcedure("dbo.pa_Tomador");
                // Logged only when the procedure call returns without throwing.
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Método responsável pela exclusão do registro no banco de dados.
        /// </summary>
        public void Excluir()
        {
            // Deletes by both key properties, SqTomador and NuCnpj, in a single procedure call
            // with no explicit transaction.
            try
            {
                // Same fallback as Atualizar: the injected object or a new one built without
                // arguments.
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();

                banco._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, sqTomador);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                banco._ixvivexExecProcedure("dbo.pe_Tomador");
                // Logged only after dbo.pe_Tomador returns without throwing.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Método responsável pela exclusão do registro no banco de dados.
        /// </summary>
        public void Excluir(List<Tomador> ListTomador)
        {
            // Batch delete in one transaction, using the injected object or a new one with the
            // default Conexao.
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                banco.IniciarTransacao();

                // Each item's name and id are copied into this instance and sent as @nm_tomador
                // and @sq_tomador. Unlike Excluir(), @nu_cnpj is not sent. After the loop, this
                // object holds the last item's name and id.
                for (int i = 0; i < ListTomador.Count; i++)
                {
                    // limpa os parâmetros existentes no objeto banco //
                    banco.Parametros.Clear();
                    // parâmetros de entrada //
                    this.nmTomador = ListTomador[i].NmTomador;
                    this.sqTomador = ListTomador[i].SqTomador;

                    banco._ixvivexAddParametro("@nm_tomador", SqlDbType.VarChar, nmTomador);
                    banco._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, sqTomador);

                    //Procedure que realiza a ação desejada no banco de dados//            
                    banco._ixvivexExecProcedure("dbo.pe_Tomador");

                    // One log entry per item, written with the values just copied into this
                    // instance.
                    GravarLogEvento(Evento.Excluir);
                }
                // Finalized only after every item is deleted.
                banco.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed whether the batch succeeds or fails.
                banco.FecharConexao();
            }
        }
        /// <summary>
        /// Método responsável por verificar a existência do registro no banco de dados.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Static; it always opens its own connection and ignores AcessoDados.
            bool resultado = false;
            // An empty Hashtable returns false without calling the database.
            if (keys.Count > 0)
            {
                clsAcessoDados banco = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    // Each entry becomes "@key" with its value as a string. For example,
                    // {"nu_cnpj": "123"} sends @nu_cnpj = "123".
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Captures the procedure's return value as a bit.
                banco._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                banco._ixvivexExecProcedure("dbo.pc_Tomador_Existe");

                // True only when that value's text is exactly "1"; any other value gives false.
                resultado = banco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return resultado;
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados.
        /// </summary>
        /// <param name="busca">Campo utilizado para busca.</param>
        /// <returns>DataTable com o(s) registro(s) obtido(s).</returns>
        public static DataTable Consultar(string busca)
        {
            // Sends the search text as @busca to dbo.pc_Tomador and returns the result as a
            // DataTable; failures are rethrown as a plain Exception with only the message.
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return banco._ixvivexGetDataTable("dbo.pc_Tomador");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados.
        /// </summary>
        /// <param name="busca">Campo utilizado para busca.</param>
        /// <param name="keys">Campos chave utilizados para consulta.</param>
        /// <returns>DataTable com o(s) registro(s) obtido(s).</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            // Same procedure as the single-argument Consultar, with each Hashtable entry added as
            // an extra "@key" string parameter after @busca. A null Hashtable throws and is
            // wrapped.
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return banco._ixvivexGetDataTable("dbo.pc_Tomador");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados.
        /// </summary>
        /// <param name="busca">Campo utilizado para busca.</param>
        /// <returns>DataReader com o(s) registro(s) obtido(s).</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            // Same query as Consultar(string), but it returns a SqlDataReader. The caller owns the
            // reader and must dispose of it after reading.
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return banco._ixvivexGetDataReader("dbo.pc_Tomador");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados passando Hashtable com Valores desejado para busca.
        /// </summary>
        /// <param name="busca">Campo Teta que é feita a busca.</param>
        /// <param name="keys">Hashtable com os nomes os nomes de Campo e seu Valor.</param>
        /// <returns>DataReader com o(s) registro(s) obtido(s).</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            // Like ConsultarReader(string), with each Hashtable entry added as a "@key" string
            // parameter; the caller must dispose of the returned reader.
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return banco._ixvivexGetDataReader("dbo.pc_Tomador");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return banco._ixvivexGetDataTable("dbo.pd_Tributos_ObterTomador");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
