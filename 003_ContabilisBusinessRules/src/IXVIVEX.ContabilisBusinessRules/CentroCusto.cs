/*
 * Represents one row of the centro_custo table, keyed by CNPJ and cost-centre code, and maps
 * insert, update, delete, an existence check and several queries onto stored procedures through
 * clsAcessoDados. Instance methods send the private fields as procedure parameters. The list
 * overloads copy each item's values into this instance's fields before sending them, so afterwards
 * the instance holds the last item's values. Both Inserir overloads and the list Excluir run
 * inside a transaction and close the connection in finally; Atualizar and the single Excluir do
 * neither. Static queries build a fresh clsAcessoDados on every call.
 */
#region Bibliotecas

using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom;
using System.Collections;

using _ixvivex.Dados;
using _ixvivex.Dominus;

#endregion

namespace _ixvivex.ContabilisBusinessRules
{
    public class CentroCusto
    {
        #region Propriedades
		
		/// <summary>
		/// Column names of the two key columns, in the same order as the two properties marked
		/// PrimaryKey below.
		/// </summary>
		private string[] keysName = new string[2]{"nu_cnpj","cd_centroCusto"};
		
		// Variável da conexão com o banco de dados
        private clsAcessoDados acessoDados                  = null;
        /// <summary>
        /// Set through NuCnpj it is null or trimmed, but the list overloads assign it directly from
        /// each item.
        /// </summary>
        private       string            nuCnpj                      = null;
        private       int               cdCentrocusto               ;
        private       int?              cdCentrocustosuperior       ;
        private       string            nmCentrocusto               = null;

        /// <summary>
        /// Both handler types receive the clsAcessoDados that Inserir is using, so commands a
        /// handler runs go through the same open transaction as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CentroCusto c);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CentroCusto c);

        /// <summary>
        /// Raised only by the parameterless Inserir, never by the list overload, and only when at
        /// least one handler is attached.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Associa a conexao desta instância a uma outra criada fora. Assim, várias classes de negócio poderão ser utilizadas 
        /// em um única conexão com o banco de dados.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            // When set, every instance method uses this object instead of creating its own. Both
            // Inserir overloads and the list Excluir still call FecharConexao on it in finally, so
            // a shared object is closed after those calls.
            set
            {
                acessoDados = value;
            }

            get
            {
                return acessoDados;
            }
        }
		[_ixvivex.Dados.PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }

            set
            {
                // Null or empty becomes null, anything else is trimmed: "  123  " becomes "123",
                // while "   " passes IsNullOrEmpty and trims to an empty string, not null.
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
		[_ixvivex.Dados.PrimaryKey]
        public int CdCentrocusto
        {
            get
            {
                return cdCentrocusto;
            }

            set
            {
                cdCentrocusto = value;
            }
        }
        /// <summary>
        /// Nullable because a cost centre may have no parent; the value goes to the insert and
        /// update procedures as it is.
        /// </summary>
        public int? CdCentrocustosuperior
        {
            get
            {
                return cdCentrocustosuperior;
            }

            set
            {
                cdCentrocustosuperior = value;
            }
        }
        public string NmCentrocusto
        {
            get
            {
                return nmCentrocusto;
            }

            set
            {
                // Same rule as NuCnpj: null or empty is stored as null, other text is trimmed.
                nmCentrocusto = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private DateTime? dtDesativacao;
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

        #endregion

        #region Métodos da Log

        // Grava o log para todos os métodos Inserir, Atualizar, Excluir
        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance, so it records whatever the fields hold at the moment of
            // the call; the list loops log after copying each item into the fields for that
            // reason.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion
		
        #region Métodos de inserção
        /// <summary>
        /// Insere uma nova linha na tabela centro_custo
        /// </summary>
        public void Inserir()
        {
            // Without an injected object a new connection is made, which the finally block closes.
            clsAcessoDados objetoAcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Nova) : acessoDados;

            try
            {
                objetoAcessoDados.IniciarTransacao();

                // The handler runs after the transaction has begun but before the parameters are
                // built, so work it does is committed or lost together with the insert.
                if (AntesDeInserir != null)
                    AntesDeInserir(objetoAcessoDados, this);

                // Clears anything a handler left in Parametros, so only the five insert parameters
                // reach pi_Centro_custo.
                objetoAcessoDados.Parametros.Clear();
                objetoAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
                objetoAcessoDados._ixvivexAddParametro("@cd_centrocusto",SqlDbType.Int,cdCentrocusto);
                objetoAcessoDados._ixvivexAddParametro("@cd_centrocustosuperior",SqlDbType.Int,cdCentrocustosuperior);
                objetoAcessoDados._ixvivexAddParametro("@nm_centrocusto",SqlDbType.VarChar,nmCentrocusto);
                objetoAcessoDados._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
                objetoAcessoDados._ixvivexExecProcedure("dbo.pi_Centro_custo");
                
                if (DepoisDeInserir != null)
                    DepoisDeInserir(objetoAcessoDados, this);

                // The log is written after the commit, so a failure in GravarLogEvento still
                // raises an exception even though the row is already saved.
                objetoAcessoDados.FinalizarTransacao();
		        // Grava o log
		        GravarLogEvento(Evento.Inserir);

            }
            catch (Exception e)
            {
                // The new exception carries only the message; the original type, stack trace and
                // inner exception do not reach the caller.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, closing either the new or the injected
                // connection.
                objetoAcessoDados.FecharConexao();
            }
        }
		
		/// <summary>
        /// Insere uma nova linha na tabela centro_custo
        /// </summary>
        public void Inserir(List<CentroCusto> ListCentroCusto,Hashtable keysExclusao)
        {
            clsAcessoDados objetoAcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Nova) : acessoDados;

            try
            {
                objetoAcessoDados.IniciarTransacao();
				
				// A null keysExclusao throws here and is rethrown by the catch. When non-empty,
				// each entry becomes a text parameter named "@" plus the key, so key "nu_cnpj"
				// with value "123" sends @nu_cnpj = "123" to pe_Centro_custo before any insert,
				// inside the same transaction.
				if(keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
					 {
						// A null value in the table makes ToString throw, which aborts the whole
						// call.
						objetoAcessoDados._ixvivexAddParametro("@"+key.ToString(),keysExclusao[key].ToString());                   
					 }
					objetoAcessoDados._ixvivexExecProcedure("dbo.pe_Centro_custo");
				}

                // An empty list still commits whatever pe_Centro_custo did above.
                for (int i = 0; i < ListCentroCusto.Count; i++)
                {
                    // Clears the previous item's parameters, and on the first pass the exclusion
                    // parameters, so each call to pi_Centro_custo sees exactly five.
                    objetoAcessoDados.Parametros.Clear();
                    // Values are copied as stored on the item, without passing through this
                    // instance's setters again.
                    nuCnpj                       = ListCentroCusto[i].NuCnpj;
                    cdCentrocusto                = ListCentroCusto[i].CdCentrocusto;
                    cdCentrocustosuperior        = ListCentroCusto[i].CdCentrocustosuperior;
                    nmCentrocusto                = ListCentroCusto[i].NmCentrocusto;
                    dtDesativacao                = ListCentroCusto[i].DtDesativacao;
                    objetoAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
                    objetoAcessoDados._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, cdCentrocusto);
                    objetoAcessoDados._ixvivexAddParametro("@cd_centrocustosuperior", SqlDbType.Int, cdCentrocustosuperior);
                    objetoAcessoDados._ixvivexAddParametro("@nm_centrocusto", SqlDbType.VarChar, nmCentrocusto);
                    objetoAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);                    
                    objetoAcessoDados._ixvivexExecProcedure("dbo.pi_Centro_custo");
                    // Grava o log
                    GravarLogEvento(Evento.Inserir);
                }

                objetoAcessoDados.FinalizarTransacao();
		        

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                objetoAcessoDados.FecharConexao();
            }
        }

        #endregion
        
        #region Eventos
        /// <summary>
        /// Atualiza na base de dados a linha da tabela centro_custo
        /// </summary>
        public void Atualizar( )
        {
            try
            {
                // The parameterless constructor is used instead of Conexao.Nova, no transaction is
                // begun, and the connection is not closed here. Parameters are added without
                // clearing Parametros first.
                clsAcessoDados objetoAcessoDados = acessoDados == null ? new clsAcessoDados() : acessoDados;
                objetoAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
                objetoAcessoDados._ixvivexAddParametro("@cd_centrocusto",SqlDbType.Int, cdCentrocusto);
                objetoAcessoDados._ixvivexAddParametro("@cd_centrocustosuperior",SqlDbType.Int, cdCentrocustosuperior);
                objetoAcessoDados._ixvivexAddParametro("@nm_centrocusto",SqlDbType.VarChar, nmCentrocusto);
                objetoAcessoDados._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, dtDesativacao);
                // All five columns are sent; the row to change is identified by the procedure from
                // the two key parameters.
                objetoAcessoDados._ixvivexExecProcedure("dbo.pa_Centro_custo");
		        // Grava o log
		        GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Exclui todos as linhas que correspondem a chave primaria da tabela centro_custo
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Like Atualizar, this uses the default constructor, without a transaction or a
                // close call.
                clsAcessoDados objetoAcessoDados = acessoDados == null ? new clsAcessoDados() : acessoDados;
                objetoAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
                objetoAcessoDados._ixvivexAddParametro("@cd_centrocusto",SqlDbType.Int, cdCentrocusto);
                // Only the two key fields are sent, so the other fields may hold any value when
                // this is called.
                objetoAcessoDados._ixvivexExecProcedure("dbo.pe_Centro_custo");
                // Grava o log
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
				
		/// <summary>
        /// Exclui todos as linhas que correspondem a chave primaria da tabela centro_custo
        /// </summary>
        public void Excluir(List<CentroCusto> ListCentroCusto)
        {
            // Deletes every listed row in one transaction; an empty list just begins and ends the
            // transaction.
            clsAcessoDados objetoAcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Nova) : acessoDados;

            try
            {
                objetoAcessoDados.IniciarTransacao();
                
                for (int i = 0; i < ListCentroCusto.Count; i++)
                {
                    objetoAcessoDados.Parametros.Clear();
                    // Only the key fields are overwritten; name, parent code and deactivation date
                    // keep their earlier values and go to the log as they are.
                    nuCnpj                    = ListCentroCusto[i].NuCnpj;
                    cdCentrocusto             = ListCentroCusto[i].CdCentrocusto;
                    objetoAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar, nuCnpj);
                    objetoAcessoDados._ixvivexAddParametro("@cd_centrocusto",SqlDbType.Int, cdCentrocusto);
                    objetoAcessoDados._ixvivexExecProcedure("dbo.pe_Centro_custo");
                    // Grava o log
                    GravarLogEvento(Evento.Excluir);
                }

                objetoAcessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                objetoAcessoDados.FecharConexao();
            }
        }

        #endregion
		
        #region Verificações

        /// <summary>
        /// Verifica se o item requisitado existe no banco de dados
        /// </summary>
        /// <param name="keys">Chaves do item procurado</param>
        /// <returns>TRUE se existe el FALSE se não existe</returns>		
		public static bool Existe(Hashtable keys)
        {
            // An empty key table returns false without touching the database.
            bool retorno = false;
			
			if(keys.Count > 0)
			{
					clsAcessoDados objetoAcessoDados = new clsAcessoDados();
				
					foreach (object key in keys.Keys)
					 {
										  // Each key becomes "@" plus its name, with the value
										  // sent as text through the two-argument overload.
										  objetoAcessoDados._ixvivexAddParametro("@"+key.ToString(),keys[key].ToString());
					 }
					// Captures the procedure's RETURN value; it is added after the keys so the
					// search parameters are not affected.
					objetoAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);            
					objetoAcessoDados._ixvivexExecProcedure("dbo.pc_Centro_custo_Existe");
	
					// Only a value whose text is "1" gives true; 0 or any other code gives false.
					retorno = objetoAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
            
            return retorno;
        }
		
        #endregion
		
        #region Métodos de consulta
        /// <summary>
        /// Obtém os dados de CentroCusto
        /// </summary>
        /// <param name="busca">Parametro a ser utilizado para procurar CentroCusto</param>
        /// <returns>Retorna um DataTable com os dados do CentroCusto</returns>
        public static DataTable Consultar(string busca)
        {
            // Static: a new clsAcessoDados is made per call, so AcessoDados set on an instance
            // plays no part here.
            try
            {
                clsAcessoDados objetoAcessoDados = new clsAcessoDados();
                objetoAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objetoAcessoDados._ixvivexGetDataTable("dbo.pc_Centro_custo");
            }
            catch(Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objetoAcessoDados = new clsAcessoDados();
                objetoAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    objetoAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return objetoAcessoDados._ixvivexGetDataTable("dbo.pc_Centro_custo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader rather than a filled table; the caller reads it and should close
        /// it when done.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados objetoAcessoDados = new clsAcessoDados();
                objetoAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objetoAcessoDados._ixvivexGetDataReader("dbo.pc_Centro_custo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Combines the reader return of ConsultarReader with the extra key parameters of the
        /// two-argument Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objetoAcessoDados = new clsAcessoDados();
                objetoAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    objetoAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return objetoAcessoDados._ixvivexGetDataReader("dbo.pc_Centro_custo");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion

        #region Novos Eventos

        /// <summary>
        /// Obtém os dados de Custo
        /// </summary>
        /// <param name="busca">Parametro obrigatorio para procurar Centro Custo</param>
        /// <returns>Retorna um DataTable com os dados do Centro Custo</returns>
        public static DataTable ConsultarCusto(string busca, Hashtable keys)
        {
            // Same parameter building as Consultar with keys, but calls pd_ConsCentroCusto instead
            // of pc_Centro_custo.
            try
            {
                clsAcessoDados objetoAcessoDados = new clsAcessoDados();
                objetoAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    objetoAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return objetoAcessoDados._ixvivexGetDataTable("dbo.pd_ConsCentroCusto");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Obtém os dados de Custo
        /// </summary>
        /// <param name="busca">Parametro obrigatorio para procurar Custo Superior</param>
        /// <returns>Retorna um DataTable com os dados do Custo</returns>
        public static DataTable ConsultarCustoSuperior(string busca, Hashtable keys)
        {
            // Identical to ConsultarCusto except that it calls pd_ConsCentroCustoSuperior; the
            // caller's busca and keys are passed unchanged.
            try
            {
                clsAcessoDados objetoAcessoDados = new clsAcessoDados();
                objetoAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    objetoAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return objetoAcessoDados._ixvivexGetDataTable("dbo.pd_ConsCentroCustoSuperior");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion
    }
}
