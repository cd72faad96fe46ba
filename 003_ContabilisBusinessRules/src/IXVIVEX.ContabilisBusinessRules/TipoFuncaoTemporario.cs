/*
 * Persists and queries rows keyed by the integer tp_funcaotemporario, calling the
 * dbo.*_Tipo_funcao_temporario stored procedures. The single-row Inserir and both batch methods
 * run in a transaction, and close its connection in a finally block. They use the clsAcessoDados
 * assigned through AcessoDados, or else a new one on the internal connection. Atualizar and the
 * single Excluir are single calls with no transaction. Inserir raises AntesDeInserir and
 * DepoisDeInserir inside its transaction, and the key is always a caller-supplied input that is
 * never read back. Every write logs the instance through Log, and the static Existe and Consultar
 * turn a Hashtable into "@"-prefixed text parameters.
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
    public class TipoFuncaoTemporario
    {
        /// <summary>
        /// Name of the single key column.
        /// </summary>
        private string[] keysName = { "tp_funcaoTemporario" };

        #region Eventos
        /// <summary>
        /// Raised once the transaction is open and before the parameters are built, so a handler
        /// can still change TpFuncaotemporario and can run commands on the passed clsAcessoDados
        /// within the transaction.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoFuncaoTemporario t);

        /// <summary>
        /// Raised after the insert procedure returns and before FinalizarTransacao; the key it sees
        /// is the one the caller set.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoFuncaoTemporario t);
        #endregion

        #region Atributos
        /// <summary>
        /// When set, every instance write method uses this object, and the transactional ones close
        /// its connection in their finally block.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Sent as a plain input by Inserir, so it must hold the intended key beforehand; if it was
        /// never set, the default 0 is sent.
        /// </summary>
        private int tpFuncaotemporario;
        /// <summary>
        /// PK do banco. 
        /// </summary>
        [PrimaryKey()]
        public int TpFuncaotemporario
        {
            get { return this.tpFuncaotemporario; }
            set { this.tpFuncaotemporario = value; }
        }

        private string nmFuncaotemporario = null;
        public string NmFuncaotemporario
        {
            get { return this.nmFuncaotemporario; }
            // Empty input becomes null and other values are trimmed.
            set { this.nmFuncaotemporario = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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
        /// Log receives the whole instance, so it sees field values at call time; in batch loops
        /// those are the element just processed.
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
            // Reuses AcessoDados when present, else creates an internal-connection object owned by
            // this call.
            clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Interna);
            try
            {
                ac.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(ac, this);
                }
                // Drops any parameters a handler added, leaving exactly the three below.
                ac.Parametros.Clear();
                ac._ixvivexAddParametro("@tp_funcaotemporario", System.Data.SqlDbType.Int, this.tpFuncaotemporario);
                ac._ixvivexAddParametro("@nm_funcaotemporario", System.Data.SqlDbType.VarChar, this.nmFuncaotemporario);
                ac._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                // Nothing is read back after the procedure, so TpFuncaotemporario keeps the
                // caller's value.
                ac._ixvivexExecProcedure("dbo.pi_Tipo_funcao_temporario");
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(ac, this);
                }
                ac.FinalizarTransacao();
                // The log is written only once FinalizarTransacao returns, so a failure earlier in
                // the block leaves no entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Rethrows a plain Exception with only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection on every exit path, including one borrowed through
                // AcessoDados.
                ac.FecharConexao();
            }

        }

        /// <summary>
        /// Insere os elementos da lista de objetos em questão, usado tambem para inserir via sincronismo.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public void Inserir(List<TipoFuncaoTemporario> ListTipoFuncaoTemporario, Hashtable keysExclusao)
        {

            // Optional delete by keysExclusao, then one insert per element, all in one
            // transaction; keysExclusao must be non-null because its Count is read.
            clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Interna);

            try
            {
                ac.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a text parameter, so key tp_funcaotemporario with
                        // value 3 becomes @tp_funcaotemporario = "3"; an empty table skips the
                        // delete.
                        ac._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    ac._ixvivexExecProcedure("dbo.pe_Tipo_funcao_temporario");
                }

                for (int i = 0; i < ListTipoFuncaoTemporario.Count; i++)
                {
                    // Clearing removes the exclusion parameters and the previous element's values.
                    ac.Parametros.Clear();
                    // The element's three values overwrite this instance's fields, which is what
                    // GravarLogEvento logs; after the loop the instance holds the last element.
                    this.tpFuncaotemporario = ListTipoFuncaoTemporario[i].TpFuncaotemporario;
                    this.nmFuncaotemporario = ListTipoFuncaoTemporario[i].NmFuncaotemporario;
                    this.dtDesativacao = ListTipoFuncaoTemporario[i].DtDesativacao;
                    ac._ixvivexAddParametro("@tp_funcaotemporario", System.Data.SqlDbType.Int, this.tpFuncaotemporario);
                    ac._ixvivexAddParametro("@nm_funcaotemporario", System.Data.SqlDbType.VarChar, this.nmFuncaotemporario);
                    ac._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                    ac._ixvivexExecProcedure("dbo.pi_Tipo_funcao_temporario");

                    // One entry per element, written inside the loop ahead of FinalizarTransacao.
                    GravarLogEvento(Evento.Inserir);
                }
                // Reached only if every call succeeded; otherwise control goes through catch and
                // finally.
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
                // Single update call outside a transaction; without AcessoDados it uses the
                // parameterless constructor rather than Conexao.Interna.
                clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados();
                ac._ixvivexAddParametro("@tp_funcaotemporario", System.Data.SqlDbType.Int, this.tpFuncaotemporario);
                ac._ixvivexAddParametro("@nm_funcaotemporario", System.Data.SqlDbType.VarChar, this.nmFuncaotemporario);
                ac._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                ac._ixvivexExecProcedure("dbo.pa_Tipo_funcao_temporario");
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
                // Deletes by the integer key alone, using the same procedure as the batch
                // exclusion step.
                clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados();
                ac._ixvivexAddParametro("@tp_funcaotemporario", System.Data.SqlDbType.Int, this.tpFuncaotemporario);
                ac._ixvivexExecProcedure("dbo.pe_Tipo_funcao_temporario");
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
        public void Excluir(List<TipoFuncaoTemporario> ListTipoFuncaoTemporario)
        {
            // Deletes each listed key in one transaction, logging after each call; an empty list
            // only opens and finalizes the transaction.
            clsAcessoDados ac = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Interna);
            try
            {
                ac.IniciarTransacao();
                for (int i = 0; i < ListTipoFuncaoTemporario.Count; i++)
                {
                    ac.Parametros.Clear();
                    // Only the key is copied, so the name and deactivation date keep their earlier
                    // values.
                    this.tpFuncaotemporario = ListTipoFuncaoTemporario[i].TpFuncaotemporario;
                    ac._ixvivexAddParametro("@tp_funcaotemporario", System.Data.SqlDbType.Int, this.tpFuncaotemporario);
                    ac._ixvivexExecProcedure("dbo.pe_Tipo_funcao_temporario");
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
            // Empty keys return false without a database call.
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each value is passed as its ToString() text, even for the integer key.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoDados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_funcao_temporario_Existe");
                // The return value is compared as text, and only "1" counts as true.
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
                // Passes @busca and returns the result table; how it matches is up to the
                // procedure.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_funcao_temporario");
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
                // Adds one "@"-prefixed text parameter per keys entry beside @busca.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_funcao_temporario");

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
                // Hands back the reader as returned; nothing here closes it, so the caller reads
                // and disposes it.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_funcao_temporario");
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
                // Reader variant of the keyed Consultar, with the same parameters.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_funcao_temporario");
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
