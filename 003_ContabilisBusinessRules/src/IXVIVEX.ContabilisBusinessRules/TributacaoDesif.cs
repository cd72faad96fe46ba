/*
 * Stores and queries one tax record (cd_tributacao, cd_tributo, nm_tributo, cd_servico) through
 * stored procedures called via clsAcessoDados. The instance methods send this object's fields as
 * parameters. The list-based Inserir and Excluir copy each item's values onto this instance before
 * sending them, so after a batch the instance holds the last item's data. The transactional writes
 * open a transaction, run their procedures, commit, and close the connection in finally. The
 * static methods create their own clsAcessoDados and send each Hashtable entry as a string
 * parameter named "@" + key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TributacaoDesif
    {
        #region Campos Internos
        private String[] keysName = {"cd_tributacao"};

        /// <summary>
        /// When set, every instance write runs on this object instead of a new one, so several
        /// writes can share one caller-owned access object. The transactional methods still call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion

        #region Delegates
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TributacaoDesif t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TributacaoDesif t);
        #endregion

        #region Eventos
        /// <summary>
        /// Raised inside the single-row Inserir's transaction, right after IniciarTransacao, so
        /// handlers can run commands on the same clsAcessoDados. Any parameters they leave on it
        /// are discarded by the Clear that follows.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised before FinalizarTransacao, so handler work is committed together with the insert.
        /// The batch overloads raise neither event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private int cdTributacao;
        [PrimaryKey]
        public int CdTributacao
        {
            get { return cdTributacao; }
            set { cdTributacao = value; }
        }
        
        private string cdTributo = null;
        public string CdTributo 
        { 
            get { return cdTributo; }
            // Null and "" become null and other values are trimmed. For example, " AB " becomes
            // "AB", but "  " becomes "" rather than null.
            set { cdTributo = string.IsNullOrEmpty(value) ? null : value.Trim();}
        }
        
        private string nmTributo = null;
        public string NmTributo 
        { 
            get { return nmTributo; }
            set { nmTributo = string.IsNullOrEmpty(value) ? null : value.Trim();}
        }

        private int cdServico;
        public int CdServico
        {
            get { return cdServico; }
            set { cdServico = value; }
        }
        #endregion

        #region Internos

        /// <summary>
        /// The Log receives this instance, so it records whatever field values are current at the
        /// moment of the call. The batch loops rely on this by setting the fields from each item
        /// before logging.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Função que insere a tributação DESIF
        /// </summary>
        public void Inserir()
        {
            // Read_Write is requested only when no AcessoDados was supplied.
            clsAcessoDados acessoBanco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Read_Write);
            try
            {
                acessoBanco.IniciarTransacao();
                if (AntesDeInserir != null) {
                    AntesDeInserir(acessoBanco, this);
                }

                acessoBanco.Parametros.Clear();
                acessoBanco._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);
                acessoBanco._ixvivexAddParametro("@cd_tributo", SqlDbType.VarChar, cdTributo);
                acessoBanco._ixvivexAddParametro("@nm_tributo", SqlDbType.VarChar, nmTributo);
                // cdServico is sent as SmallInt, so its value has to fit that range even though
                // the property is an int.
                acessoBanco._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);

                acessoBanco._ixvivexExecProcedure("dbo.pi_Tributacao_desif");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoBanco, this);
                }

                acessoBanco.FinalizarTransacao();
                // The log is written after the commit. If logging throws, the insert stays
                // committed but the caller still receives an exception.
                GravarLogEvento(Evento.Inclusao);
            } 
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original type, stack and inner exception are not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoBanco.FecharConexao();
            }

        }

        /// <summary>
        /// Optionally deletes rows matching keysExclusao, then inserts every list item, all inside
        /// one transaction.
        /// </summary>
        public void Inserir(List<TributacaoDesif> ListTributacaoDesif, Hashtable keysExclusao)
        {
            clsAcessoDados acessoBanco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Read_Write);
            try
            {
                acessoBanco.IniciarTransacao();

                // An empty Hashtable skips the delete. Otherwise each entry becomes a string
                // parameter, e.g. {"cd_servico": 12} is sent as @cd_servico = "12". These
                // parameters stay on the access object until the loop's first Clear.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoBanco._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoBanco._ixvivexExecProcedure("dbo.pe_Tributacao_desif");
                }

                for (int i = 0; i < ListTributacaoDesif.Count; i++)
                {
                    acessoBanco.Parametros.Clear();
                    // Writing through the properties reapplies the trimming setters and lets
                    // GravarLogEvento log the current item.
                    CdTributacao = ListTributacaoDesif[i].CdTributacao;
                    CdTributo = ListTributacaoDesif[i].CdTributo;
                    NmTributo = ListTributacaoDesif[i].NmTributo;
                    CdServico = ListTributacaoDesif[i].CdServico;
                    acessoBanco._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);
                    acessoBanco._ixvivexAddParametro("@cd_tributo", SqlDbType.VarChar, cdTributo);
                    acessoBanco._ixvivexAddParametro("@nm_tributo", SqlDbType.VarChar, nmTributo);
                    acessoBanco._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);
                    acessoBanco._ixvivexExecProcedure("dbo.pi_Tributacao_desif");
                    // One Inclusao entry is logged per item, before the commit.
                    GravarLogEvento(Evento.Inclusao);
                }
                // With an empty list this still commits, after the delete if keys were given.
                acessoBanco.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoBanco.FecharConexao();
            }

        }

        /// <summary>
        /// Função que altera a tributação DESIF
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike the transactional writes, this uses the parameterless constructor and
                // opens no transaction. It does not clear Parametros before adding, so parameters
                // already on a supplied AcessoDados are sent as well. It also does not call
                // FecharConexao.
                clsAcessoDados acessoBanco = acessoDados != null ? acessoDados : new clsAcessoDados();

                acessoBanco._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);
                acessoBanco._ixvivexAddParametro("@cd_tributo", SqlDbType.VarChar, cdTributo);
                acessoBanco._ixvivexAddParametro("@nm_tributo", SqlDbType.VarChar, nmTributo);
                acessoBanco._ixvivexAddParametro("@cd_servico", SqlDbType.SmallInt, cdServico);

                acessoBanco._ixvivexExecProcedure("dbo.pa_Tributacao_desif");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Função que exclui a tributação DESIF
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only @cd_tributacao is sent, to the same procedure the batch Inserir runs with
                // keysExclusao.
                clsAcessoDados acessoBanco = acessoDados != null ? acessoDados : new clsAcessoDados();

                acessoBanco._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);

                acessoBanco._ixvivexExecProcedure("dbo.pe_Tributacao_desif");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its CdTributacao inside one transaction; the item's other fields
        /// are ignored.
        /// </summary>
        public void Excluir(List<TributacaoDesif> ListTributacaoDesif)
        {
            clsAcessoDados acessoBanco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Read_Write);
            try
            {
                acessoBanco.IniciarTransacao();
                for (int i = 0; i < ListTributacaoDesif.Count; i++)
                {
                    acessoBanco.Parametros.Clear();

                    // Copying the key onto this instance makes each Exclusao log entry refer to
                    // the row just deleted.
                    CdTributacao = ListTributacaoDesif[i].CdTributacao;
                    acessoBanco._ixvivexAddParametro("@cd_tributacao", SqlDbType.Int, cdTributacao);

                    acessoBanco._ixvivexExecProcedure("dbo.pe_Tributacao_desif");
                    GravarLogEvento(Evento.Exclusao);
                }
                acessoBanco.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoBanco.FecharConexao();
            }

        }

        /// <summary>
        /// Função que verifica se existe a tributação DESIF
        /// </summary>
        /// <param Nome="keys">
        /// Informar as chaves para verificar existência de determinada tributação.
        /// </param>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            // An empty Hashtable returns false with no database call. There is no try block here,
            // so database errors reach the caller unchanged.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoBanco = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return value comes back through this output-only parameter
                // declared as Bit.
                acessoBanco._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                acessoBanco._ixvivexExecProcedure("dbo.pc_Tributacao_desif_Existe");
                // Only a return value whose string form is "1" counts as existing; anything else
                // yields false.
                retorno = acessoBanco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Função que consulta a tributação DESIF
        /// </summary>
        /// <param Nome="busca">
        /// Informar o filtro da busca.
        /// Ex.: For nome like ('%joao%')
        /// </param>
        public static DataTable Consultar(String busca)
        {
            try
            {
                // All filtering is left to the procedure, which receives busca as a single VarChar
                // parameter.
                clsAcessoDados acessoBanco = new clsAcessoDados();

                acessoBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoBanco._ixvivexGetDataTable("dbo.pc_Tributacao_desif");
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
                clsAcessoDados acessoBanco = new clsAcessoDados();

                acessoBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each key adds a "@" + key string parameter next to @busca, so key names must
                // match parameters the procedure accepts.
                foreach (object key in keys.Keys)
                {
                    acessoBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoBanco._ixvivexGetDataTable("dbo.pc_Tributacao_desif");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados acessoBanco = new clsAcessoDados();

                acessoBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // The reader is handed to the caller, who has to read and close it; this method
                // closes nothing.
                return acessoBanco._ixvivexGetDataReader("dbo.pc_Tributacao_desif");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoBanco = new clsAcessoDados();

                acessoBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same key handling as the DataTable overload; only the returned type differs.
                foreach (object key in keys.Keys)
                {
                    acessoBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoBanco._ixvivexGetDataReader("dbo.pc_Tributacao_desif");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
