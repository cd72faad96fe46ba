/*
 * Stores one record per instance, keyed by NuCnpj, DtAno and SqAnulacaoliq, and reads, writes and
 * deletes it in SQL Server only through stored procedures. Instance methods copy the fields into
 * parameters on a clsAcessoDados; static methods build their own clsAcessoDados and return a
 * DataTable, a SqlDataReader, a flag or a number. The AcessoDados property is shared state: when
 * it is set, every instance method reuses that object, otherwise each call makes a new one. Insert
 * paths start a transaction, raise AntesDeInserir, run the procedure, read back the generated
 * sequence, raise DepoisDeInserir, finish the transaction and then log. The list overloads
 * overwrite this instance's fields with each item in turn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class AnulacaoLiquidacaoRestosApagar
    {
    	/// <summary>
    	/// Both handler types receive the clsAcessoDados in use as well as the record, so a handler
    	/// can add its own parameters and run commands on the same object between IniciarTransacao
    	/// and FinalizarTransacao.
    	/// </summary>
    	public delegate void AntesDeInserirEventHandler(clsAcessoDados D , AnulacaoLiquidacaoRestosApagar a);
    	public delegate void DepoisDeInserirEventHandler(clsAcessoDados D , AnulacaoLiquidacaoRestosApagar a);
        /// <summary>
        /// Raised by Inserir(), InserirCompleto and AlterarProcesso right after IniciarTransacao
        /// and before any parameter is added. The list overload of Inserir does not raise it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised only by Inserir() and InserirCompleto, after the procedure has run and
        /// sqAnulacaoliq holds the new sequence, and before FinalizarTransacao.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        //chave
        private string[] keysName = new string[]{
    	"nu_cnpj","dt_ano","sq_anulacaoLiq"                };
        
        #region var
        /// <summary>
        /// When null, each instance method creates its own clsAcessoDados. When set by the caller,
        /// that object is reused, and the methods with a finally block still call FecharConexao on
        /// it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private String nuCnpj = null;
        private String dtAno = null;
        /// <summary>
        /// Third key part. It is an int, so it is 0 until it is set by the caller or read back from
        /// the output parameter in Inserir() or InserirCompleto.
        /// </summary>
        private int sqAnulacaoliq;
        private String tpRestosapagar = null;
        private Nullable<int> nuEmpenho;
        private String dtAnoempenho = null;
        private Nullable<int> nuLiquidacao;
        private String nuProcesso = null;
        private Nullable<DateTime> dtAnulacao;
        private Nullable<Double> vlAnulacao;
        private String dsMotivo = null;
        private String dtAnomes = null;

        #endregion

        #region Property
        /// <summary>
        /// Acesso Ao Banco de Dados
        /// </summary>
        ///
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// NuCnpj, DtAno and SqAnulacaoliq carry [PrimaryKey] and are the three values sent to
        /// identify a row in Atualizar, Excluir and ObterAnulacaoliquidacaoRestosApagar.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            get { return nuCnpj; }
            // Every string setter follows this rule: null or "" is stored as null, anything else
            // is trimmed. For example, "  123 " becomes "123", while "   " becomes "", because
            // IsNullOrEmpty is false for whitespace.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public String DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public int SqAnulacaoliq
        {
            get { return sqAnulacaoliq; }
            set { sqAnulacaoliq = value; }
        }

        public String TpRestosapagar
        {
            get { return tpRestosapagar; }
            set { tpRestosapagar = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public Nullable<int> NuEmpenho
        {
            get { return nuEmpenho; }
            set { nuEmpenho = value; }
        }

        public String DtAnoempenho
        {
            get { return dtAnoempenho; }
            set { dtAnoempenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public Nullable<int> NuLiquidacao
        {
            get { return nuLiquidacao; }
            set { nuLiquidacao = value; }
        }

        public String NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public Nullable<DateTime> DtAnulacao
        {
            get { return dtAnulacao; }
            set { dtAnulacao = value; }
        }

        public Nullable<Double> VlAnulacao
        {
            get { return vlAnulacao; }
            set { vlAnulacao = value; }
        }

        public String DsMotivo
        {
            get { return dsMotivo; }
            set { dsMotivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public String DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        #endregion

        /// <summary>
        /// The Log is built around this instance, so it sees the fields as they are at call time.
        /// In the list loops that means the item just written, because the fields were overwritten
        /// from it.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }
        
        /// <summary>
        /// Salva o Objeto no Banco de Dados
        /// </summary>
        public void Inserir()
        {
            // Se não tiver acessoDados vou usar esse cf
            clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();

            // If any step before FinalizarTransacao throws, FinalizarTransacao, DepoisDeInserir
            // and the log are all skipped, and control goes to catch and then finally.
            try
            {
                // The transaction is started before the AntesDeInserir handlers run, so their work
                // happens inside it.
                cfLocal.IniciarTransacao();
                
                if (AntesDeInserir != null)
                {
                	AntesDeInserir(cfLocal , this);
                }

                //Parametros De Entrada e Saida
                cfLocal.Parametros.Clear();
                // The output parameter is declared first and sized to 4 bytes for the int. After
                // the procedure runs, its value is the only thing read back into the object.
                cfLocal._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, ParameterDirection.Output);
                cfLocal.Parametros["@sq_anulacaoliq"].Size = 4;

                //Parametros De Entrada
                cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                cfLocal._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                cfLocal._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                cfLocal._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                cfLocal._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                cfLocal._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                cfLocal._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                cfLocal._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                cfLocal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                cfLocal._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                // After this call the output value is converted with Convert.ToInt32 on its text.
                // An empty or missing value throws there and ends up in the catch block.
                cfLocal._ixvivexExecProcedure("dbo.pi_Anulacao_liquidacao_restos_apagar");
                
                // Recupera valor(es) de saida.
                sqAnulacaoliq = Convert.ToInt32(cfLocal.Parametros["@sq_anulacaoliq"].Value.ToString());
                
                if (DepoisDeInserir != null)
                {
                	DepoisDeInserir(cfLocal , this);
                }
                
                // Handlers of DepoisDeInserir run before this line, so they can still act on the
                // same transaction using the new sqAnulacaoliq.
                cfLocal.FinalizarTransacao();

                // Logging comes after FinalizarTransacao. An exception from it still reaches the
                // catch block and is rethrown to the caller.
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Only the message is carried over. The caller gets a plain Exception, without the
                // original type, inner exception or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, including when cfLocal is the caller-supplied
                // acessoDados.
                cfLocal.FecharConexao();
            }
        }

        /// <summary>
        /// Salva um Lista no Banco de Dados
        /// </summary>
        public void Inserir(List<AnulacaoLiquidacaoRestosApagar> ListAnulacaoLiquidacaoRestosApagar , Hashtable keysExclusao)
        {
            // Se não tiver acessoDados vou usar esse cf
            clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                cfLocal.IniciarTransacao();

                // keysExclusao must not be null because Count is read. When it has entries, each
                // key becomes a parameter "@" + key with the value's ToString and no SqlDbType.
                // For example, "nu_cnpj" -> "123" gives @nu_cnpj = "123". The delete procedure
                // then runs before any insert, inside the same transaction.
                if (keysExclusao.Count > 0)
                {
					foreach (object Key in keysExclusao.Keys)
					{
						cfLocal._ixvivexAddParametro("@" + Key.ToString(), keysExclusao[Key].ToString());
					}
					
					cfLocal._ixvivexExecProcedure("dbo.pe_Anulacao_liquidacao_restos_apagar");
				}
				
				    // With an empty list and no exclusion keys, only IniciarTransacao and
				    // FinalizarTransacao run.
				    for (int i = 0; i < ListAnulacaoLiquidacaoRestosApagar.Count; i++)
                    {
                        #region Zera Parametros
                        // Clearing at the start of each item also removes the exclusion parameters
                        // added above, so they are not sent to the insert procedure.
                        cfLocal.Parametros.Clear();
                        // The item's values are copied into this instance's fields. After the loop
                        // the object holds the last item's data. No output parameter is declared
                        // here, so sqAnulacaoliq is not copied or updated, and neither event is
                        // raised.
                        nuCnpj = ListAnulacaoLiquidacaoRestosApagar[i].NuCnpj;
                        dtAno = ListAnulacaoLiquidacaoRestosApagar[i].DtAno;
                        tpRestosapagar = ListAnulacaoLiquidacaoRestosApagar[i].TpRestosapagar;
                        nuEmpenho = ListAnulacaoLiquidacaoRestosApagar[i].NuEmpenho;
                        dtAnoempenho = ListAnulacaoLiquidacaoRestosApagar[i].DtAnoempenho;
                        nuLiquidacao = ListAnulacaoLiquidacaoRestosApagar[i].NuLiquidacao;
                        nuProcesso = ListAnulacaoLiquidacaoRestosApagar[i].NuProcesso;
                        dtAnulacao = ListAnulacaoLiquidacaoRestosApagar[i].DtAnulacao;
                        vlAnulacao = ListAnulacaoLiquidacaoRestosApagar[i].VlAnulacao;
                        dsMotivo = ListAnulacaoLiquidacaoRestosApagar[i].DsMotivo;
                        dtAnomes = ListAnulacaoLiquidacaoRestosApagar[i].DtAnomes;
                        #endregion
                        cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        cfLocal._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                        cfLocal._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                        cfLocal._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                        cfLocal._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                        cfLocal._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                        cfLocal._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                        cfLocal._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                        cfLocal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                        cfLocal._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                        cfLocal._ixvivexExecProcedure("dbo.pi_Anulacao_liquidacao_restos_apagar");
                        // One log entry per item, written while the instance carries that item's
                        // values.
                        GravarLogEvento(Evento.Incluir);
                    }
                
            	
                // Reached only if every item was inserted. Any failure skips it and goes to catch.
                cfLocal.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cfLocal.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza o Objeto no Banco de Dados
        /// </summary>
        public void Atualizar()
        {
            // No transaction is started and nothing here calls FecharConexao. Parameters are added
            // without first clearing what cfLocal already holds.
            try
            {
                clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();
                
                //Parametro De Entrada
                cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The row is identified by all three key parts. SqAnulacaoliq must already be set,
                // either by the caller or by an earlier Inserir.
                cfLocal._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, sqAnulacaoliq);
                cfLocal._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                cfLocal._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                cfLocal._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                cfLocal._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                cfLocal._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                cfLocal._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                cfLocal._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                cfLocal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                cfLocal._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

    			// Every column is sent as the instance currently holds it, so fields left null go
    			// to the procedure as they are.
    			cfLocal._ixvivexExecProcedure("dbo.pa_Anulacao_liquidacao_restos_apagar");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui o Objeto no Banco de Dados
        /// </summary>
        public void Excluir()
        {
            // Sends only the three key parameters. Like Atualizar, it neither starts a transaction
            // nor closes the connection.
            try
            {
                clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();
                cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                cfLocal._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, sqAnulacaoliq);

                cfLocal._ixvivexExecProcedure("dbo.pe_Anulacao_liquidacao_restos_apagar");
                // Logged only after the procedure returned without throwing.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui uma Lista no Banco de Dados
        /// </summary>
        public void Excluir(List<AnulacaoLiquidacaoRestosApagar> ListAnulacaoLiquidacaoRestosApagar)
        {
            // Se não tiver acessoDados vou usar esse cf
            clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();

            // Every delete in the list runs between one IniciarTransacao and one
            // FinalizarTransacao. A failure on any item skips FinalizarTransacao.
            try
            {
                cfLocal.IniciarTransacao();
                for (int i = 0; i < ListAnulacaoLiquidacaoRestosApagar.Count; i++)
                {
                    #region Zera Parametros
                    // Clearing before each item keeps the previous item's key parameters from
                    // being sent again.
                    cfLocal.Parametros.Clear();
                    // Only the three key fields are copied from the item. The other fields of this
                    // instance keep whatever they held before.
                    nuCnpj = ListAnulacaoLiquidacaoRestosApagar[i].NuCnpj;
                    dtAno = ListAnulacaoLiquidacaoRestosApagar[i].DtAno;
                    sqAnulacaoliq = ListAnulacaoLiquidacaoRestosApagar[i].SqAnulacaoliq;
                    #endregion
                    cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    cfLocal._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, sqAnulacaoliq);

                    cfLocal._ixvivexExecProcedure("dbo.pe_Anulacao_liquidacao_restos_apagar");
                    // One log entry per item, written after that item's delete.
                    GravarLogEvento(Evento.Excluir);
                }
                
                cfLocal.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cfLocal.FecharConexao();
            }
        }

        /// <summary>
        /// Verifica se o Chave Existe no Banco de Dados 
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            
            // There is no try/catch here, so database exceptions reach the caller with their
            // original type.
            bool result = false;

            // An empty Hashtable returns false without touching the database. A null Hashtable
            // throws on Count.
            if (keys.Count > 0)
            {
                clsAcessoDados cf = new clsAcessoDados();
            
				// Each key becomes "@" + key, with the value's ToString. The key names must match
				// the procedure's parameter names.
				foreach (object Key in keys.Keys)
				{
					cf._ixvivexAddParametro("@" + Key.ToString() , keys[Key].ToString());				
				}
				
				cf._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				cf._ixvivexExecProcedure("dbo.pc_Anulacao_liquidacao_restos_apagar_Existe");

				// True only when the return value's text is exactly "1". Any other value gives
				// false.
				result =  cf.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			
            return result;
        }

        /// <summary>
        /// Busca Objetos no Banco de Dados Recebe um String para ser usada em um Where
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados cf = new clsAcessoDados();
                // The busca text is passed unchanged as one VarChar parameter. What the procedure
                // does with it is up to the procedure.
                cf._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each call uses a new clsAcessoDados, independent of any instance's AcessoDados.
                return cf._ixvivexGetDataTable("dbo.pc_Anulacao_liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Busca Objetos no Banco de Dados Recebe um String para ser usada em um Where
        /// </summary>
        public static DataTable Consultar(string busca , Hashtable keys)
        {
            try
            {
                clsAcessoDados cf = new clsAcessoDados();
                cf._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// Extra filters are sent in addition to @busca, one parameter per key, with each
				// value converted by ToString.
				foreach (object Key in keys.Keys)
				{
					cf._ixvivexAddParametro("@" + Key.ToString() , keys[Key].ToString());				
				}

                return cf._ixvivexGetDataTable("dbo.pc_Anulacao_liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca Objetos no Banco de Dados Recebe um String para ser usada em um Where
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados cf = new clsAcessoDados();
                cf._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Nothing here closes cf, because a SqlDataReader needs its connection open while
                // it is read. The caller owns the reader and must close it.
                return cf._ixvivexGetDataReader("dbo.pc_Anulacao_liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Busca Objetos no Banco de Dados Recebe um String para ser usada em um Where
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca , Hashtable keys)
        {
            try
            {
                clsAcessoDados cf = new clsAcessoDados();
                cf._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// Same key handling as Consultar: "@" + key, with the value's text.
				foreach (object Key in keys.Keys)
				{
					cf._ixvivexAddParametro("@" + Key.ToString() , keys[Key].ToString());				
				}

                return cf._ixvivexGetDataReader("dbo.pc_Anulacao_liquidacao_restos_apagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        

	
		/// <summary>
		/// Runs on the caller's D rather than a new object, so it can be called from an
		/// AntesDeInserir handler inside that transaction. Its parameters are added to whatever D
		/// already holds.
		/// </summary>
		public static int GerarNumeroProcesso(clsAcessoDados D , string nu_cnpj, string dt_ano)
		{
		
			try
			{
								
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
		
				// The single value returned is parsed from its text. For example, "42" gives 42,
				// while a null or non-numeric result throws and is rethrown as a plain Exception.
				return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoAnulLiqRP").ToString());
				
	        }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		
		}
		
		/// <summary>
        /// Busca Objetos no Banco de Dados Recebe um String para ser usada em um Where
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados cf = new clsAcessoDados();
                cf._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object Key in keys.Keys)
				{
					cf._ixvivexAddParametro("@" + Key.ToString() , keys[Key].ToString());				
				}

                // Same parameters as Consultar(busca, keys), but a different procedure produces
                // the table.
                return cf._ixvivexGetDataTable("dbo.pd_ConsAnulacao_liquidacao_RestosApagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém Objetos no Banco de Dados
        /// </summary>
        public DataTable ObterAnulacaoliquidacaoRestosApagar()
        {
            try
            {
                // Always creates a new clsAcessoDados, even when AcessoDados is set on the
                // instance.
                clsAcessoDados cf = new clsAcessoDados();

                cf._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cf._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The key comes from this instance's fields, so NuCnpj, DtAno and SqAnulacaoliq
                // must be set before the call.
                cf._ixvivexAddParametro("@sq_anulacaoLiq" , SqlDbType.Int, sqAnulacaoliq);

                return cf._ixvivexGetDataTable("dbo.pd_ObterAnulacao_liquidacao_RestosApagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
		public static DataTable ConsultarListagem(Hashtable keys)
		{
		
			try
			{
								
				clsAcessoDados D = new clsAcessoDados();
				// Only the keys are sent, with no @busca. An empty Hashtable calls the procedure
				// with no parameters.
				foreach (object Key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pd_ListAnularLiquidacaoRP");
				
	        }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		
		}
		
		/// <summary>
		/// Builds parameters from keys the same way as ConsultarListagem, then returns a table from
		/// another procedure.
		/// </summary>
		public static DataTable ObterResumo(Hashtable keys)
        {
            try
            {
                clsAcessoDados cf = new clsAcessoDados();
                foreach (object Key in keys.Keys)
				{
					cf._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
				}

                return cf._ixvivexGetDataTable("dbo.pd_ObterResumoAnulLiqRp");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            
            
		}

        public bool AlterarProcesso(string nuProcessoNovo)
        {
        
            clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();
            bool result = false;
            
            try
            {
                // Although the event is named for inserting, AntesDeInserir is raised here too,
                // inside the transaction.
                cfLocal.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(cfLocal, this);
                }
                
                cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The record's sequence is sent under the parameter name @sq_empenho, and the
                // current nuProcesso is sent as the previous number.
                cfLocal._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacaoliq);
                cfLocal._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                cfLocal._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                cfLocal._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                // The same literal is passed by InserirCompleto to the document-number procedure,
                // so both calls name the same kind of process.
                cfLocal._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoLiquidacaoRP");

               

                cfLocal._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
                // The bit output is read as text and parsed. "True" or "False" parse, while an
                // empty value throws. The instance's nuProcesso is not changed to nuProcessoNovo.
                result = Boolean.Parse(cfLocal.Parametros["@fl_alterado"].Value.ToString());
                


                cfLocal.FinalizarTransacao();

                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so its type is kept but the stack trace
                // restarts here. There is no finally, so the connection is not closed by this
                // method.
                throw ex;
            }
		
            // Returns the procedure's @fl_alterado flag and stays false only if the assignment
            // above was never reached.
            return result;			
        
        }

        
        public void InserirCompleto()
        {
            // Se não tiver acessoDados vou usar esse cf
            clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();

            // Follows the same sequence as Inserir(), except that the process number is generated
            // first and a different insert procedure is called.
            try
            {
                cfLocal.IniciarTransacao();
                
                if (AntesDeInserir != null)
                {
                	AntesDeInserir(cfLocal , this);
                }

                // Clearing removes any parameters that AntesDeInserir handlers left on cfLocal
                // before the number is requested.
                cfLocal.Parametros.Clear();
                cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                cfLocal._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtAnulacao);
                cfLocal._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar,"AnulacaoLiquidacaoRP");

                // Overwrites nuProcesso with the generated value before the insert, so any
                // NuProcesso the caller set is replaced. A null result throws here, which ends up
                // in catch.
                nuProcesso = cfLocal._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

              
                //Parametros De Entrada e Saida
                cfLocal.Parametros.Clear();
                // Parameters are cleared again, so only the insert's own parameters plus this
                // output reach pd_InserirAnulacaoLiquidacaoRP.
                cfLocal._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, ParameterDirection.Output);
                cfLocal.Parametros["@sq_anulacaoliq"].Size = 4;

                //Parametros De Entrada
                cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                cfLocal._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                cfLocal._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                cfLocal._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                cfLocal._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                cfLocal._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                cfLocal._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                cfLocal._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                cfLocal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                cfLocal._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                // Generating the number and the insert both run in the one transaction opened
                // above.
                cfLocal._ixvivexExecProcedure("dbo.pd_InserirAnulacaoLiquidacaoRP");
                
                // Recupera valor(es) de saida.
                sqAnulacaoliq = Convert.ToInt32(cfLocal.Parametros["@sq_anulacaoliq"].Value.ToString());
                
                // By the time handlers run, both the generated nuProcesso and the new
                // sqAnulacaoliq are on the instance.
                if (DepoisDeInserir != null)
                {
                	DepoisDeInserir(cfLocal , this);
                }
                
                cfLocal.FinalizarTransacao();

                // Logs after FinalizarTransacao, like Inserir(). The finally block then closes
                // cfLocal.
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cfLocal.FecharConexao();
            }
        }
        
        
        /// <summary>
        /// Sends the same parameters as Atualizar to a different procedure. nuProcesso is sent as
        /// it stands and is not regenerated. There is no transaction and no FecharConexao here.
        /// </summary>
        public void AtualizarCompleto()
        {
            try
            {
                clsAcessoDados cfLocal = acessoDados != null ? acessoDados : new clsAcessoDados();
                
                //Parametro De Entrada
                cfLocal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                cfLocal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                cfLocal._ixvivexAddParametro("@sq_anulacaoliq", SqlDbType.Int, sqAnulacaoliq);
                cfLocal._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar);
                cfLocal._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho);
                cfLocal._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho);
                cfLocal._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao);
                cfLocal._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                cfLocal._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                cfLocal._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                cfLocal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                cfLocal._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

    			cfLocal._ixvivexExecProcedure("dbo.pd_AtualizarAnulacaoLiquidacaoRP");
                // Logged only if the procedure did not throw. Failures are rethrown as a plain
                // Exception carrying only the message.
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        
    }
}
