/*
 * Persists and queries rows keyed by the caller-supplied string tp_funcao, calling the
 * dbo.*_Tipo_funcao_cargo stored procedures. Each instance method builds its own clsAcessoDados.
 * The single-row writes use the parameterless constructor and make one procedure call. The two
 * batch methods use the internal connection, wrap all their calls in one transaction and close the
 * connection in a finally block. Each write logs through LogEvento under the name
 * "TipoFuncaoCargo", tagged with the current tp_funcao, and the static Existe and Consultar
 * methods turn a Hashtable into "@"-prefixed text parameters.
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
    public class TipoFuncaoCargo
    {
        #region Atributos
        private string tpFuncao = null;
        /// <summary>
        /// PK do banco.
        /// </summary>
        public string TpFuncao
        {
            get { return this.tpFuncao; }
            // Empty input becomes null and other values are trimmed, so " 05 " is stored as "05";
            // the key goes to the procedures exactly as stored.
            set { this.tpFuncao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmFuncao = null;
        public string NmFuncao
        {
            get { return this.nmFuncao; }
            // Same normalization as TpFuncao.
            set { this.nmFuncao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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
        /// Reused across log calls: PopularKeysLogEvento clears and refills it each time, so it
        /// never carries a key from an earlier write.
        /// </summary>
        Hashtable keysLogEvento = new Hashtable();

        private void PopularKeysLogEvento()
        {
            // Without the Clear, the second Add of "tp_funcao" on the same Hashtable would throw
            // for a duplicate key.
            this.keysLogEvento.Clear();
            this.keysLogEvento.Add("tp_funcao", this.tpFuncao);
        }

        private void GravarLogEvento(Evento evento)
        {
            // Filling the keys first makes the entry name the row this write touched; in batch
            // loops the fields were just overwritten, so each entry gets that element's tp_funcao.
            PopularKeysLogEvento();
            LogEvento log = new LogEvento("TipoFuncaoCargo");
            log.AddChaveValor(this.keysLogEvento);
            log.Gravar(evento);
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Insere os atributos da instânca atual no banco de dados.
        /// </summary>
        public void Inserir()
        {
            try
            {
                // No transaction and no events: the three values go straight to the insert
                // procedure, and tp_funcao is an input the caller must set, not a generated value.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@tp_funcao", System.Data.SqlDbType.VarChar, this.tpFuncao);
                acessoDados._ixvivexAddParametro("@nm_funcao", System.Data.SqlDbType.VarChar, this.nmFuncao);
                acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_funcao_cargo");
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // The rethrown Exception keeps only the message text of the original failure.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Insere os elementos da lista de objetos em questão, usado tambem para inserir via sincronismo.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public void Inserir(List<TipoFuncaoCargo> ListTipoFuncaoCargo, Hashtable keysExclusao)
        {
            // Always a new object on the internal connection, as this class has no AcessoDados
            // property; keysExclusao must not be null because its Count is read.
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Interna);
            try
            {
                acessoDados.IniciarTransacao();

                // With entries, matching rows are deleted first inside the same transaction, so
                // deletion and inserts are finalized together; with none, only the inserts run.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a text parameter, so key tp_funcao with value "05"
                        // becomes @tp_funcao = "05".
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_funcao_cargo");
                }

                for (int i = 0; i < ListTipoFuncaoCargo.Count; i++)
                {
                    // Clears the exclusion parameters and the previous element's values so each
                    // call gets exactly three parameters.
                    acessoDados.Parametros.Clear();
                    // Copies the element into this instance, which is what GravarLogEvento reads;
                    // after the loop the instance holds the last element.
                    this.tpFuncao = ListTipoFuncaoCargo[i].TpFuncao;
                    this.nmFuncao = ListTipoFuncaoCargo[i].NmFuncao;
                    this.dtDesativacao = ListTipoFuncaoCargo[i].DtDesativacao;
                    acessoDados._ixvivexAddParametro("@tp_funcao", System.Data.SqlDbType.VarChar, this.tpFuncao);
                    acessoDados._ixvivexAddParametro("@nm_funcao", System.Data.SqlDbType.VarChar, this.nmFuncao);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_funcao_cargo");
                    // Logged per element inside the loop, ahead of FinalizarTransacao.
                    GravarLogEvento(Evento.Inserir);
                }
                // Skipped when any call throws; the exception then passes through catch and
                // finally.
                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whether the batch succeeded or not.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza os dados do objeto no banco de dados.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Updates nm_funcao and dt_desativacao for the row with this tp_funcao, as one
                // call outside any transaction.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@tp_funcao", System.Data.SqlDbType.VarChar, this.tpFuncao);
                acessoDados._ixvivexAddParametro("@nm_funcao", System.Data.SqlDbType.VarChar, this.nmFuncao);
                acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_funcao_cargo");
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
                // Deletes by tp_funcao alone, using the same procedure the batch insert runs for
                // its exclusion step.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@tp_funcao", System.Data.SqlDbType.VarChar, this.tpFuncao);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_funcao_cargo");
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
        public void Excluir(List<TipoFuncaoCargo> ListTipoFuncaoCargo)
        {
            // Deletes each listed tp_funcao in one transaction, logging after each call; an empty
            // list only opens and finalizes it.
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Interna);
            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListTipoFuncaoCargo.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    // Only the key is copied, so NmFuncao and DtDesativacao keep the instance's
                    // earlier values.
                    this.tpFuncao = ListTipoFuncaoCargo[i].TpFuncao;
                    acessoDados._ixvivexAddParametro("@tp_funcao", System.Data.SqlDbType.VarChar, this.tpFuncao);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_funcao_cargo");
                    GravarLogEvento(Evento.Excluir);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Retorna um bool (existe ou não)
        /// </summary>
        /// <param name="keys">Atributos que compõem a chave da tabela em questão.</param>
        /// <returns>Retorna true ou false</returns>
        public static bool Existe(Hashtable keys)
        {
            // An empty keys table short-circuits to false with no database call.
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Values are sent as their ToString() text regardless of column type.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoDados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_funcao_cargo_Existe");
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
                // Sends the search text as @busca and returns the procedure's result table; the
                // matching rules live in the procedure.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_funcao_cargo");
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
                // Adds one "@"-prefixed text parameter per keys entry next to @busca.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_funcao_cargo");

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
                // Returns the reader directly; nothing here closes it, so reading and disposing it
                // falls to the caller.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_funcao_cargo");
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
                // Reader variant of the keyed Consultar, built with the same parameters.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_funcao_cargo");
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
