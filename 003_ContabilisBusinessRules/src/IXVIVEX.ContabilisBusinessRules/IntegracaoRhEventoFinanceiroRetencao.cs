/*
 * Reads and writes one kind of integration record through stored procedures via clsAcessoDados.
 * The record is keyed by four values (CNPJ, year, event sequence and accounting account) and
 * carries an optional deactivation date. It follows the same pattern as the single-key event
 * class: instance methods send the object's fields as named parameters, and static queries send a
 * Hashtable whose keys get an "@" prefix. An assigned AcessoDados replaces the locally created
 * object. Both Inserir overloads and the list Excluir wrap their work in
 * IniciarTransacao/FinalizarTransacao and call FecharConexao in finally. Every successful write is
 * logged from the instance's current values.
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
    /// Instances act as both single records and as working buffers for the batch methods. Those
    /// copy each list item into this instance before building parameters, so this instance ends up
    /// holding the last item processed.
    /// </summary>
    public  class IntegracaoRhEventoFinanceiroRetencao
    {
        #region delegates

        /// <summary>
        /// Raised only by the single-record Inserir, inside the transaction and before the
        /// parameters are cleared. Any commands a handler runs on D share that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, IntegracaoRhEventoFinanceiroRetencao i);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after pi_Integracao_rh_evento_financeiro_retencao and before FinalizarTransacao.
        /// A handler exception skips both FinalizarTransacao and the log.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, IntegracaoRhEventoFinanceiroRetencao i);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region fields

        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_evento", "cd_contaContabil" };
        /// <summary>
        /// When assigned, all instance methods use this object. Both Inserir overloads and the list
        /// Excluir close it in finally, so a caller reusing it afterwards gets a closed connection.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private string cdContacontabil = null;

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
            // Blank input becomes null and other text is trimmed. For example, " 123 " becomes
            // "123", but "  " becomes "" because Trim runs only after the empty check.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqEvento
        {
            get { return sqEvento; }
            set { sqEvento = value; }
        }
        /// <summary>
        /// Defaults to 0 and is sent as 0 if never set.
        /// </summary>
        private int sqEvento;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            // The year is kept as a string, not a number, and travels as VarChar.
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string CdContacontabil
        {
            get { return cdContacontabil; }
            // Same normalisation as the other string keys. Note the property casing
            // CdContacontabil against the parameter name @cd_contacontabil.
            set { cdContacontabil = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Not part of the key. Insert and update send it, including null when unset, but neither
        /// delete path reads it.
        /// </summary>
        DateTime? dtDesativacao = null;

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #endregion

        #region GravaLogEvento

        /// <summary>
        /// The Log is constructed from this instance, so batch methods call this only after copying
        /// the current item's fields in.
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
            // A new object here uses the Local connection, while Atualizar, the single Excluir and
            // the static queries use the parameterless constructor.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local);
            try
            {
                dados.IniciarTransacao();
                //Aciona o evento para insercao
                if (AntesDeInserir != null)
                    AntesDeInserir(dados, this);
                
                // Clears anything already on the object, including parameters added by an
                // AntesDeInserir handler, before the five insert values are added.
                dados.Parametros.Clear();

                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                dados._ixvivexExecProcedure("dbo.pi_Integracao_rh_evento_financeiro_retencao");

                //Aciona o evento apos insercao
                if (DepoisDeInserir != null)
                    DepoisDeInserir(dados, this);

               // The log entry follows FinalizarTransacao, so it is written only when every
               // earlier step has succeeded.
               dados.FinalizarTransacao();

               GravarLogEvento(Evento.Inclusao);

            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the message. The original exception
                // type and stack are not attached.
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
        public void Inserir(List<IntegracaoRhEventoFinanceiroRetencao> ListIntegracaoRhEventoFinanceiroRetencao, Hashtable keysExclusao) {
            // Performs an optional keyed delete and then one insert per item, all in one
            // transaction. AntesDeInserir and DepoisDeInserir are not raised here.
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local);
            try
            {
                dados.IniciarTransacao();

                //deletar os dados da tabela
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    dados._ixvivexExecProcedure("dbo.pe_Integracao_rh_evento_financeiro_retencao");
                }


                // With an empty list, only the delete (if any) runs before the commit.
                for (int i = 0; i < ListIntegracaoRhEventoFinanceiroRetencao.Count; i++){
                    // Clearing at the top of each pass also drops the delete parameters before the
                    // first insert.
                    dados.Parametros.Clear();
                    // Private fields are read and written directly, so the setters' trimming is
                    // not applied again. The source items were normalised when their own
                    // properties were set.
                    this.nuCnpj = ListIntegracaoRhEventoFinanceiroRetencao[i].nuCnpj;
                    this.sqEvento = ListIntegracaoRhEventoFinanceiroRetencao[i].sqEvento;
                    this.dtAno = ListIntegracaoRhEventoFinanceiroRetencao[i].dtAno;
                    this.cdContacontabil = ListIntegracaoRhEventoFinanceiroRetencao[i].cdContacontabil;
                    this.dtDesativacao = ListIntegracaoRhEventoFinanceiroRetencao[i].dtDesativacao;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                    dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    dados._ixvivexExecProcedure("dbo.pi_Integracao_rh_evento_financeiro_retencao");
                    // Logged per row inside the transaction, before FinalizarTransacao runs after
                    // the loop.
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
                // Runs without a transaction or FecharConexao, and does not clear existing
                // parameters before adding the five update values.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                dados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                dados._ixvivexExecProcedure("dbo.pa_Integracao_rh_evento_financeiro_retencao");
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
                // All four key fields are sent, and dtDesativacao is not.
                clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                dados._ixvivexExecProcedure("dbo.pe_Integracao_rh_evento_financeiro_retencao");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its four-part key inside one transaction, logging Exclusao per row.
        /// The CNPJ comes through the NuCnpj getter, which returns the same stored value.
        /// </summary>
        public void Excluir(List<IntegracaoRhEventoFinanceiroRetencao> ListIntegracaoRhEventoFinanceiroRetencao)
        {
            clsAcessoDados dados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Local);
            try
            {
                dados.IniciarTransacao();


                for (int i = 0; i < ListIntegracaoRhEventoFinanceiroRetencao.Count; i++)
                {
                    dados.Parametros.Clear();

                    this.nuCnpj = ListIntegracaoRhEventoFinanceiroRetencao[i].NuCnpj;
                    this.sqEvento = ListIntegracaoRhEventoFinanceiroRetencao[i].sqEvento;
                    this.dtAno = ListIntegracaoRhEventoFinanceiroRetencao[i].dtAno;
                    this.cdContacontabil = ListIntegracaoRhEventoFinanceiroRetencao[i].cdContacontabil;

                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);
                    dados._ixvivexExecProcedure("dbo.pe_Integracao_rh_evento_financeiro_retencao");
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
            // An empty table returns false without querying. A null table throws unwrapped, since
            // this method has no try/catch.
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // The procedure's return value is read as a bit. Only a value whose text is "1"
                // yields true.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Integracao_rh_evento_financeiro_retencao_Existe");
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
                // The search text is passed as @busca, and the procedure decides what it matches.
                return dados._ixvivexGetDataTable("dbo.pc_Integracao_rh_evento_financeiro_retencao");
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
                // Hashtable entries become additional "@"-prefixed string parameters after @busca.
                // A null value throws on ToString, and the exception is wrapped.
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return dados._ixvivexGetDataTable("dbo.pc_Integracao_rh_evento_financeiro_retencao");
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
                // The open reader is returned to the caller, who must consume and close it. This
                // method keeps no reference to dados.
                return dados._ixvivexGetDataReader("dbo.pc_Integracao_rh_evento_financeiro_retencao");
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
                // Same procedure as the DataTable overload, but the rows are returned as a reader.
                return dados._ixvivexGetDataReader("dbo.pc_Integracao_rh_evento_financeiro_retencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter shape as Consultar(busca, keys), but it calls
        /// pd_Contabilidade_ObterRhEventoFinanceiroIntegracaoRetencao instead of the pc_ procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return dados._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterRhEventoFinanceiroIntegracaoRetencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }

}
