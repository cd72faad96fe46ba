/*
 * Reads and writes one kind of integration record, keyed by a CNPJ string and an integer event
 * sequence, through SQL Server stored procedures called via clsAcessoDados. Instance methods turn
 * the object's own fields into procedure parameters. The static query methods instead take a
 * Hashtable whose keys become "@"-prefixed parameter names. If AcessoDados is set, every instance
 * method uses that object; otherwise it creates its own. The two Inserir overloads and the list
 * Excluir run inside IniciarTransacao/FinalizarTransacao and close the connection in finally. Each
 * successful write is logged through GravarLogEvento.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;


namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Each instance holds one row's values, and the batch methods also use it as a cursor. They
    /// copy each list item's fields into this instance before sending them, so after a batch call
    /// it holds the last item's values.
    /// </summary>
    public  class IntegracaoRhEventoFinanceiro
    {
        #region delegates

        /// <summary>
        /// Raised only by the single-record Inserir, after IniciarTransacao and before the insert
        /// procedure. A handler receives the same clsAcessoDados, so commands it runs on D go
        /// through the open transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, IntegracaoRhEventoFinanceiro i);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after pi_Integracao_rh_evento_financeiro but before FinalizarTransacao, so
        /// handler work still shares the insert's transaction. An exception here prevents
        /// FinalizarTransacao and the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, IntegracaoRhEventoFinanceiro i);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region fields

        private string[] keysName = new string[] { "nu_cnpj", "sq_evento" };
        /// <summary>
        /// When set, this shared object is used instead of a new one. The single Inserir, batch
        /// Inserir and batch Excluir call FecharConexao on it in their finally blocks, so it is
        /// closed whenever those methods return or throw.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;

        #endregion

        #region initComponent

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty or null becomes null, and anything else is trimmed. For example, "  12345 " is
            // stored as "12345". "   " passes the empty check and becomes "" after Trim, not null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqEvento
        {
            get { return sqEvento; }
            set { sqEvento = value; }
        }
        private int sqEvento;
        private string nuEvento = null;
        private string nmEvento = null;
        private string tpEvento = null;

        public string NuEvento
        {
            get { return nuEvento; }
            set { nuEvento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NmEvento
        {
            get { return nmEvento; }
            set { nmEvento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string TpEvento
        {
            get { return tpEvento; }
            set { tpEvento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        #endregion

        #region GravaLogEvento

        /// <summary>
        /// The Log is built from this instance at the moment of the call, so in batch loops it is
        /// created after the current item's values have been copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region insert

        /// <summary>
        /// Inclusão de um novo registro
        /// </summary>
        public void Inserir()
        {
            // A new object uses the Local connection. Update, delete-one and the queries use the
            // parameterless constructor instead.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local);
            try
            {
                dados.IniciarTransacao();
                //Aciona o evento para insercao
                if (AntesDeInserir != null)
                    AntesDeInserir(dados, this);
                
                // Drops any parameters already on the object, including ones an AntesDeInserir
                // handler added, so only the five below reach the insert procedure.
                dados.Parametros.Clear();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                dados._ixvivexAddParametro("@nu_evento", SqlDbType.VarChar, nuEvento);
                dados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, nmEvento);
                dados._ixvivexAddParametro("@tp_evento", SqlDbType.Char, tpEvento);
                dados._ixvivexExecProcedure("dbo.pi_Integracao_rh_evento_financeiro");

                //Aciona o evento apos insercao
                if (DepoisDeInserir != null)
                    DepoisDeInserir(dados, this);

               // The log is written only after FinalizarTransacao returns, so any earlier failure
               // leaves no Inclusao entry.
               dados.FinalizarTransacao();

               GravarLogEvento(Evento.Inclusao);

            }
            catch (Exception ex)
            {
                // Only the message is kept: callers receive a plain Exception without the original
                // type or inner exception.
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();

            }


        }

        /// <summary>
        /// Inclusão de vários registros
        /// </summary>
        public void Inserir(List<IntegracaoRhEventoFinanceiro> ListIntegracaoRhEventoFinanceiro, Hashtable keysExclusao) {
            // One transaction covers an optional delete followed by one insert per list item.
            // Neither event is raised here.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local);
            try
            {
                dados.IniciarTransacao();

                //deletar os dados da tabela
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    dados._ixvivexExecProcedure("dbo.pe_Integracao_rh_evento_financeiro");
                }


                // An empty list still runs the delete and commits.
                for (int i = 0; i < ListIntegracaoRhEventoFinanceiro.Count; i++){
                    // This also removes the delete parameters before the first insert.
                    dados.Parametros.Clear();
                    // Private fields are copied directly, bypassing the setters. The values were
                    // already trimmed when set on the source item.
                    this.nuCnpj = ListIntegracaoRhEventoFinanceiro[i].nuCnpj;
                    this.sqEvento = ListIntegracaoRhEventoFinanceiro[i].sqEvento;
                    this.nuEvento = ListIntegracaoRhEventoFinanceiro[i].nuEvento;
                    this.nmEvento = ListIntegracaoRhEventoFinanceiro[i].nmEvento;
                    this.tpEvento = ListIntegracaoRhEventoFinanceiro[i].tpEvento;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                    dados._ixvivexAddParametro("@nu_evento", SqlDbType.VarChar, nuEvento);
                    dados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, nmEvento);
                    dados._ixvivexAddParametro("@tp_evento", SqlDbType.Char, tpEvento);
                    dados._ixvivexExecProcedure("dbo.pi_Integracao_rh_evento_financeiro");
                    // One Inclusao log per row, written inside the loop before FinalizarTransacao.
                    // So rows already logged stay logged even if a later row fails.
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

        #region update

        /// <summary>
        /// Alteração de um registro
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // No transaction is started, and this method does not call FecharConexao. The
                // parameter collection is not cleared first.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                dados._ixvivexAddParametro("@nu_evento", SqlDbType.VarChar, nuEvento);
                dados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, nmEvento);
                dados._ixvivexAddParametro("@tp_evento", SqlDbType.Char, tpEvento);
                dados._ixvivexExecProcedure("dbo.pa_Integracao_rh_evento_financeiro");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region delete

        /// <summary>
        /// Exclusão de um registro
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the two key fields are sent. NuEvento, NmEvento and TpEvento play no part
                // in the delete.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                dados._ixvivexExecProcedure("dbo.pe_Integracao_rh_evento_financeiro");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by key in one transaction, with one Exclusao log per row. An empty
        /// list just commits.
        /// </summary>
        public void Excluir(List<IntegracaoRhEventoFinanceiro> ListIntegracaoRhEventoFinanceiro)
        {
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local);
            try
            {
                dados.IniciarTransacao();


                for (int i = 0; i < ListIntegracaoRhEventoFinanceiro.Count; i++)
                {
                    dados.Parametros.Clear();

                    this.nuCnpj = ListIntegracaoRhEventoFinanceiro[i].NuCnpj;
                    this.sqEvento = ListIntegracaoRhEventoFinanceiro[i].sqEvento;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                    dados._ixvivexExecProcedure("dbo.pe_Integracao_rh_evento_financeiro");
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

        #region select

        /// <summary>
        /// Verifica a Existencia de um objeto
        /// </summary>
        /// <param name="keys">parametros chaves</param>
        /// <returns></returns>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean chk = false;
            // An empty table returns false without opening a connection. A null table throws, and
            // this method has no try/catch.
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // The procedure's return value is read as a bit and compared as text: "1" gives
                // true, and anything else, such as "0", gives false.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Integracao_rh_evento_financeiro_Existe");
                chk = dados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return chk;
        }

        /// <summary>
        /// Consulta do objeto por busca
        /// </summary>
        /// <param name="busca">Busca da consulta</param>
        /// <returns></returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The search text goes as @busca, and the result is whatever DataTable the
                // procedure returns.
                return dados._ixvivexGetDataTable("dbo.pc_Integracao_rh_evento_financeiro");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Consulta do objeto por busca com chave
        /// </summary>
        /// <param name="busca">Busca da consulta</param>
        /// <param name="keys">parametros chaves</param>
        /// <returns></returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each entry adds an extra "@"-prefixed string parameter after @busca. A null
                // table throws here, and the exception is wrapped.
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return dados._ixvivexGetDataTable("dbo.pc_Integracao_rh_evento_financeiro");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta do objeto por busca com reader
        /// </summary>
        /// <param name="busca">Busca da consulta</param>
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader comes straight from clsAcessoDados, and the caller owns it. This
                // method keeps no reference to dados.
                return dados._ixvivexGetDataReader("dbo.pc_Integracao_rh_evento_financeiro");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Consulta do objeto por busca com reader
        /// </summary>
        /// <param name="busca">Busca da consulta</param>
        /// <returns></returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); 
                }
                return dados._ixvivexGetDataReader("dbo.pc_Integracao_rh_evento_financeiro");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta todos os registros para o identificador informado
        /// </summary>
        /// <returns></returns>
        public static DataTable ObterEventoFinanceiro(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                // No @busca is sent: only the Hashtable entries reach
                // pd_Contabilidade_ObterRhEventoFinanceiroIntegracao, a different procedure from
                // the pc_ queries.
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return dados._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterRhEventoFinanceiroIntegracao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
