/*
 * Holds one accounts-payable record, keyed by CNPJ, year and sequence number, and maps it to
 * stored procedures for insert, update, delete, an existence check and queries through
 * clsAcessoDados. Instance methods send the object's own fields as parameters. The list overloads
 * of Inserir and Excluir copy each item into this instance's fields before executing, so
 * afterwards the object holds the last item's values. When AcessoDados is set, instance methods
 * run on that object; otherwise each call creates its own, and the static queries always create
 * their own. Every write records an event through Log after its procedure runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using _ixvivex.Dominus;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ContasApagarAnterior
    {
		/// <summary>
		/// Column names of the three-part key, in the same order as the properties marked
		/// PrimaryKey.
		/// </summary>
		private string[] keysName = new string[] {
            "nu_cnpj", 
            "dt_ano", 
            "sq_contasApagar"
        };
		
		/// <summary>
		/// Raised only by the single-record Inserir, after the transaction is opened and before
		/// parameters are built; handlers receive the same clsAcessoDados that holds the open
		/// transaction.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, 
			ContasApagarAnterior c);
		/// <summary>
		/// Raised after the generated sequence number has been read into sqContasapagar but before
		/// FinalizarTransacao, so handlers can use the new key; an exception here skips both the
		/// commit call and the log.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, 
			ContasApagarAnterior c);
		
		/// <summary>
		/// Null means each write method builds its own access object; when set, Inserir and both
		/// list methods still call FecharConexao on it in their finally blocks.
		/// </summary>
		private _ixvivex.Dados.clsAcessoDados acessoDados = null;
		public _ixvivex.Dados.clsAcessoDados AcessoDados {
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		
		private string nuCnpj = null;
		[_ixvivex.Dados.PrimaryKey]
		public string NuCnpj {
			get { return nuCnpj; }
			// Null or empty becomes null, anything else is trimmed; whitespace-only input such as
			// "  " is not empty, so it is trimmed to "" and stored as "" rather than null.
			set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		private string dtAno = null;
		[_ixvivex.Dados.PrimaryKey]
		public string DtAno {
			get { return dtAno; }
			set { dtAno = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		private Int32 sqContasapagar;
		
		/// <summary>
		/// Filled by the single-record Inserir from the procedure's output parameter; Atualizar and
		/// Excluir send it together with NuCnpj and DtAno to identify the row.
		/// </summary>
		[_ixvivex.Dados.PrimaryKey]
		public Int32 SqContasapagar
		{
			get { return sqContasapagar; }
			set { sqContasapagar = value; }
		}
		
		private DateTime? dtEmissao;
		public DateTime? DtEmissao
		{
			get { return dtEmissao; }
			set { dtEmissao = value; }
		}
		
		private string nuCnpjcpffornecredor = null;
		public string NuCnpjcpffornecredor {
			get { return nuCnpjcpffornecredor; }
			set { nuCnpjcpffornecredor = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		private string cdContacontabil = null;
		public string CdContacontabil {
			get { return cdContacontabil; }
			set { cdContacontabil = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		private string dsHistorico = null;
		public string DsHistorico {
			get { return dsHistorico; }
			set { dsHistorico = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		/// <summary>
		/// Sent to the database as SqlDbType.Float.
		/// </summary>
		private double? vlContasapagar;
		public double? VlContasapagar
		{
			get { return vlContasapagar; }
			set { vlContasapagar = value; }
		}
		
		private string cdBanco = null;
		public string CdBanco {
			get { return cdBanco; }
			set { cdBanco = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		private string cdAgencia = null;
		public string CdAgencia {
			get { return cdAgencia; }
			set { cdAgencia = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		private string nuContacorrente = null;
		public string NuContacorrente {
			get { return nuContacorrente; }
			set { nuContacorrente = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		/// <summary>
		/// Sent as SqlDbType.Char, unlike the other text fields, which go as VarChar.
		/// </summary>
		private string nuTipooperacao = null;
		public string NuTipooperacao {
			get { return nuTipooperacao; }
			set { nuTipooperacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
        /// <summary>
        /// Método para gravação de log
        /// </summary>
        /// <param name="evento">Evento: 0, 1 ou 2</param>
        private void GravarLogEvento(Evento evento) {
            // Log is built from this instance, so it records the fields as they are at this
            // moment; in the list methods those are the values just copied from the current item.
            Log log = new Log(this);
            log.Gravar(evento);
        }

		/// <summary>
		/// Método para inserir os dados de Contas_apagar_anterior
		/// </summary>
		public void Inserir() {
			// Unlike Atualizar and Excluir, a locally built object here uses the
			// Conexao.Desconhecida constructor.
			_ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Desconhecida));
			
			try {
				acessoDados.IniciarTransacao();
				
                if (this.AntesDeInserir != null) {
					this.AntesDeInserir(acessoDados, this); }
					
				// Cleared so parameters added by AntesDeInserir handlers or by earlier calls on a
				// shared access object are not sent to the insert procedure.
				acessoDados.Parametros.Clear();
				// The sequence number is produced by the procedure and returned through this
				// 4-byte int output parameter, so any value already in sqContasapagar is ignored.
				acessoDados._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, ParameterDirection.Output);
				acessoDados.Parametros["@sq_contasapagar"].Size = 4;
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
				acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
				acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
				acessoDados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
				acessoDados._ixvivexAddParametro("@vl_contasapagar", SqlDbType.Float, this.vlContasapagar);
				acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
				acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
				acessoDados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
				acessoDados._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, this.nuTipooperacao);
				acessoDados._ixvivexExecProcedure("dbo.pi_Contas_apagar_anterior");
				// Read back via ToString then Convert.ToInt32; if the procedure leaves the output
				// as DBNull, ToString gives "" and the conversion throws a FormatException, which
				// reaches the catch below.
				this.sqContasapagar = Convert.ToInt32(acessoDados.Parametros["@sq_contasapagar"].Value.ToString());
				
				if (this.DepoisDeInserir != null) {
					this.DepoisDeInserir(acessoDados, this); }
				
				// Finalized before logging, so an exception thrown by the log leaves the insert
				// finalized but still propagates to the caller.
				acessoDados.FinalizarTransacao();

				// Grava o Log
				GravarLogEvento(Evento.Inclusão);
			} catch (Exception ex) {
				// Only the message is kept; callers get a plain Exception without the original
				// type or stack trace.
				throw new Exception(ex.Message);
			} finally {
				// Runs on both success and failure.
				acessoDados.FecharConexao();
			}
		}


        /// <summary>
        /// Método para inserir os dados de Contas_apagar_anterior
        /// </summary>
        /// <param name="ListContasApagarAnterior"></param>
        public void Inserir(List<ContasApagarAnterior> ListContasApagarAnterior, Hashtable keysExclusao)
        {
            // Deletes rows matching keysExclusao and inserts the list items inside one
            // transaction.
            _ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Desconhecida));

            try
            {
                acessoDados.IniciarTransacao();

                // With an empty table the delete step is skipped, and the items are only inserted.
                if (keysExclusao.Count > 0)
                {
                    foreach (object keys in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with "@" in front, so key "nu_cnpj"
                        // becomes "@nu_cnpj"; keys must match the delete procedure's parameter
                        // names, and values are sent as strings.
                        acessoDados._ixvivexAddParametro("@" + keys.ToString(), keysExclusao[keys].ToString());
                    }

                    // Uses the same delete procedure as Excluir, but with whatever subset of key
                    // columns the caller supplied, and before any insert.
                    acessoDados._ixvivexExecProcedure("dbo.pe_Contas_apagar_anterior");
                }

                for (int i = 0; i < ListContasApagarAnterior.Count; i++)
                {
                    // Clears the exclusion parameters before the first insert and the previous
                    // item's parameters on later passes.
                    acessoDados.Parametros.Clear();
                    // The item's fields are copied into this instance; SqContasapagar is not
                    // copied, and no @sq_contasapagar output is added here, so the generated
                    // numbers are never read back.
                    this.nuCnpj = ListContasApagarAnterior[i].NuCnpj;
                    this.dtAno = ListContasApagarAnterior[i].DtAno;
                    this.dtEmissao = ListContasApagarAnterior[i].DtEmissao;
                    this.nuCnpjcpffornecredor = ListContasApagarAnterior[i].NuCnpjcpffornecredor;
                    this.cdContacontabil = ListContasApagarAnterior[i].CdContacontabil;
                    this.dsHistorico = ListContasApagarAnterior[i].DsHistorico;
                    this.vlContasapagar = ListContasApagarAnterior[i].VlContasapagar;
                    this.cdBanco = ListContasApagarAnterior[i].CdBanco;
                    this.cdAgencia = ListContasApagarAnterior[i].CdAgencia;
                    this.nuContacorrente = ListContasApagarAnterior[i].NuContacorrente;
                    this.nuTipooperacao = ListContasApagarAnterior[i].NuTipooperacao;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                    acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                    acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                    acessoDados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                    acessoDados._ixvivexAddParametro("@vl_contasapagar", SqlDbType.Float, this.vlContasapagar);
                    acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                    acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                    acessoDados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                    acessoDados._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, this.nuTipooperacao);
                    // The AntesDeInserir and DepoisDeInserir events are not raised on this path.
                    acessoDados._ixvivexExecProcedure("dbo.pi_Contas_apagar_anterior");

                    // Grava o Log
                    GravarLogEvento(Evento.Inclusão);
                }

                // Reached only after every item has been inserted; an empty list with an empty
                // table still opens and finalizes a transaction without executing anything.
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
		/// Método para atualizar os dados de Contas_apagar_anterior
		/// </summary>
		public void Atualizar() { 
			try {
				// Runs without a transaction and without a finally block, so this method never
				// calls FecharConexao.
				_ixvivex.Dados.clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				// The three key fields select the row to update, so SqContasapagar must already
				// hold the stored number, for example one set by Inserir.
				acessoDados._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
				acessoDados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
				acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
				acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
				acessoDados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
				acessoDados._ixvivexAddParametro("@vl_contasapagar", SqlDbType.Float, this.vlContasapagar);
				acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
				acessoDados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
				acessoDados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
				acessoDados._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, this.nuTipooperacao);
				acessoDados._ixvivexExecProcedure("dbo.pa_Contas_apagar_anterior");

				// Grava o Log
				GravarLogEvento(Evento.Alteração);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		
		/// <summary>
		/// Método para excluir os dados de Contas apagar (Anterior)
		/// </summary>
		public void Excluir() {
			try {
				// Sends only the three key fields; the other properties are ignored.
				_ixvivex.Dados.clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				acessoDados._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
				acessoDados._ixvivexExecProcedure("dbo.pe_Contas_apagar_anterior");

				// Grava o Log
				this.GravarLogEvento(Evento.Exclusão);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}


        /// <summary>
        /// Método para excluir os dados de ContasApagarAnteriorS
        /// </summary>
        public void Excluir(List<ContasApagarAnterior> ListContasApagarAnterior) {
            // Deletes each item by its full key inside one transaction.
            _ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Desconhecida));

			try {
				acessoDados.IniciarTransacao();
				
				for (int i = 0; i < ListContasApagarAnterior.Count; i++) {
                    acessoDados.Parametros.Clear();
					// Only the key fields are copied into this instance, so after the loop it
					// carries the last item's key alongside whatever other values it held before.
					this.nuCnpj = ListContasApagarAnterior[i].NuCnpj;
					this.dtAno = ListContasApagarAnterior[i].DtAno;
					this.sqContasapagar = ListContasApagarAnterior[i].SqContasapagar;
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					acessoDados._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
					acessoDados._ixvivexExecProcedure("dbo.pe_Contas_apagar_anterior");

					// Grava o Log
					GravarLogEvento(Evento.Exclusão);
				}

				// An empty list still opens and finalizes a transaction with no deletes.
				acessoDados.FinalizarTransacao();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                acessoDados.FecharConexao();
            }
        }				
		
		
		/// <summary>
		/// Método para verificar se existe um registro Contas_apagar_anterior
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			// An empty key table returns false without contacting the database.
			bool retorno = false;
			
			if (keys.Count > 0)
			{
				// Always builds its own access object, ignoring any instance's AcessoDados, as the
				// method is static.
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				foreach (object key in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
			 
				// The procedure's return value is read as a bit.
				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);	
				acessoDados._ixvivexExecProcedure("dbo.pc_Contas_apagar_anterior_Existe");
				// True only when the return value's text is "1"; any other value gives false.
				retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			
			return retorno;
		}

        /// <summary>
        /// Método para consultar os dados de Contas_apagar_anterior
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// The busca text is the only filter passed to the procedure; the DataTable holds
				// whatever rows it returns.
				return acessoDados._ixvivexGetDataTable("dbo.pc_Contas_apagar_anterior");
				} catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar os dados de Contas_apagar_anterior
       /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               // Each extra key becomes an "@"-prefixed parameter alongside @busca, with its value
               // sent as a string, so the names must match the procedure's parameters.
               foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                   }
                   return acessoDados._ixvivexGetDataTable("dbo.pc_Contas_apagar_anterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar os dados de Contas_apagar_anterior
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns an open SqlDataReader; the caller must read and close it.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Contas_apagar_anterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar os dados de Contas_apagar_anterior
       /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                   }
               // Same parameter building as the DataTable overload, but returns an open reader
               // that the caller must close.
               return acessoDados._ixvivexGetDataReader("dbo.pc_Contas_apagar_anterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar os dados de Contas a pagar por CNPJ e ano.
        /// </summary>
        /// <param name="busca"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Builds parameters like Consultar(busca, keys) but calls a different procedure,
                // dbo.pd_Contabilidade_ObterContasApagarAnterior.
                return acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterContasApagarAnterior");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
