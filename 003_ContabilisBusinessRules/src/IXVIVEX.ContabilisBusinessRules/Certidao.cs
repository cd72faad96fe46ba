/*
 * Holds one certificate record and moves it to and from SQL Server through stored procedures run
 * by a clsAcessoDados object. Write methods read the instance fields, turn them into named
 * parameters, run an insert, update, delete or cancel procedure and then write a log entry through
 * Log. Every instance method uses the object in the AcessoDados property when one is set;
 * otherwise it makes its own. The inserts that take a transaction open it before any procedure
 * runs and commit it before the connection is closed in finally. Static methods take a Hashtable
 * whose keys become "@" parameter names and return query results or a yes/no answer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Runtime.CompilerServices;
namespace _ixvivex.ContabilisBusinessRules
{
    public class Certidao
    {

        private string[] keysName = { "sq_certidao", "nu_cnpj", "dt_ano" };
        /// <summary>
        /// Lets a caller hand in an access object so this instance's methods run on the caller's
        /// connection and transaction. The methods that close the connection in finally close it
        /// even when it came from here.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.acessoDados; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.acessoDados = value; }
        }
        /// <summary>
        /// Null means each operation builds its own access object. Inserir, the batch methods and
        /// ConsultarTipoCertidao build it with the SQL Server connection type; Atualizar, Excluir
        /// and Cancelar build it with the parameterless constructor.
        /// </summary>
        clsAcessoDados acessoDados = null;
        /// <summary>
        /// Filled from the procedure's output parameter by Inserir() and InserirComAutenticidade.
        /// The batch Inserir does not change it.
        /// </summary>
        int sqCertidao;
        DateTime dtEmissao;
        DateTime dtValidade;
        int tpCertidao;
        int? sqTributo;
        int? sqContribuinte;
        int? sqImovel;
        int? sqEconomico;
        string nuCnpj = null;
        string dtAno = null;
        string nuAutenticacao = null;
        DateTime? dtCancelamento;
        string dsObservacaocertidao = null;
        public Certidao() { }
        /// <summary>
        /// Raised inside the open transaction before the insert parameters are built, with the same
        /// access object, so any database work the handler does joins that transaction. Only
        /// Inserir() and InserirComAutenticidade raise it; the batch Inserir does not.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Certidao c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the insert procedure has run and SqCertidao holds the new key, but before
        /// the commit. A handler that throws therefore stops the commit and the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Certidao c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        

        /// <summary>
        /// SqCertidao, NuCnpj and DtAno are the three properties marked as key, and they are the
        /// three values Excluir() and Cancelar() send.
        /// </summary>
        [PrimaryKey()]
        public int SqCertidao
        {
            // Every accessor here is Synchronized, so each single get or set locks on this
            // instance. A sequence of reads and writes is not atomic as a whole.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.sqCertidao; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.sqCertidao = value; }
        }
        public DateTime DtEmissao
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.dtEmissao; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.dtEmissao = value; }
        }
        public DateTime DtValidade
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.dtValidade; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.dtValidade = value; }
        }
        public int TpCertidao
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.tpCertidao; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.tpCertidao = value; }
        }
        public int? SqTributo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.sqTributo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.sqTributo = value; }
        }
        public int? SqContribuinte
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.sqContribuinte; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.sqContribuinte = value; }
        }
        public int? SqImovel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.sqImovel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.sqImovel = value; }
        }
        public int? SqEconomico
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.sqEconomico; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.sqEconomico = value; }
        }
        [PrimaryKey()]
        public string NuCnpj
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.nuCnpj; }
            // Null or "" is stored as null; anything else is trimmed, so " 123 " becomes "123". A
            // value of only spaces passes the empty check and is trimmed to "", not null. The
            // other string setters follow the same rule.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey()]
        public string DtAno
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.dtAno; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuAutenticacao
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.nuAutenticacao; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.nuAutenticacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public DateTime? DtCancelamento
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.dtCancelamento; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.dtCancelamento = value; }
        }
        public string DsObservacaocertidao
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return this.dsObservacaocertidao; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this.dsObservacaocertidao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Tipo negativa.
        /// </summary>
        public const Int32 NEGATIVA = 1;

        /// <summary>
        /// Tipo positiva.
        /// </summary>
        public const Int32 POSITIVA = 2;

        /// <summary>
        /// Tipo positiva negativa.
        /// </summary>
        public const Int32 POSITIVA_NEGATIVA = 3;
        
        /// <summary>
        /// Builds a Log bound to this instance, so the entry reflects whatever field values the
        /// instance holds at the moment of the call.
        /// </summary>
        void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        /// <summary>
        /// Inserts this certificate with dbo.pi_Certidao inside a transaction and writes the
        /// generated key back into SqCertidao.
        /// </summary>
        public void Inserir()
        {
            // The connection type is given explicitly here. A shared access object from
            // AcessoDados is used as is.
            clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                objAcesso.IniciarTransacao();
                // The handler runs before Parametros.Clear, so any parameters it leaves on the
                // shared access object are dropped before the insert.
                if (AntesDeInserir != null)
                    AntesDeInserir(objAcesso, this);

                objAcesso.Parametros.Clear();
                // The key is an output parameter sized to 4 bytes, the size of an int, so the
                // procedure can return the identity it created.
                objAcesso._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, ParameterDirection.Output);
                objAcesso.Parametros["@sq_certidao"].Size = 4;
                objAcesso._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                objAcesso._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                objAcesso._ixvivexAddParametro("@tp_certidao", SqlDbType.TinyInt, tpCertidao);
                objAcesso._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                objAcesso._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                objAcesso._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                objAcesso._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                objAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcesso._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                objAcesso._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                objAcesso._ixvivexAddParametro("@ds_observacaocertidao", SqlDbType.VarChar, dsObservacaocertidao);

                objAcesso._ixvivexExecProcedure("dbo.pi_Certidao");

                // The output value goes through a string first. If the procedure leaves the output
                // as DBNull, ToString gives "" and Convert.ToInt32 throws a FormatException, which
                // the catch below rethrows.
                sqCertidao = Convert.ToInt32(objAcesso.Parametros["@sq_certidao"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(objAcesso, this);

                // The log is written only after the commit. If logging fails, the insert stays
                // committed but the caller still gets an exception.
                objAcesso.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception exc)
            {
                // Any failure surfaces as a plain Exception that carries only the original message
                // text.
                throw new Exception(exc.Message);
            }
            finally
            {
                // Runs on success and on failure alike.
                objAcesso.FecharConexao();
            }
        }
        /// <summary>
        /// Insere várias certidões ao mesmo tempo.
        /// </summary>
        /// <param name="ListCertidao">Lista de certidões a serem inseridas</param>
        /// <param name="keysExclusao">Parâmetro utilizado para apagar as certidões a serem inseridas, dúvidas ver o código da procedure 'pe_Certidao'.</param>
        public void Inserir(List<Certidao> ListCertidao, System.Collections.Hashtable keysExclusao)
        {
            clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
               new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                objAcesso.IniciarTransacao();

                // An empty table skips the delete step. Each entry becomes one parameter: a key
                // "nu_cnpj" with value 123 is sent as "@nu_cnpj" = "123", with every value passed
                // as its ToString text. A null table throws here, and the catch rethrows it.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        objAcesso._ixvivexAddParametro('@' + key.ToString(), keysExclusao[key].ToString());
                    }
                    objAcesso._ixvivexExecProcedure("dbo.pe_Certidao");
                }

                for (int i = 0; i < ListCertidao.Count; i++)
                {
                    // Clearing at the start of each pass also removes the delete parameters before
                    // the first insert, and the previous item's parameters before each later one.
                    objAcesso.Parametros.Clear();

                    // Each item's values are copied into this instance's own fields, so
                    // GravarLogEvento logs the current item. After the loop, the instance holds
                    // the last item's values, apart from SqCertidao.
                    dtEmissao = ListCertidao[i].DtEmissao;
                    dtValidade = ListCertidao[i].DtValidade;
                    tpCertidao = ListCertidao[i].TpCertidao;
                    sqTributo = ListCertidao[i].SqTributo;
                    sqContribuinte = ListCertidao[i].SqContribuinte;
                    sqImovel = ListCertidao[i].SqImovel;
                    sqEconomico = ListCertidao[i].SqEconomico;
                    nuCnpj = ListCertidao[i].NuCnpj;
                    dtAno = ListCertidao[i].DtAno;
                    nuAutenticacao = ListCertidao[i].NuAutenticacao;
                    dtCancelamento = ListCertidao[i].DtCancelamento;
                    dsObservacaocertidao = ListCertidao[i].DsObservacaocertidao;

                    objAcesso._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                    objAcesso._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                    objAcesso._ixvivexAddParametro("@tp_certidao", SqlDbType.TinyInt, tpCertidao);
                    objAcesso._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                    objAcesso._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                    objAcesso._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                    objAcesso._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                    objAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    objAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    objAcesso._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                    objAcesso._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                    objAcesso._ixvivexAddParametro("@ds_observacaocertidao", SqlDbType.VarChar, dsObservacaocertidao);

                    // No output parameter is added in this loop, so the generated keys are not
                    // read back into the items or into this instance.
                    objAcesso._ixvivexExecProcedure("dbo.pi_Certidao");

                    // Here the log is written per item, before the commit, unlike Inserir(), which
                    // logs after committing.
                    GravarLogEvento(Evento.Inserir);
                }
                // One commit covers the optional delete and all the inserts, so they are committed
                // together or not at all.
                objAcesso.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                objAcesso.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field, the key included, to dbo.pa_Certidao. It opens no transaction, does
        /// not clear existing parameters on a shared access object and does not close the
        /// connection.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
                    new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);
                objAcesso._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                objAcesso._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                objAcesso._ixvivexAddParametro("@tp_certidao", SqlDbType.TinyInt, tpCertidao);
                objAcesso._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                objAcesso._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                objAcesso._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                objAcesso._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                objAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcesso._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                objAcesso._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                objAcesso._ixvivexAddParametro("@ds_observacaocertidao", SqlDbType.VarChar, dsObservacaocertidao);

                objAcesso._ixvivexExecProcedure("dbo.pa_Certidao");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Deletes through dbo.pe_Certidao by the three key values. Like Atualizar, it uses no
        /// transaction and does not close the connection.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
                    new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);
                objAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                objAcesso._ixvivexExecProcedure("dbo.pe_Certidao");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Deletes each listed certificate through dbo.pe_Certidao inside one transaction. Each
        /// pass copies the item's values into this instance first, so the per-item log reflects
        /// that item.
        /// </summary>
        public void Excluir(List<Certidao> ListCertidao)
        {
            clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                objAcesso.IniciarTransacao();
                for (int i = 0; i < ListCertidao.Count; i++)
                {
                    objAcesso.Parametros.Clear();
                    sqCertidao = ListCertidao[i].SqCertidao;
                    dtEmissao = ListCertidao[i].DtEmissao;
                    dtValidade = ListCertidao[i].DtValidade;
                    // This overload identifies a row by key, issue date and validity date.
                    // Excluir() instead sends key, CNPJ and year to the same procedure.
                    objAcesso._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);
                    objAcesso._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                    objAcesso._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade); 

                    objAcesso._ixvivexExecProcedure("dbo.pe_Certidao");
                    GravarLogEvento(Evento.Excluir);
                }
                objAcesso.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                objAcesso.FecharConexao();
            }
        }
        /// <summary>
        /// Asks dbo.pc_Certidao_Existe whether a certificate matches the given key/value pairs.
        /// Each key is sent as "@" plus its name, with the value as text.
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool existe = false;
            // An empty table returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados objAcesso = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    objAcesso._ixvivexAddParametro('@' + key.ToString(), keys[key].ToString());
                }
                objAcesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                objAcesso._ixvivexExecProcedure("dbo.pc_Certidao_Existe");
                // The answer is true only when the return value's text is exactly "1"; any other
                // text counts as not found.
                existe = (objAcesso.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return existe;
        }

        /// <summary>
        /// Runs dbo.pc_Certidao with only the free-text search and returns the result as a
        /// DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados objAcesso = new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcesso._ixvivexGetDataTable("dbo.pc_Certidao");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcesso = new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    objAcesso._ixvivexAddParametro('@' + key.ToString(), keys[key].ToString());
                }
                return objAcesso._ixvivexGetDataTable("dbo.pc_Certidao");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Returns an open SqlDataReader over the results of dbo.pc_Certidao; the caller must read
        /// it and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados objAcesso = new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcesso._ixvivexGetDataReader("dbo.pc_Certidao");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcesso = new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    objAcesso._ixvivexAddParametro('@' + key.ToString(), keys[key].ToString());
                }
                return objAcesso._ixvivexGetDataReader("dbo.pc_Certidao");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Builds the same search and key parameters as Consultar but reads from
        /// dbo.pd_Tributos_ObterCertidao.
        /// </summary>
        public static DataTable ConsultarCompleta(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcesso = new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    objAcesso._ixvivexAddParametro('@' + key.ToString(), keys[key].ToString());
                }
                return objAcesso._ixvivexGetDataTable("dbo.pd_Tributos_ObterCertidao");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        
        /// <summary>
        /// Follows the same steps as Inserir(): events, output key, commit, then log. It calls
        /// dbo.pd_Tributos_InserirCertidao instead of dbo.pi_Certidao.
        /// </summary>
        public void InserirComAutenticidade()
        {
            clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                objAcesso.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(objAcesso, this);

                objAcesso.Parametros.Clear();
                objAcesso._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, ParameterDirection.Output);
                objAcesso.Parametros["@sq_certidao"].Size = 4;
                objAcesso._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                objAcesso._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                objAcesso._ixvivexAddParametro("@tp_certidao", SqlDbType.TinyInt, tpCertidao);
                objAcesso._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                objAcesso._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                objAcesso._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                objAcesso._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                // Unlike Inserir(), no @nu_autenticacao parameter is sent, so the NuAutenticacao
                // value on this instance does not reach the procedure.
                objAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcesso._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                objAcesso._ixvivexAddParametro("@ds_observacaocertidao", SqlDbType.VarChar, dsObservacaocertidao);

                objAcesso._ixvivexExecProcedure("dbo.pd_Tributos_InserirCertidao");

                sqCertidao = Convert.ToInt32(objAcesso.Parametros["@sq_certidao"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(objAcesso, this);

                objAcesso.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                objAcesso.FecharConexao();
            }
        }

        /// <summary>
        /// Sends the keys as "@"-prefixed text parameters, runs dbo.fn_Tributos_ObterTipoCertidao
        /// and returns its return value as a string. The parameters are not cleared first, so any
        /// parameters already on a shared access object are sent as well.
        /// </summary>
        public string ConsultarTipoCertidao(System.Collections.Hashtable keys)
        {
            clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                foreach (object key in keys.Keys)
                {
                    objAcesso._ixvivexAddParametro('@' + key.ToString(), keys[key].ToString());
                }
                // The result comes back through a ReturnValue parameter typed as VarChar, not
                // through a result set.
                objAcesso._ixvivexAddParametro("ReturnValue", SqlDbType.VarChar, ParameterDirection.ReturnValue);
                objAcesso._ixvivexExecProcedure("dbo.fn_Tributos_ObterTipoCertidao");
                return objAcesso.Parametros["ReturnValue"].Value.ToString();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                objAcesso.FecharConexao();
            }
        }
        /// <summary>
        /// Sends the same three key values as Excluir() to dbo.pd_Tributos_CancelarCertidao. It
        /// uses no transaction and does not close the connection.
        /// </summary>
        public void Cancelar()
        {
            try
            {
                clsAcessoDados objAcesso = acessoDados != null ? acessoDados :
                    new clsAcessoDados();
                objAcesso._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, sqCertidao);
                objAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                objAcesso._ixvivexExecProcedure("dbo.pd_Tributos_CancelarCertidao");
                // A cancellation is logged as Evento.Alterar, not Evento.Excluir.
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
    }
}
