/*
 * Maps one record of eight key fields to stored procedures for inserting, updating, deleting,
 * checking and querying. Instance methods read the private fields and pass them as eight named
 * parameters. The list-based methods copy each item into those same fields before each call, so
 * after they finish the instance holds the last item's values. Writes go through an injected
 * clsAcessoDados when AcessoDados is set, or else through a newly created one. Static methods
 * always build their own access object and take filters from a Hashtable whose keys become
 * parameter names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class IntegracaoRhResumoFolhaLiquidacao
    {
        #region Propriedades desta classe...

        //Instância a classe em que estão os métodos de acesso ao banco de dados
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// When set, Inserir, Atualizar and the Excluir methods reuse this access object instead of
        /// creating one. Inserir and both list methods start a transaction on it and close its
        /// connection in their finally blocks, so a shared object is closed after those calls.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public String NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // A null or empty value is stored as null. Anything else is trimmed, so " 123 "
                // becomes "123", while a string of only spaces becomes "" rather than null. The
                // other string keys follow the same rule.
                nuCnpj = ((value == null) || (String.IsNullOrEmpty(value))) ? null : value.Trim();
            }
        }
        
        [PrimaryKey]
        public String DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = ((value == null) || (String.IsNullOrEmpty(value))) ? null : value.Trim();
            }
        }
        
        [PrimaryKey]
        public String DtAnomes
        {
            get
            {
                return dtAnomes;
            }
            set
            {
                dtAnomes = ((value == null) || (String.IsNullOrEmpty(value))) ? null : value.Trim();
            }
        }
        
        [PrimaryKey]
        public Int32 SqEvento
        {
            get
            {
                return sqEvento;
            }
            set
            {
                sqEvento = value;
            }
        }
        
        [PrimaryKey]
        public Int32 SqTipofolha
        {
            get
            {
                return sqTipofolha;
            }
            set
            {
                sqTipofolha = value;
            }
        }
        
        [PrimaryKey]
        public Int32 SqLiquidacao
        {
            get
            {
                return sqLiquidacao;
            }
            set
            {
                sqLiquidacao = value;
            }
        }
        
        [PrimaryKey]
        public Int32 SqRegimefolha
        {
            get
            {
                return sqRegimefolha;
            }
            set
            {
                sqRegimefolha = value;
            }
        }
        
        [PrimaryKey]
        public String NuCpffunc
        {
            get
            {
                return nuCpffunc;
            }
            set
            {
                nuCpffunc = ((value == null) || (String.IsNullOrEmpty(value))) ? null : value.Trim();
            }
        }

        #endregion

        #region Atributos desta classe...
        //Atributo com a PrimaryKey da tabela no banco de dados:
        private String[] keysName = { "nu_cnpj", "dt_ano", "dt_anoMes", "sq_evento", "sq_tipoFolha", "sq_liquidacao", "sq_regimeFolha", "nu_cpfFunc" };

        //Atributos da classe...
        private String nuCnpj = null;
        private String dtAno = null;
        private String dtAnomes = null;
        /// <summary>
        /// The integer keys start at 0 when never assigned, and that 0 is sent to the procedures as
        /// is.
        /// </summary>
        private Int32 sqEvento;
        private Int32 sqTipofolha;
        private Int32 sqLiquidacao;
        private Int32 sqRegimefolha;
        private String nuCpffunc = null;
        #endregion

        #region Métodos desta classe...
        //Definindo Delegate (ponteiros) do métodos a serem executados antes e depois da chamada do método inserir...
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, IntegracaoRhResumoFolhaLiquidacao i);
        //Definindo evento para o método inserir
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised inside Inserir's transaction after the insert procedure runs and before the
        /// transaction is finalized. A handler receives the same access object, so its own database
        /// work shares that transaction. Neither event is raised by the list overload of Inserir.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, IntegracaoRhResumoFolhaLiquidacao i);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance as it is at the moment of the call. In the list methods,
            // the fields have just been overwritten with the current item.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        //Método que salva um instância na base de dados...
        public void Inserir()
        {
            // Without an injected object, a new one is built with the Conexao.usuario option. This
            // differs from Atualizar and Excluir(), which call the parameterless constructor.
            clsAcessoDados acesso = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.usuario));

            try
            {
                //Iniciando uma transação...
                acesso.IniciarTransacao();

                //Chamando Métodos que serão associados aos parâmetros do Delegate
                if (AntesDeInserir != null)
                {
                    // Runs after the transaction starts and before the parameters are cleared. A
                    // handler can change this instance's fields, and the insert then sends the
                    // changed values.
                    AntesDeInserir(acesso, this);
                }

                // The parameter collection is cleared so that leftover parameters on a reused
                // access object are not sent along with the eight key values.
                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acesso._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                acesso._ixvivexAddParametro("@sq_tipofolha", SqlDbType.Int, sqTipofolha);
                acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                acesso._ixvivexAddParametro("@sq_regimefolha", SqlDbType.Int, sqRegimefolha);
                acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);

                acesso._ixvivexExecProcedure("dbo.pi_Integracao_rh_resumo_folha_liquidacao");

                //Chamando Métodos que serão associados aos parâmetros do Delegate
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acesso, this);
                }

                //Finalizando a transação...
                acesso.FinalizarTransacao();

                // The log is written only after the transaction is finalized. If logging throws,
                // the insert stays finalized, but the caller still receives an exception.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception that carries only the message.
                // Callers cannot catch SqlException or other specific types from this method.
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed on both success and failure, including an injected one.
                acesso.FecharConexao();
            }
        }
        /// <summary>
        /// Replaces a set of rows in one transaction. Rows matching keysExclusao are deleted first,
        /// and then each list item is inserted. keysExclusao must not be null because its Count is
        /// read directly. An empty list with a non-empty keysExclusao only deletes.
        /// </summary>
        public void Inserir(List<IntegracaoRhResumoFolhaLiquidacao> ListIntegracaoRhResumoFolhaLiquidacao, Hashtable keysExclusao)
        {
            clsAcessoDados acesso = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.usuario));

            try
            {
                acesso.IniciarTransacao();

                // An empty Hashtable skips the delete, so nothing existing is removed before the
                // inserts.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with "@" in front. For example, the
                        // keys "nu_cnpj" and "dt_ano" give @nu_cnpj and @dt_ano. Values are sent
                        // as their ToString text without an explicit SQL type.
                        acesso._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    acesso._ixvivexExecProcedure("dbo.pe_Integracao_rh_resumo_folha_liquidacao");
                }

                for (Int32 i = 0; i < ListIntegracaoRhResumoFolhaLiquidacao.Count; i++)
                {
                    // Clearing here also removes the exclusion parameters added above, so the
                    // first insert does not carry them.
                    acesso.Parametros.Clear();
                    // The item's values go into this instance's own fields rather than being read
                    // directly. GravarLogEvento below is then built from an instance that holds
                    // the current row.
                    nuCnpj = ListIntegracaoRhResumoFolhaLiquidacao[i].NuCnpj;
                    dtAno = ListIntegracaoRhResumoFolhaLiquidacao[i].DtAno;
                    dtAnomes = ListIntegracaoRhResumoFolhaLiquidacao[i].DtAnomes;
                    sqEvento = ListIntegracaoRhResumoFolhaLiquidacao[i].SqEvento;
                    sqTipofolha = ListIntegracaoRhResumoFolhaLiquidacao[i].SqTipofolha;
                    sqLiquidacao = ListIntegracaoRhResumoFolhaLiquidacao[i].SqLiquidacao;
                    sqRegimefolha = ListIntegracaoRhResumoFolhaLiquidacao[i].SqRegimefolha;
                    nuCpffunc = ListIntegracaoRhResumoFolhaLiquidacao[i].NuCpffunc;

                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    acesso._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                    acesso._ixvivexAddParametro("@sq_tipofolha", SqlDbType.Int, sqTipofolha);
                    acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    acesso._ixvivexAddParametro("@sq_regimefolha", SqlDbType.Int, sqRegimefolha);
                    acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);

                    acesso._ixvivexExecProcedure("dbo.pi_Integracao_rh_resumo_folha_liquidacao");

                    // One Inclusao entry is written per row, inside the open transaction. The
                    // AntesDeInserir and DepoisDeInserir events are not raised here.
                    GravarLogEvento(Evento.Inclusao);
                }

                // The deletes and all inserts are finalized together, only after every row has
                // succeeded.
                acesso.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        //Método que atualiza a instância na base de dados...
        public void Atualizar()
        {
            // Sends the current eight key values to the update procedure without a transaction and
            // without closing the connection afterwards. No events are raised.
            try
            {
                // The parameterless constructor is used here, not the Conexao.usuario option that
                // the transactional methods use.
                clsAcessoDados acesso = (acessoDados != null ? acessoDados : new clsAcessoDados());

                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acesso._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                acesso._ixvivexAddParametro("@sq_tipofolha", SqlDbType.Int, sqTipofolha);
                acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                acesso._ixvivexAddParametro("@sq_regimefolha", SqlDbType.Int, sqRegimefolha);
                acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);

                // Every value passed is a key field, so the row is identified by all eight values.
                acesso._ixvivexExecProcedure("dbo.pa_Integracao_rh_resumo_folha_liquidacao");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                // The same message-only rethrow as in Inserir applies.
                throw new Exception(ex.Message);
            }
        }
        //Método que exclui a instância na base de dados...
        public void Excluir()
        {
            try
            {
                // Deletes the single row identified by the current field values. Like Atualizar,
                // it opens no transaction and leaves the connection open.
                clsAcessoDados acesso = (acessoDados != null ? acessoDados : new clsAcessoDados());

                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acesso._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                acesso._ixvivexAddParametro("@sq_tipofolha", SqlDbType.Int, sqTipofolha);
                acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                acesso._ixvivexAddParametro("@sq_regimefolha", SqlDbType.Int, sqRegimefolha);
                acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);

                // The same delete procedure serves both this single-row delete and the exclusion
                // step of the list overload of Inserir.
                acesso._ixvivexExecProcedure("dbo.pe_Integracao_rh_resumo_folha_liquidacao");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each item's row inside one transaction. The instance's fields end up holding the
        /// last item's keys. An empty list starts and finalizes a transaction that does no work.
        /// </summary>
        public void Excluir(List<IntegracaoRhResumoFolhaLiquidacao> ListIntegracaoRhResumoFolhaLiquidacao)
        {
            clsAcessoDados acesso = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.usuario));
            try
            {
                acesso.IniciarTransacao();

                for (Int32 i = 0; i < ListIntegracaoRhResumoFolhaLiquidacao.Count; i++)
                {
                    // Parameters are cleared on each pass so that each delete sends only the
                    // current item's eight values.
                    acesso.Parametros.Clear();
                    nuCnpj = ListIntegracaoRhResumoFolhaLiquidacao[i].NuCnpj;
                    dtAno = ListIntegracaoRhResumoFolhaLiquidacao[i].DtAno;
                    dtAnomes = ListIntegracaoRhResumoFolhaLiquidacao[i].DtAnomes;
                    sqEvento = ListIntegracaoRhResumoFolhaLiquidacao[i].SqEvento;
                    sqTipofolha = ListIntegracaoRhResumoFolhaLiquidacao[i].SqTipofolha;
                    sqLiquidacao = ListIntegracaoRhResumoFolhaLiquidacao[i].SqLiquidacao;
                    sqRegimefolha = ListIntegracaoRhResumoFolhaLiquidacao[i].SqRegimefolha;
                    nuCpffunc = ListIntegracaoRhResumoFolhaLiquidacao[i].NuCpffunc;

                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    acesso._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                    acesso._ixvivexAddParametro("@sq_tipofolha", SqlDbType.Int, sqTipofolha);
                    acesso._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    acesso._ixvivexAddParametro("@sq_regimefolha", SqlDbType.Int, sqRegimefolha);
                    acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);

                    acesso._ixvivexExecProcedure("dbo.pe_Integracao_rh_resumo_folha_liquidacao");

                    // An Exclusao entry is logged per row while the transaction is still open.
                    GravarLogEvento(Evento.Exclusao);
                }

                // The transaction is finalized only after every delete has succeeded.
                acesso.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
        #endregion

        #region Métodos estáticos
        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise it returns
        /// true only when the procedure's return value reads as "1".
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean result = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acesso = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each Hashtable key becomes an "@" parameter with its value converted by
                    // ToString. Any subset of the key columns can therefore be checked, such as
                    // only nu_cnpj and dt_ano.
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The return-value parameter is named without "@" and is looked up by that same
                // name after the call.
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acesso._ixvivexExecProcedure("dbo.pc_Integracao_rh_resumo_folha_liquidacao_Existe");
                // The value is compared as text, so only a return of 1 counts as existing, and 0
                // or any other number gives false.
                result = (acesso.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return result;
        }
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataTable("dbo.pc_Integracao_rh_resumo_folha_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pc_Integracao_rh_resumo_folha_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns a live SqlDataReader rather than a filled table. The caller must read it and
        /// close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // No finally block closes the connection here, because the returned reader still
                // needs it.
                return acesso._ixvivexGetDataReader("dbo.pc_Integracao_rh_resumo_folha_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Works like Consultar(busca, keys) but returns a reader that the caller must close.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataReader("dbo.pc_Integracao_rh_resumo_folha_liquidacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // This uses a different procedure from the other queries, which returns the
                // combined result rather than the plain table query.
                return acesso._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultaLiquidacoesIntegracaoRHFolha");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
