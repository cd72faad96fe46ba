/*
 * Maps one TipoInfracao record, keyed by TpInfracao, onto an object and moves it through stored
 * procedures on a clsAcessoDados. Single inserts open a transaction on D, raise AntesDeInserir,
 * bind the three fields, raise DepoisDeInserir, finish the transaction and then log. List inserts
 * optionally delete by caller-given keys, then insert each item in the same transaction. Every
 * write path here clears D's parameters before binding, so a reused AcessoDados carries no
 * leftovers into the next procedure. Static methods test existence and search by a term with
 * optional key filters.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoInfracao
    {
        #region Campos Privados
        string[] keysName = {"tp_infracao"}; 
        /// <summary>
        /// Optional caller-supplied data-access object. When set, all calls share it, and the
        /// transactional methods call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string tpInfracao = null;
        private string nmTipoinfracao = null;
        private DateTime? dtDesativacao = null;
        
        #endregion
        #region Proriedades Públicas
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }
        /// <summary>
        /// Marks the key. Null or empty input becomes null and other input is trimmed, so " B1 "
        /// becomes "B1". "  " stays an empty string because the emptiness check runs before the
        /// trim.
        /// </summary>
        [PrimaryKeyAttribute()]
        public string TpInfracao 
        {
            get { return this.tpInfracao;} 
            set { this.tpInfracao = (String.IsNullOrEmpty(value)) ? null : value.Trim();} 
        }
        public string NmTipoinfracao 
        {
            get { return this.nmTipoinfracao;} 
            set { this.nmTipoinfracao = (String.IsNullOrEmpty(value)) ? null : value.Trim();} 
        }
        
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Handlers get the same D that runs the insert, between IniciarTransacao and
        /// FinalizarTransacao. Only the single-record Inserir raises them.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoInfracao t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoInfracao t);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Builds the Log from this object's current fields, which is why the list methods copy
        /// each item into the fields before logging it.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        public void Inserir()
        {
            // Uses AcessoDados when set, otherwise a new instance; the finally block always calls
            // FecharConexao on whichever D was chosen.
            clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {                
                D.IniciarTransacao();
                // Raised before binding, so field changes a handler makes on this object are the
                // values sent to pi_Tipo_infracao.
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);
                D.Parametros.Clear();
                D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                D._ixvivexAddParametro("@nm_tipoinfracao", SqlDbType.VarChar, this.nmTipoinfracao);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Tipo_infracao");
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);
                D.FinalizarTransacao();                
                // Runs only after FinalizarTransacao, so any failure above skips logging.
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception e)
            {                
                // Failures reach callers as a plain Exception carrying only the original message.
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        public void Inserir(List<TipoInfracao> ListTipoInfracao, Hashtable keysExclusao)
        {
            clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {                
                D.IniciarTransacao();
                // Skipped for an empty keysExclusao. Otherwise {"tp_infracao": "X"} runs
                // pe_Tipo_infracao with @tp_infracao = "X" before any insert, inside the same
                // transaction. Each value goes through ToString, so none may be null.
                if (keysExclusao.Count > 0)
                {
                    // Clears first so parameters already on a shared D are not sent along with the
                    // exclusion keys.
                    D.Parametros.Clear();
                    foreach (Object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    D._ixvivexExecProcedure("dbo.pe_Tipo_infracao");
                }
                // Copies each item's three fields into this instance before binding, so each log
                // entry describes that item. After the loop the instance holds the last item's
                // values.
                for(int i=0; i< ListTipoInfracao.Count; i++)
                {
                    // Drops the exclusion keys on the first pass and the previous item's values
                    // after that.
                    D.Parametros.Clear();
                    this.tpInfracao = ListTipoInfracao[i].TpInfracao;
                    this.nmTipoinfracao = ListTipoInfracao[i].NmTipoinfracao;
                    this.dtDesativacao = ListTipoInfracao[i].DtDesativacao;
                    D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                    D._ixvivexAddParametro("@nm_tipoinfracao", SqlDbType.VarChar, this.nmTipoinfracao);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_infracao");
                    // Logged per item before FinalizarTransacao, unlike the single insert.
                    GravarLogEvento(Evento.Insert);
                }
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }                
        }
        public void Atualizar()
        {
            try
            {
                // Runs pa_Tipo_infracao with no transaction and no FecharConexao call; D's state
                // is left as it was.
                clsAcessoDados D = ((this.acessoDados != null)? this.acessoDados : new clsAcessoDados());
                D.Parametros.Clear();
                                                                                                                
                D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                D._ixvivexAddParametro("@nm_tipoinfracao", SqlDbType.VarChar, this.nmTipoinfracao);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Tipo_infracao");
                GravarLogEvento(Evento.Update);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }           
        }
        public void Excluir() 
        {            
            try
            {
                clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados());                                
                // Clearing first ensures @tp_infracao is the only parameter pe_Tipo_infracao
                // receives.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                D._ixvivexExecProcedure("dbo.pe_Tipo_infracao");
                GravarLogEvento(Evento.Delete);                
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public void Excluir(List<TipoInfracao> ListTipoInfracao) 
        {                        
            clsAcessoDados D = ((this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao)));
            try
            {                
                D.IniciarTransacao();
                // Deletes each item by TpInfracao within one transaction, copying the key into
                // this instance so each log entry names it. An empty list commits nothing but the
                // transaction itself.
                for(int i=0; i< ListTipoInfracao.Count; i++)
                {
                    D.Parametros.Clear();
                    this.tpInfracao = ListTipoInfracao[i].TpInfracao;
                    D._ixvivexAddParametro("@tp_infracao", SqlDbType.VarChar, this.tpInfracao);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_infracao");
                    GravarLogEvento(Evento.Delete);
                }
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }                      
        }
        /// <summary>
        /// Returns false when keys is empty, without creating a clsAcessoDados. Otherwise it binds
        /// "@" + key string parameters, and only a return value printing as "1" gives true.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tipo_infracao_Existe");
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Tipo_infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static DataTable Consultar(string busca, Hashtable keys)
        {            
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataTable("dbo.pc_Tipo_infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the SqlDataReader without calling FecharConexao; the caller reads and disposes
        /// it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {            
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Tipo_infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return D._ixvivexGetDataReader("dbo.pc_Tipo_infracao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

    } //-- Fim da Classe
} //--  Fim NameSpace
