/*
 * Stores and reads district records through stored procedures. An instance holds one district's
 * name, sequence number and CNPJ, and its instance methods insert, update or delete that row;
 * static methods test whether a row exists and run queries. Each instance method uses the caller's
 * clsAcessoDados when AcessoDados is set and otherwise creates its own. The single insert and both
 * list methods run between IniciarTransacao and FinalizarTransacao and call FecharConexao in
 * finally, while Atualizar, the single Excluir and the queries use no transaction. The list
 * methods copy each item's values into this instance's fields before sending them, so the instance
 * ends up holding the last item.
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
    public class Distrito
    {
        #region Variáveis e propriedades

        private string[] keysName = { "sq_distrito", "nu_cnpj" };

        /// <summary>
        /// Optional shared data-access object; when it is null each method builds its own. Inserir
        /// and both list methods still start, finalise and call FecharConexao on a supplied object.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nmDistrito = null;
        public string NmDistrito
        {
            get { return nmDistrito; }
            // Null or "" is stored as null and anything else is trimmed, so "  Centro " becomes
            // "Centro", while "   " becomes an empty string rather than null.
            set { nmDistrito = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private int sqDistrito;
        /// <summary>
        /// Together with NuCnpj this marks the record's key. Inserir fills it from the procedure's
        /// output, and Atualizar and Excluir send it as a TinyInt.
        /// </summary>
        [PrimaryKey()]
        public int SqDistrito
        {
            get { return sqDistrito; }
            set { sqDistrito = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Uses the same normalisation as NmDistrito before the value is sent as @nu_cnpj.
            set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        #endregion

        #region Log de eventos

        /// <summary>
        /// Passes the whole instance to Log, so the entry reflects the field values at the moment
        /// of the call. The list methods rely on this by copying each item into the fields before
        /// logging it.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Antes de Inserir

        /// <summary>
        /// Raised after the transaction has started and before any parameters are built, with the
        /// same clsAcessoDados, so a handler's own commands run inside the insert's transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Distrito d);
        public event AntesDeInserirEventHandler AntesDeInserir;

        #endregion

        #region Depois de Inserir

        /// <summary>
        /// Raised after SqDistrito holds the new sequence and before FinalizarTransacao, so a
        /// handler can use the new key within the same transaction. An exception here skips the
        /// finalisation and the log.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Distrito d);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Métodos de inclusão

        /// <summary>
        /// Inclui um Distrito.
        /// Para chamar este método é necessário ter armazenado em variáveis
        /// off-memory os campos.
        /// Caso contrário, será incluído como valor nulo
        /// ex: distrito.NmDistrito = txtNmDistrito.Text;
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados dados = (acessoDados == null) ?
                new clsAcessoDados(clsAcessoDados.Conexao.Interna) : acessoDados;
            try
            {
                dados.IniciarTransacao();

                #region Antes de inserir

                if (AntesDeInserir != null) AntesDeInserir(dados, this);

                #endregion

                #region Núcleo da rotina

                // Removes any parameters an AntesDeInserir handler left behind, so pi_Distrito
                // receives only the three below.
                dados.Parametros.Clear();
                // The procedure returns the new sequence through this TinyInt output, so the value
                // lies between 0 and 255.
                dados._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, ParameterDirection.Output);
                dados.Parametros["@sq_distrito"].Size = 1;
                dados._ixvivexAddParametro("@nm_distrito", SqlDbType.VarChar, this.nmDistrito);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                dados._ixvivexExecProcedure("dbo.pi_Distrito");

                // The output object is converted through its text: a byte 7 becomes "7" and then
                // 7. A DBNull output gives "", so Convert.ToInt32 throws, and the catch rethrows
                // that as a plain Exception.
                this.sqDistrito = Convert.ToInt32((dados.Parametros["@sq_distrito"].Value.ToString()));

                #endregion

                #region Depois de inserir

                if (DepoisDeInserir != null) DepoisDeInserir(dados, this);

                #endregion

                dados.FinalizarTransacao();

                // The log is written only after FinalizarTransacao returns, so a failed insert
                // leaves no Inclusao entry.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Callers get a new Exception carrying only the message; the original type and
                // stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Inclui uma lista de Distrito.
        /// </summary>
        public void Inserir(List<Distrito> ListDistrito, Hashtable keysExclusao)
        {
            clsAcessoDados dados = (acessoDados == null) ?
                new clsAcessoDados(clsAcessoDados.Conexao.Interna) : acessoDados;
            try
            {
                dados.IniciarTransacao();

                // Exclui os registros antes de inserir a nova seleção.
                if (keysExclusao.Count > 0)
                {
                    // Each entry becomes a parameter named "@" plus the key, holding the value's
                    // text; for example {"nu_cnpj": "123"} sends @nu_cnpj = '123' to pe_Distrito.
                    // An empty table skips the deletion entirely.
                    foreach (object key in keysExclusao.Keys)
                    {
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dados._ixvivexExecProcedure("dbo.pe_Distrito");
                }
                // The deletion and every insert share one transaction, and FinalizarTransacao is
                // reached only if all of them succeed. An empty list still runs the deletion.
                for (int i = 0; i < ListDistrito.Count; i++)
                {
                    dados.Parametros.Clear();
                    // Only the name and CNPJ are taken from each item and its SqDistrito is
                    // ignored. No output parameter is added, so the sequence the procedure assigns
                    // is not read back.
                    nmDistrito = ListDistrito[i].NmDistrito;
                    nuCnpj = ListDistrito[i].NuCnpj;
                    dados._ixvivexAddParametro("@nm_distrito", SqlDbType.VarChar, this.nmDistrito);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    dados._ixvivexExecProcedure("dbo.pi_Distrito");
                    // One Inclusao entry is written per item as soon as that item is sent, so
                    // entries already written stay even if a later item fails.
                    GravarLogEvento(Evento.Inclusao);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        #endregion

        #region Métodos de atualização

        /// <summary>
        /// Atualiza um Distrito.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // With no shared object, the default constructor is used here instead of the
                // Interna connection, and no transaction is opened.
                clsAcessoDados dados = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
                // All three fields are sent, so the key fields and NmDistrito must hold the wanted
                // values first; a null name is sent as null.
                dados._ixvivexAddParametro("@nm_distrito", SqlDbType.VarChar, this.nmDistrito);
                dados._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                dados._ixvivexExecProcedure("dbo.pa_Distrito");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Métodos de exclusão

        /// <summary>
        /// Exclui um Distrito.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados dados = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
                dados._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // pe_Distrito is also the procedure the list insert uses for its keysExclusao
                // deletion.
                dados._ixvivexExecProcedure("dbo.pe_Distrito");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui uma lista de Distrito.
        /// </summary>
        public void Excluir(List<Distrito> ListDistrito)
        {
            clsAcessoDados dados = (acessoDados == null) ?
                new clsAcessoDados(clsAcessoDados.Conexao.Interna) : acessoDados;
            try
            {
                dados.IniciarTransacao();
                // Every key is deleted inside one transaction. An empty list starts and finalises
                // the transaction without sending any deletion.
                for (int i = 0; i < ListDistrito.Count; i++)
                {
                    dados.Parametros.Clear();
                    // Copies the item's key into this instance so the log entry written below
                    // describes that item.
                    nuCnpj = ListDistrito[i].NuCnpj;
                    sqDistrito = ListDistrito[i].SqDistrito;

                    dados._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    dados._ixvivexExecProcedure("dbo.pe_Distrito");
                    GravarLogEvento(Evento.Exclusao);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        #endregion

        #region Métodos de consulta

        /// <summary>
        /// Testa se um registro existe.
        /// </summary>
        /// <param name="keys">Hashtable com as chaves e valores a serem pesquisados.</param>
        /// <returns>True se o registro existir.</returns>
        public static Boolean Existe(Hashtable keys)
        {
            bool existe = false;
            // An empty table returns false without contacting the database.
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Keys map to parameters as in the list insert, so {"sq_distrito": 3} sends
                    // @sq_distrito = '3'.
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Distrito_Existe");

                // The result is true only when the returned value's text is exactly "1"; any other
                // text gives false.
                existe = dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }

        /// <summary>
        /// Consulta a tabela de Distrito.
        /// </summary>
        /// <param name="busca">String com o comando SQL where.</param>
        /// <returns>Um DataTable com os dados da consulta.</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                // busca is sent unchanged as a single VarChar parameter, and pc_Distrito decides
                // how to apply it.
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Distrito");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta a tabela de Distrito.
        /// </summary>
        /// <param name="busca">String com o comando SQL where.</param>
        /// <param name="keys">Hashtable com as chaves e valores a serem pesquisados.</param>
        /// <returns>Um DataTable com os dados da consulta.</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each extra filter is added after @busca as a parameter named "@" plus the key,
                // holding the value's text.
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Distrito");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta a tabela de Distrito.
        /// </summary>
        ///  <param name="busca">String com o comando SQL where.</param>
        /// <returns>Um SQLDataReader com os dados da consulta.</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Takes the same parameters as Consultar(string) but returns the rows as a
                // SqlDataReader instead of a filled DataTable.
                return dados._ixvivexGetDataReader("dbo.pc_Distrito");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta a tabela de Distrito.
        /// </summary>
        /// <param name="busca">String com o comando SQL where.</param>
        /// <param name="keys">Hashtable com as chaves e valores a serem pesquisados.</param>
        /// <returns>Um SQLDataReader com os dados da consulta.</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Distrito");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
