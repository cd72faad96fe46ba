/*
 * Stores and queries records of annulled company payments through SQL Server stored procedures,
 * keyed by CNPJ, year and a sequence number. Each instance holds one record's column values in
 * fields. Instance methods send those values as parameters to the insert, update and delete
 * procedures, while static methods run lookups, existence checks and report queries. Writing
 * methods reuse the clsAcessoDados held in AcessoDados when it is set and otherwise create their
 * own; Inserir, AlterarProcesso and the list methods run their work between IniciarTransacao and
 * FinalizarTransacao and call FecharConexao in finally. Each successful write calls
 * GravarLogEvento afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One instance maps to one row, but the list-based methods overwrite its fields item by item,
    /// so an instance used for a batch ends up holding the last item's values.
    /// </summary>
    public class AnulacaoPagamentoEmpresa
    {
        // Declaracao do Event Handler
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoPagamentoEmpresa E);
        /// <summary>
        /// Both handler types receive the same clsAcessoDados that the insert is using, so any
        /// commands they run go through the connection and transaction opened by the caller of the
        /// event.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoPagamentoEmpresa E);

        // Eventos
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When set, the write methods run on this object instead of creating their own, so a
        /// caller can group several writes on one object. Inserir, AlterarProcesso and the list
        /// methods still call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;  public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

        //  nu_cnpj
        private string nuCnpj = null;   
        [PrimaryKey]    
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        //  dt_ano
        private string dtAno = null;   
        [PrimaryKey]    
        public string DtAno { get { return dtAno; } set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        //  sq_anulacaopag
        private int sqAnulacaopag;  
        [PrimaryKey]    
        public int SqAnulacaopag { get { return sqAnulacaopag; } set { sqAnulacaopag = value; } }

        //  dt_anopagamento
        private string dtAnopagamento = null;   
        public string DtAnopagamento { get { return dtAnopagamento; } set { dtAnopagamento = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        //  sq_notapagamento
        private int? sqNotapagamento; 
        public int? SqNotapagamento { get { return sqNotapagamento; } set { sqNotapagamento = value; } }

        //  nu_processo
        private int? nuProcesso; 
        public int? NuProcesso { get { return nuProcesso; } set { nuProcesso = value; } }

        //  dt_anulacao
        private DateTime? dtAnulacao;   
        public DateTime? DtAnulacao { get { return dtAnulacao; } set { dtAnulacao = value; } }

        //  vl_anulacao
        private double? vlAnulacao; 
        public double? VlAnulacao { get { return vlAnulacao; } set { vlAnulacao = value; } }

        //  ds_motivo
        private string dsMotivo = null;   
        public string DsMotivo { get { return dsMotivo; } set { dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        //  dt_anomes
        private string dtAnomes = null;   
        public string DtAnomes { get { return dtAnomes; } set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        //  dt_anocontasapagar
        private string dtAnocontasapagar = null;   
        public string DtAnocontasapagar { get { return dtAnocontasapagar; } set { dtAnocontasapagar = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        //  sq_contasapagar
        private int? sqContasapagar; 
        public int? SqContasapagar { get { return sqContasapagar; } set { sqContasapagar = value; } }


        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_anulacaoPag" };

        /// <summary>
        /// Log receives this instance, so it sees the field values current at the moment of the
        /// call. The list loops set the fields for each item before logging, so each entry matches
        /// the item just written.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

		public void Inserir()
		{
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao); 			
			
			try
			{				
				// The transaction is opened before AntesDeInserir fires, so work done by the
				// handlers commits or fails together with the insert.
				D.IniciarTransacao();

                //dispara o evento
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing drops parameters left on a shared acessoDados by earlier calls, which
                // would otherwise also be sent to this procedure.
                D.Parametros.Clear();

                // The procedure generates the sequence number and returns it through this output
                // parameter; Size 4 is the byte width of an int.
                D._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, ParameterDirection.Output); 	
                D.Parametros["@sq_anulacaopag"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_anopagamento", SqlDbType.VarChar, dtAnopagamento);
                D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, sqNotapagamento);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);

				D._ixvivexExecProcedure("dbo.pi_Anulacao_pagamento_empresa");

				// The generated key is read before DepoisDeInserir fires, so those handlers
				// already see the new SqAnulacaopag. A DBNull output turns into "" here, and
				// Convert.ToInt32 then throws, so the insert never reaches FinalizarTransacao.
				sqAnulacaopag = Convert.ToInt32(D.Parametros["@sq_anulacaopag"].Value.ToString());
				
                // dispara o evento
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

				// Logging follows FinalizarTransacao, so an insert that fails earlier is never
				// logged.
				D.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
			}
			catch(Exception ex)
			{
				// Callers receive a plain Exception that carries only the original message,
				// without the original type or inner exception. Code that catches this must catch
				// Exception, not SqlException.
				throw new Exception(ex.Message);		
			}
			finally
			{
				// Runs after success and after failure, and also runs on a caller-supplied
				// acessoDados.
				D.FecharConexao();
			}
		}
	
		/// <summary>
		/// Insere uma lista de n..objetot
		/// </summary>
		/// <param name="Lista de n..Objetos"></param>
        public void Inserir(List<AnulacaoPagamentoEmpresa> ListAnulacaoPagamentoEmpresa, Hashtable keysExclusao)
		{
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao); 			
          
			try
			{
                D.IniciarTransacao();               
                
                // A null keysExclusao throws here, and an empty one skips the delete step.
                // Otherwise each key becomes a string parameter named "@" plus the key, so
                // "nu_cnpj" is sent as "@nu_cnpj". The delete procedure then runs once, in the
                // same transaction, before any insert.
                if(keysExclusao.Count > 0)
                {                    
                    foreach(object key in keysExclusao.Keys) 
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Anulacao_pagamento_empresa");
                }

                // Items are inserted in list order. No events fire here and the generated sequence
                // number is not read back, so list items keep whatever SqAnulacaopag they already
                // had. An empty list commits only the delete step.
                for (int i = 0; i < ListAnulacaoPagamentoEmpresa.Count; i++)
                {
                    // Clearing on each pass gives every call only the current item's parameters,
                    // and it also removes the delete keys added before the loop.
                    D.Parametros.Clear();

                    // Valores
                    nuCnpj = ListAnulacaoPagamentoEmpresa[i].NuCnpj;
                    dtAno = ListAnulacaoPagamentoEmpresa[i].DtAno;
                    dtAnopagamento = ListAnulacaoPagamentoEmpresa[i].DtAnopagamento;
                    sqNotapagamento = ListAnulacaoPagamentoEmpresa[i].SqNotapagamento;
                    nuProcesso = ListAnulacaoPagamentoEmpresa[i].NuProcesso;
                    dtAnulacao = ListAnulacaoPagamentoEmpresa[i].DtAnulacao;
                    vlAnulacao = ListAnulacaoPagamentoEmpresa[i].VlAnulacao;
                    dsMotivo = ListAnulacaoPagamentoEmpresa[i].DsMotivo;
                    dtAnomes = ListAnulacaoPagamentoEmpresa[i].DtAnomes;
                    dtAnocontasapagar = ListAnulacaoPagamentoEmpresa[i].DtAnocontasapagar;
                    sqContasapagar = ListAnulacaoPagamentoEmpresa[i].SqContasapagar;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@dt_anopagamento", SqlDbType.VarChar, dtAnopagamento);
                    D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, sqNotapagamento);
                    D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                    D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                    D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                    D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
                    D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);

		
					D._ixvivexExecProcedure("dbo.pi_Anulacao_pagamento_empresa");

                    GravarLogEvento(Evento.Inserir);
                }
				
                // Reached only after every item is inserted; an exception in any pass skips it and
                // goes to the catch.
                D.FinalizarTransacao();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);		
			}
			finally
			{
				D.FecharConexao();
			}
		}

		
		/// <summary>
		/// Updates the row named by the three key fields with all current field values. When no
		/// clsAcessoDados is shared it uses the default constructor, and it calls neither the
		/// transaction methods nor FecharConexao itself.
		/// </summary>
		public void Atualizar()
		{
			try 
			{
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
                D._ixvivexAddParametro("@dt_anopagamento", SqlDbType.VarChar, dtAnopagamento);
                D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, sqNotapagamento);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);

                D._ixvivexExecProcedure("dbo.pa_Anulacao_pagamento_empresa");

                GravarLogEvento(Evento.Atualizar);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);		
			}
		}

        /// <summary>
        /// Deletes the single row addressed by NuCnpj, DtAno and SqAnulacaopag, using the same
        /// procedure the list methods use for deletion.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);

                D._ixvivexExecProcedure("dbo.pe_Anulacao_pagamento_empresa");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// exclui os registros passados como parametro
		/// </summary>
		/// <param name="Lista com n.. objetos"></param>
		public void Excluir(List<AnulacaoPagamentoEmpresa> ListAnulacaoPagamentoEmpresa)
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao); 			
          
			try
			{
                D.IniciarTransacao();

                // Deletes items in list order inside one transaction; an empty list only opens and
                // finalizes the transaction.
                for (int i = 0; i < ListAnulacaoPagamentoEmpresa.Count; i++)
                {
                    D.Parametros.Clear();

                    // Valores
                    nuCnpj = ListAnulacaoPagamentoEmpresa[i].NuCnpj;
                    dtAno = ListAnulacaoPagamentoEmpresa[i].DtAno;
                    // Only the three key values are copied. The other fields of this instance keep
                    // their previous values, and the log entry sees those alongside the keys.
                    sqAnulacaopag = ListAnulacaoPagamentoEmpresa[i].SqAnulacaopag;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);

                    D._ixvivexExecProcedure("dbo.pe_Anulacao_pagamento_empresa");

                    GravarLogEvento(Evento.Excluir);
                }
               
                D.FinalizarTransacao();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);		
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Returns false without contacting the database when keys is empty. Otherwise each entry
		/// becomes a string parameter named "@" plus the key, and the result is true only when the
		/// procedure's return value reads as "1".
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool result = false;
			
			if (keys.Count > 0)
			{

				clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue); 
			
				D._ixvivexExecProcedure("dbo.pc_Anulacao_pagamento_empresa_Existe");

                result = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			
			return result;
		}

        /// <summary>
        /// Runs the lookup procedure with only the search text; the keyed overload below calls the
        /// same procedure with extra key filters.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca); 

                return D._ixvivexGetDataTable("dbo.pc_Anulacao_pagamento_empresa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Key values are sent as strings through ToString whatever their type, so a null value in
        /// keys throws before the query runs.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
           
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca); 

                // valores das chaves
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Anulacao_pagamento_empresa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Hands back a reader the caller must close or dispose after reading.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca); 

                return D._ixvivexGetDataReader("dbo.pc_Anulacao_pagamento_empresa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter scheme as the keyed Consultar, returning a reader the caller must close
        /// instead of a filled table.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca); 
                // valores das chaves
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Anulacao_pagamento_empresa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the caller's D, so the number is generated on the caller's connection and within
        /// any transaction open there, and the parameters are added to whatever D already holds.
        /// The single value the procedure returns is converted through its text, so 15 becomes "15"
        /// and then 15. A null result throws.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
        {
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);

                return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_gerarNumeroProcessoAnulPagEmp").ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Same key-to-parameter scheme as Consultar, but run against the procedure that returns
        /// the fuller report rows.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // valores das chaves
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterAnulacaoPagamentoEmpresa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///     AlterarProcesso
        /// </summary>
        /// 
        /// <returns></returns>
        public Boolean AlterarProcesso(int nuProcessoNovo)
        {
            // Moves this record from process NuProcesso to nuProcessoNovo through
            // pd_AlterarProcesso. The procedure receives the literal type "AnulacaoContasAPagar"
            // and gets SqAnulacaopag under the name @sq_empenho. The return value is the
            // procedure's output flag.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            Boolean retorno = false; 

            try
            {
                D.IniciarTransacao();

                //dispara o evento
                if (AntesDeInserir != null)
                {
                    // AntesDeInserir handlers also run here, before the process change and inside
                    // the same transaction.
                    AntesDeInserir(D, this);
                }

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacaopag);
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output); 
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.Int, nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.Int, nuProcessoNovo);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoContasAPagar");

                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // A bit output comes back as a bool, and its text "True" or "False" is accepted by
                // bool.Parse. A DBNull output gives "", which throws FormatException before the
                // commit.
                retorno = bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());

                D.FinalizarTransacao();

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object itself, so callers keep its original type,
                // unlike the other methods that wrap the message.
                throw ex;
            }
            finally
            {
                D.FecharConexao();
            }

            // Reached only when no exception occurred; false means the procedure reported that
            // nothing changed.
            return retorno;
        }

        // Para abertura de processo - montagem do resumo
        public static DataTable ObterResumo(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // valores das chaves
                foreach (object key in keys.Keys)
                {
                    // Each key becomes a string parameter named "@" plus the key; which keys take
                    // effect is left to the procedure.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoAnulPagEmp");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }


	}
}
