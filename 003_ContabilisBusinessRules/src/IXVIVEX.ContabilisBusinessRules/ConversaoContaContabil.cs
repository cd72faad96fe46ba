/*
 * Maps rows of an account-conversion table onto stored procedures for insert, update, delete,
 * existence checks and searches. Each row is keyed by a CNPJ plus previous-year and current-year
 * date and account-code values. Instance methods pass the object's own fields as named parameters
 * through a clsAcessoDados object. That object is either the one set in AcessoDados or a new one.
 * Batch methods copy each list item into those same fields before binding it. The insert and batch
 * methods wrap their calls between IniciarTransacao and FinalizarTransacao and call FecharConexao
 * in finally; single-row update and delete do neither. Static methods turn a Hashtable into extra
 * '@'-prefixed parameters.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Description resume for ConversaoContaContabil.
    /// </summary>
    public class ConversaoContaContabil
    {
        public ConversaoContaContabil()
        {
        }

        /// <summary>
        /// Column names of the five key parts, in the same order as the properties marked
        /// PrimaryKey.
        /// </summary>
        private string[] keysName = new string[]{"nu_cnpj", "dt_anoAnterior", "cd_contaAnoAnterior", "dt_anoAtual", "cd_contaAnoAtual"};
        /// <summary>
        /// Optional data access set by the caller; when it is null, each method builds its own.
        /// When it is set, Inserir and the batch methods still call FecharConexao on it in their
        /// finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        
        /// <summary>
        /// Key parts held as text. The property setters normalise input, but the batch methods
        /// assign these fields directly from list items that were already normalised by their own
        /// setters.
        /// </summary>
        private string nuCnpj = null;
        private string dtAnoanterior = null;
        private string cdContaanoanterior = null;
        private string dtAnoatual = null;
        private string cdContaanoatual = null;
        /// <summary>
        /// Only non-key value. It is sent as a DateTime parameter on insert and update, and it is
        /// never sent on delete.
        /// </summary>
        private System.Nullable<System.DateTime> dtDesativacao;
        /// <summary>
        /// Raised only by the single-row Inserir, after IniciarTransacao and with the same access
        /// object, so a handler's calls on that object run while the transaction is open. Any
        /// parameters a handler adds are removed by the Clear that follows.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ConversaoContaContabil c);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the insert procedure runs and before FinalizarTransacao. An exception from
        /// a handler skips FinalizarTransacao and the log entry, and it surfaces through the catch
        /// block.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ConversaoContaContabil c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }
        
        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty input is stored as null; any other input is trimmed. So a value of
                // only spaces is stored as an empty string, not null. The other key setters follow
                // the same rule.
                nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        
        [PrimaryKey]
        public string DtAnoanterior
        {
            get
            {
                return dtAnoanterior;
            }
            set
            {
                dtAnoanterior = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        
        [PrimaryKey]
        public string CdContaanoanterior
        {
            get
            {
                return cdContaanoanterior;
            }
            set
            {
                cdContaanoanterior = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        
        [PrimaryKey]
        public string DtAnoatual
        {
            get
            {
                return dtAnoatual;
            }
            set
            {
                dtAnoatual = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        
        [PrimaryKey]
        public string CdContaanoatual
        {
            get
            {
                return cdContaanoatual;
            }
            set
            {
                cdContaanoatual = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        
        public DateTime? DtDesativacao
        {
            get
            {
                return dtDesativacao;
            }
            set
            {
                dtDesativacao = value;
            }
        }

        /// <summary>
        /// Builds a Log around this instance, so the entry reflects the field values at the moment
        /// of the call. In the batch methods, that is the row that was just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
		
		
        /// <summary>
        /// Inserts this object's values in one transaction. The order is: open the transaction,
        /// raise AntesDeInserir, clear parameters, bind the six values, run
        /// pi_Conversao_conta_contabil, raise DepoisDeInserir, finalize, then log. The log entry is
        /// written only after FinalizarTransacao returns.
        /// </summary>
        public void Inserir()
        {
			clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoTemp.IniciarTransacao();

                if (AntesDeInserir != null) AntesDeInserir(acessoTemp, this);

                // Drops parameters left on a shared access object or added by AntesDeInserir
                // handlers, so the procedure receives exactly the six values below.
                acessoTemp.Parametros.Clear();
                
                acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoTemp._ixvivexAddParametro("@dt_anoanterior", SqlDbType.VarChar, dtAnoanterior);
                acessoTemp._ixvivexAddParametro("@cd_contaanoanterior", SqlDbType.VarChar, cdContaanoanterior);
                acessoTemp._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, dtAnoatual);
                acessoTemp._ixvivexAddParametro("@cd_contaanoatual", SqlDbType.VarChar, cdContaanoatual);
                acessoTemp._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                                
                acessoTemp._ixvivexExecProcedure("dbo.pi_Conversao_conta_contabil");

                if (DepoisDeInserir != null) DepoisDeInserir(acessoTemp, this);

                acessoTemp.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message. Callers cannot catch by
                // the original exception type, and the original stack trace is not carried over.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when the access object came from
                // AcessoDados.
                acessoTemp.FecharConexao();
            }
        }
		
        /// <summary>
        /// Replaces a set of rows in one transaction: first an optional delete filtered by
        /// keysExclusao, then one insert per list item. No events are raised here. After the call,
        /// this instance holds the last item's values. A null keysExclusao or list throws after the
        /// transaction has been opened.
        /// </summary>
        public void Inserir(List<ConversaoContaContabil> ListConversaoContaContabil, System.Collections.Hashtable keysExclusao)
        {
			clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoTemp.IniciarTransacao();

                // Each Hashtable key becomes a parameter name with '@' added, and each value is
                // sent as its ToString text. For example, key nu_cnpj with value 12345 becomes
                // @nu_cnpj = "12345". An empty Hashtable skips the delete entirely, so rows are
                // only added.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoTemp._ixvivexAddParametro("@" +  key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoTemp._ixvivexExecProcedure("dbo.pe_Conversao_conta_contabil");
                }

                for (int i = 0; i < ListConversaoContaContabil.Count; i++)
                {
                    // Clears the previous row's parameters before binding this row. On the first
                    // pass, this also clears the exclusion filter parameters.
                    acessoTemp.Parametros.Clear();
                    
					// Copies values through the item's getters into this instance's fields, which
					// is what GravarLogEvento below reads.
					nuCnpj = ListConversaoContaContabil[i].NuCnpj;
                    dtAnoanterior = ListConversaoContaContabil[i].DtAnoanterior;
                    cdContaanoanterior = ListConversaoContaContabil[i].CdContaanoanterior;
                    dtAnoatual = ListConversaoContaContabil[i].DtAnoatual;
                    cdContaanoatual = ListConversaoContaContabil[i].CdContaanoatual;
                    dtDesativacao = ListConversaoContaContabil[i].DtDesativacao;
                    
					
                    acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoTemp._ixvivexAddParametro("@dt_anoanterior", SqlDbType.VarChar, dtAnoanterior);
                    acessoTemp._ixvivexAddParametro("@cd_contaanoanterior", SqlDbType.VarChar, cdContaanoanterior);
                    acessoTemp._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, dtAnoatual);
                    acessoTemp._ixvivexAddParametro("@cd_contaanoatual", SqlDbType.VarChar, cdContaanoatual);
                    acessoTemp._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    
                    
                    acessoTemp._ixvivexExecProcedure("dbo.pi_Conversao_conta_contabil");
                    // Called per row before FinalizarTransacao, unlike the single-row Inserir. It
                    // has therefore already been called for earlier rows if a later row fails.
                    GravarLogEvento(Evento.Inclusao);
                }
                acessoTemp.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoTemp.FecharConexao();
            }
        }
		

        /// <summary>
        /// Sends all six values to pa_Conversao_conta_contabil and logs Alteracao. No transaction
        /// is opened, and there is no finally block, so FecharConexao is not called here. Without
        /// AcessoDados, a new clsAcessoDados is built with its parameterless constructor rather
        /// than with Conexao.Padrao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                

                acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoTemp._ixvivexAddParametro("@dt_anoanterior", SqlDbType.VarChar, dtAnoanterior);
                acessoTemp._ixvivexAddParametro("@cd_contaanoanterior", SqlDbType.VarChar, cdContaanoanterior);
                acessoTemp._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, dtAnoatual);
                acessoTemp._ixvivexAddParametro("@cd_contaanoatual", SqlDbType.VarChar, cdContaanoatual);
                acessoTemp._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                
                acessoTemp._ixvivexExecProcedure("dbo.pa_Conversao_conta_contabil");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by the five key values only; DtDesativacao is not sent. Like Atualizar, it opens
        /// no transaction and does not call FecharConexao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoTemp._ixvivexAddParametro("@dt_anoanterior", SqlDbType.VarChar, dtAnoanterior);
                acessoTemp._ixvivexAddParametro("@cd_contaanoanterior", SqlDbType.VarChar, cdContaanoanterior);
                acessoTemp._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, dtAnoatual);
                acessoTemp._ixvivexAddParametro("@cd_contaanoatual", SqlDbType.VarChar, cdContaanoatual);
                
                acessoTemp._ixvivexExecProcedure("dbo.pe_Conversao_conta_contabil");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		
        /// <summary>
        /// Deletes each listed row by its key inside one transaction and logs each deletion.
        /// DtDesativacao is not copied from the items, so this instance keeps its own value. An
        /// empty list still opens and finalizes a transaction, with no deletes.
        /// </summary>
        public void Excluir(List<ConversaoContaContabil> ListConversaoContaContabil)
        {
			clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoTemp.IniciarTransacao();
                for (int i = 0; i < ListConversaoContaContabil.Count; i++)
                {                                       
                    acessoTemp.Parametros.Clear();
                    
					nuCnpj = ListConversaoContaContabil[i].NuCnpj;
                    dtAnoanterior = ListConversaoContaContabil[i].DtAnoanterior;
                    cdContaanoanterior = ListConversaoContaContabil[i].CdContaanoanterior;
                    dtAnoatual = ListConversaoContaContabil[i].DtAnoatual;
                    cdContaanoatual = ListConversaoContaContabil[i].CdContaanoatual;
                                        
					
                    acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoTemp._ixvivexAddParametro("@dt_anoanterior", SqlDbType.VarChar, dtAnoanterior);
                    acessoTemp._ixvivexAddParametro("@cd_contaanoanterior", SqlDbType.VarChar, cdContaanoanterior);
                    acessoTemp._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, dtAnoatual);
                    acessoTemp._ixvivexAddParametro("@cd_contaanoatual", SqlDbType.VarChar, cdContaanoatual);
                    
                    acessoTemp._ixvivexExecProcedure("dbo.pe_Conversao_conta_contabil");
                    GravarLogEvento(Evento.Exclusao);
                }
                acessoTemp.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoTemp.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise, each entry
        /// becomes an '@'-prefixed text parameter, and the procedure's return value decides the
        /// result: true only when that value reads as "1", false for any other value.
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Added after the filter parameters. It is read back by the name ReturnValue
                // below, so the two names must match.
                acessoTemp._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoTemp._ixvivexExecProcedure("dbo.pc_Conversao_conta_contabil_Existe");

                existe = acessoTemp.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();
                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoTemp._ixvivexGetDataTable("dbo.pc_Conversao_conta_contabil");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();
                
                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoTemp._ixvivexGetDataTable("dbo.pc_Conversao_conta_contabil");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader from the search procedure. Nothing in this method closes the
        /// reader or its connection.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();
                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoTemp._ixvivexGetDataReader("dbo.pc_Conversao_conta_contabil");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();

                acessoTemp._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoTemp._ixvivexGetDataReader("dbo.pc_Conversao_conta_contabil");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarContaAnterior(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoTemp = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoTemp._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoTemp._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterContaContabilAnterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		
        /// <summary>
        /// Follows the same flow as the batch Inserir, but the delete and each insert go to the
        /// pd_Contabilidade procedures instead of the pe_ and pi_Conversao_conta_contabil ones.
        /// Each row is logged before FinalizarTransacao, and this instance ends holding the last
        /// item's values.
        /// </summary>
        public void InserirCompleto(List<ConversaoContaContabil> ListConversaoContaContabil, System.Collections.Hashtable keysExclusao)
        {
			clsAcessoDados acessoTemp = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoTemp.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoTemp._ixvivexAddParametro("@" +  key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoTemp._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirConversaoContaContabil");
                }
                for (int i = 0; i < ListConversaoContaContabil.Count; i++)
                {                   
                    acessoTemp.Parametros.Clear();
                    
					nuCnpj = ListConversaoContaContabil[i].NuCnpj;
                    dtAnoanterior = ListConversaoContaContabil[i].DtAnoanterior;
                    cdContaanoanterior = ListConversaoContaContabil[i].CdContaanoanterior;
                    dtAnoatual = ListConversaoContaContabil[i].DtAnoatual;
                    cdContaanoatual = ListConversaoContaContabil[i].CdContaanoatual;
                    dtDesativacao = ListConversaoContaContabil[i].DtDesativacao;
                    
					
                    acessoTemp._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoTemp._ixvivexAddParametro("@dt_anoanterior", SqlDbType.VarChar, dtAnoanterior);
                    acessoTemp._ixvivexAddParametro("@cd_contaanoanterior", SqlDbType.VarChar, cdContaanoanterior);
                    acessoTemp._ixvivexAddParametro("@dt_anoatual", SqlDbType.VarChar, dtAnoatual);
                    acessoTemp._ixvivexAddParametro("@cd_contaanoatual", SqlDbType.VarChar, cdContaanoatual);
                    acessoTemp._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    
                    
                    acessoTemp._ixvivexExecProcedure("dbo.pd_Contabilidade_InserirConversaoContaContabil");
                    GravarLogEvento(Evento.Inclusao);
                }
                acessoTemp.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoTemp.FecharConexao();
            }
        }
		
    }
}
