/*
 * Persists and queries rows keyed by nu_cnpj plus an integer tp_folha, calling the
 * dbo.*_Tipo_folha stored procedures. The single-row Inserir and both batch methods open a
 * transaction on a clsAcessoDados, and close its connection in a finally block. That object is
 * either the one assigned through AcessoDados or a new one on the internal connection. Atualizar
 * and the single Excluir run one procedure call with no transaction. Inserir raises AntesDeInserir
 * and DepoisDeInserir inside its transaction, and every write records a Log entry built from the
 * instance. The static Existe and Consultar methods turn a Hashtable of column names into
 * "@"-prefixed text parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;


namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoFolha
    {
        /// <summary>
        /// Column names of the composite key, matching the two [PrimaryKey] properties NuCnpj and
        /// TpFolha.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "tp_folha" };

        #region Eventos
        /// <summary>
        /// Raised once the transaction is open and before the insert parameters are built; handlers
        /// get the same clsAcessoDados, so their commands run inside that transaction.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoFolha t);

        /// <summary>
        /// Raised after the insert procedure returns and TpFolha already holds the generated value,
        /// still before FinalizarTransacao.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoFolha t);
        #endregion

        #region Atributos
        /// <summary>
        /// Optional data access object; when set, every instance write method uses it instead of
        /// creating its own, and the methods with a finally block close its connection when they
        /// finish.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        /// <summary>
        /// PK do banco.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Empty input is stored as null and anything else is trimmed, so " 123 " becomes "123"
            // and "" becomes null.
            set { this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int tpFolha;
        /// <summary>
        /// PK do banco. 
        /// Chave auto incremento.
        /// </summary>
        [PrimaryKey()]
        public int TpFolha
        {
            get { return this.tpFolha; }
            set { this.tpFolha = value; }
        }

        private string nmTipofolha = null;
        public string NmTipofolha
        {
            get { return this.nmTipofolha; }
            // Same normalization as NuCnpj: empty becomes null, other values lose leading and
            // trailing spaces.
            set { this.nmTipofolha = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return this.dtDesativacao; }
            set { this.dtDesativacao = value; }
        }


        #endregion

        #region MétodosPrivados
        /// <summary>
        /// Hands the whole instance to Log, so the entry reflects field values at the moment of the
        /// call; in the batch methods those are the element just processed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Insere os atributos da instânca atual no banco de dados.
        /// </summary>
        public void Inserir()
        {
            // Reuses the injected AcessoDados when present; otherwise a fresh object on the
            // internal connection is created and owned by this call.
            clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Interna);
            try
            {
                // The transaction opens before AntesDeInserir, so handler work and the insert are
                // finalized together or not at all.
                ac.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(ac, this);
                }
                // Clearing here discards any parameters a handler left on the shared object, so
                // the procedure receives only the four below.
                ac.Parametros.Clear();
                // Declared as output with Size 4, the byte width of an Int; the procedure writes
                // the new key into it instead of reading a caller value.
                ac._ixvivexAddParametro("@tp_folha", System.Data.SqlDbType.Int, ParameterDirection.Output);
                ac.Parametros["@tp_folha"].Size = 4;
                ac._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                ac._ixvivexAddParametro("@nm_tipofolha", System.Data.SqlDbType.VarChar, this.nmTipofolha);
                ac._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                ac._ixvivexExecProcedure("dbo.pi_Tipo_folha");
                // Reads the generated key back through its string form; an output of 17 makes
                // TpFolha 17 before DepoisDeInserir runs. A DBNull output becomes an empty string,
                // which Convert.ToInt32 rejects, so the call ends in the catch.
                this.tpFolha = Convert.ToInt32(ac.Parametros["@tp_folha"].Value.ToString());
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(ac, this);
                }
                // The log is written only after FinalizarTransacao returns, so an insert that
                // throws earlier leaves no Inserir entry.
                ac.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike and closes the connection even when the object
                // came from AcessoDados.
                ac.FecharConexao();
            }

        }

        /// <summary>
        /// Insere os elementos da lista de objetos em questão, usado tambem para inserir via sincronismo.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public void Inserir(List<TipoFolha> ListTipoFolha, Hashtable keysExclusao)
        {

            // Deletes by keysExclusao when it has entries, then inserts every list element, all
            // inside one transaction; keysExclusao must not be null because its Count is read
            // first.
            clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Interna);

            try
            {
                ac.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a text parameter named "@" plus the key, so key
                        // nu_cnpj with value 123 becomes @nu_cnpj = "123".
                        ac._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    // Same delete procedure as Excluir, run with whatever key columns the table
                    // supplied; an empty table skips this step.
                    ac._ixvivexExecProcedure("dbo.pe_Tipo_folha");
                }

                for (int i = 0; i < ListTipoFolha.Count; i++)
                {
                    // Clearing per element removes the exclusion parameters and the previous
                    // element's values before the next call.
                    ac.Parametros.Clear();
                    // The list values are copied into this instance's fields, which is what
                    // GravarLogEvento logs; after the loop the instance holds the last element's
                    // data.
                    this.nuCnpj = ListTipoFolha[i].NuCnpj;
                    this.nmTipofolha = ListTipoFolha[i].NmTipofolha;
                    this.dtDesativacao = ListTipoFolha[i].DtDesativacao;

                    // Only the three data columns are sent; unlike the single-row Inserir, no
                    // @tp_folha output is declared or read back here.
                    ac._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                    ac._ixvivexAddParametro("@nm_tipofolha", System.Data.SqlDbType.VarChar, this.nmTipofolha);
                    ac._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                    ac._ixvivexExecProcedure("dbo.pi_Tipo_folha");

                    // One log entry per element, written inside the loop ahead of
                    // FinalizarTransacao.
                    GravarLogEvento(Evento.Inserir);
                }
                // Reached only when every element succeeded; an exception skips it and passes
                // through catch and finally.
                ac.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza os dados do objeto no banco de dados.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // One procedure call with no transaction; without AcessoDados it uses the
                // parameterless constructor, not Conexao.Interna.
                clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Both key columns identify the row, while nm_tipofolha and dt_desativacao carry
                // the new values.
                ac._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                ac._ixvivexAddParametro("@tp_folha", System.Data.SqlDbType.Int, this.tpFolha);
                ac._ixvivexAddParametro("@nm_tipofolha", System.Data.SqlDbType.VarChar, this.nmTipofolha);
                ac._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                ac._ixvivexExecProcedure("dbo.pa_Tipo_folha");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui o objeto atual no banco de dados.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Deletes the one row identified by NuCnpj and TpFolha, again with no transaction
                // and with the parameterless constructor when AcessoDados is unset.
                clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados();
                ac._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                ac._ixvivexAddParametro("@tp_folha", System.Data.SqlDbType.Int, this.tpFolha);
                ac._ixvivexExecProcedure("dbo.pe_Tipo_folha");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui os elementos da lista de objetos em questão no banco de dados.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public void Excluir(List<TipoFolha> ListTipoFolha)
        {
            // Deletes every listed row by its two-column key in one transaction, logging each
            // deletion; an empty list only opens and finalizes the transaction.
            clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Interna);
            try
            {
                ac.IniciarTransacao();
                for (int i = 0; i < ListTipoFolha.Count; i++)
                {
                    ac.Parametros.Clear();
                    // Only the key fields are copied, so NmTipofolha and DtDesativacao keep
                    // whatever the instance held before.
                    this.nuCnpj = ListTipoFolha[i].NuCnpj;
                    this.tpFolha = ListTipoFolha[i].TpFolha;
                    ac._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                    ac._ixvivexAddParametro("@tp_folha", System.Data.SqlDbType.Int, this.tpFolha);
                    ac._ixvivexExecProcedure("dbo.pe_Tipo_folha");
                    GravarLogEvento(Evento.Excluir);
                }
                ac.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// Retorna um bool (existe ou não)
        /// </summary>
        /// <param name="keys">Atributos que compõem a chave da tabela em questão.</param>
        /// <returns>Retorna true ou false</returns>
        public static bool Existe(Hashtable keys)
        {
            // Starts false, so an empty keys table returns false without touching the database.
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each value is passed as its ToString() text, whatever the column type.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoDados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_folha_Existe");
                // True only when the return value's text is exactly "1"; 0 or any other value
                // gives false.
                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return retorno;
        }


        #region StaticMethods

        /// <summary>
        /// Método utilizado quando se quer colocar um like na clausura where.
        /// </summary>
        /// <param name="busca">Expressão like</param>
        /// <returns>Retorna um DataTable.</returns>
        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                // Sends the search text as @busca and returns the procedure's result table; how
                // @busca is matched is decided by the procedure.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_folha");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna um System.Data.DataTable com todos os dados da pesquisa.
        /// </summary>
        /// <param name="keys">Atributos que compõem a chave da tabela em questão.</param>
        /// <returns>Retorna um System.Data.DataTable</returns>
        public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Same procedure as the one-argument overload, plus one text parameter per keys
                // entry, named "@" plus the key.
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_folha");

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returna um SqlDataReader com os dados da pesquisa.
        /// </summary> 
        /// <returns>System.Data.SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // Same query as Consultar(busca) but hands back the SqlDataReader as returned;
                // nothing here closes it, so the caller reads and disposes it.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_folha");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna um SqlDataReader com os dados da pesquisa.
        /// </summary>
        /// <param name="keys">Atributos que compõem a chave da tabela em questão.</param>
        /// <returns>System.Data.SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // Reader form of Consultar(busca, keys), with the same "@"-prefixed key
                // parameters.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_folha");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
