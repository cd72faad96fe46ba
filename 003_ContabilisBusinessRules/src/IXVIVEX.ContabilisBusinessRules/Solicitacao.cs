/*
 * Reads and writes request records keyed by CNPJ, year and sequence number, always through stored
 * procedures called on clsAcessoDados. Insert, update and delete send the instance's fields as
 * parameters. The list overloads copy each item into this same instance before running the
 * procedure, so after the call the instance holds the last item's values. Transactional methods
 * call IniciarTransacao, then the procedure(s), then FinalizarTransacao, and close the connection
 * in finally. Each write is logged through Log using the current field values. Static queries turn
 * each Hashtable key into an "@"-prefixed parameter and return a DataTable, a SqlDataReader or a
 * bool.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using _ixvivex.Tauro;

    /// <summary>
    /// Holds one request row; the three [PrimaryKey] properties NuCnpj, DtAno and SqSolicitacao
    /// identify it in the procedures below.
    /// </summary>
    public class Solicitacao
    {
        #region "Delegates"
        //Declara os delegates (Eventos)
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Solicitacao s);
        /// <summary>
        /// Raised by the single-row Inserir after the procedure runs and SqSolicitacao is filled,
        /// before FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Solicitacao s);
        #endregion

        #region "Eventos"
        //Declara os eventos
        // Quando ocorre a ação ocorre antes de inserir, e tem um evento para chamar esse delegate (AntesInserir).
        public event AntesDeInserirEventHandler AntesDeInserir;

        // Quando ocorre a ação ocorre depois de inserir, e tem um evento para chamar esse delegate (DepoisInserir).
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region "Propriedades"
        // Variavel usada para ter acesso outras bases de dados
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// When set, most instance methods use this object instead of creating their own; Inserir
        /// and the list Excluir still call FecharConexao on it in finally. IndeferirSolicitacao and
        /// the static methods ignore it.
        /// </summary>
        public clsAcessoDados AcessoDados 
        {
            get { return this.acessoDados; } 
            set { this.acessoDados = value; }
        }

        /// <summary>
        /// Column names matching the three [PrimaryKey] properties, in the same order.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_solicitacao" };
        
        // variavel da propriedade NuCnpj
        private string nuCnpj = null;
        // Propriedade NuCnpj [Primary Key]
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Empty input becomes null and other input is trimmed: "  123 " is stored as "123". A
            // whitespace-only "   " passes the IsNullOrEmpty test and is stored as "", not null.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        // variavel da propriedade DtAno
        private string dtAno = null;
        // Propriedade DtAno [Primary Key]
        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Not trimmed or validated; the single-row Inserir overwrites it with the value generated
        /// by the procedure.
        /// </summary>
        private int sqSolicitacao;
        // Propriedade SqSolicitacao [Primary Key]
        [PrimaryKey]
        public int SqSolicitacao
        {
            get { return this.sqSolicitacao; }
            set { this.sqSolicitacao = value; }
        }

        /// <summary>
        /// Nullable, so an unset date is passed to the procedure as a null value rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? dtSolicitacao;
        // Propriedade DtSolicitacao
        public DateTime? DtSolicitacao
        {
            get { return this.dtSolicitacao; }
            set { this.dtSolicitacao = value; }
        }

        // variavel da propriedade NmDestino
        private string nmDestino = null;
        // Propriedade NmDestino
        public string NmDestino
        {
            get { return this.nmDestino; }
            set { this.nmDestino = string.IsNullOrEmpty(value) ? null : value.Trim(); }

        }

        // variavel da propriedade NuCpffunc
        private string nuCpffunc = null;
        // Propriedade NuCpffunc
        public string NuCpffunc
        {
            get { return this.nuCpffunc; }
            set { this.nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }

        }

        // variavel da propriedade NuMatricula
        private string nuMatricula = null;
        // Propriedade NuMatricula
        public string NuMatricula
        {
            get { return this.nuMatricula; }
            set { this.nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }

        }

        private DateTime? dtViagem;
        // Propriedade DtViagem
        public DateTime? DtViagem
        {
            get { return this.dtViagem; }
            set { this.dtViagem = value; }
        }

        // variavel da propriedade DsMotivo
        private string dsMotivo = null;
        // Propriedade DsMotivo
        public string DsMotivo
        {
            get { return this.dsMotivo; }
            set { this.dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); }

        }

        // variavel da propriedade TpStatus
        private string tpStatus = null;
        // Propriedade TpStatus
        public string TpStatus
        {
            get { return this.tpStatus; }
            set { this.tpStatus = string.IsNullOrEmpty(value) ? null : value.Trim(); }

        }

        // variavel da propriedade DtAnomes
        private string dtAnomes = null;
        // Propriedade DtAnomes
        public string DtAnomes
        {
            get { return this.dtAnomes; }
            set { this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }

        }

        /// <summary>
        /// Static, so a single value is shared by every instance.
        /// </summary>
        private static int Sq_solcitacao;
        public static int sq_solcitacao
        {
            get { return Solicitacao.Sq_solcitacao; }
            set { Solicitacao.Sq_solcitacao = value; }
        }
        
        #endregion

        #region "Procedimentos Privados"
        /// <summary>
        /// Log is built around this instance, so it records whatever the fields hold at call time;
        /// in the list methods that is the item just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region "Procedimentos Publicos"

        /// <summary>
        /// Insere no banco de dados tb_Frota_Solicitacao
        /// Retorna sq_solicitacao para outras tabelas (FK)
        /// </summary>
        public void Inserir()
        {
            // Without a caller-supplied object, a new one is opened on the bravoTix_banco_dados
            // connection.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.bravoTix_banco_dados);
            try
            {
                D.IniciarTransacao();
                // The handler runs before Parametros.Clear, so any parameters it leaves on D are
                // removed before the insert.
                if (this.AntesDeInserir != null) this.AntesDeInserir(D, this);
				
				D.Parametros.Clear();
                // Output parameter through which the procedure returns the new sequence number;
                // Size 4 matches a 4-byte int.
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_solicitacao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_solicitacao", SqlDbType.DateTime, this.dtSolicitacao);
                D._ixvivexAddParametro("@nm_destino", SqlDbType.VarChar, this.nmDestino);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@dt_viagem", SqlDbType.DateTime, this.dtViagem);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Char, this.tpStatus);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
				
				D._ixvivexExecProcedure("dbo.pi_Solicitacao");
				 
            	// The output value is converted via its string form; a null Value would make this
            	// line throw, which the catch below rewraps.
            	this.sqSolicitacao = Convert.ToInt32(D.Parametros["@sq_solicitacao"].Value.ToString());
				
				if (this.DepoisDeInserir != null) this.DepoisDeInserir(D, this);
				// Logging comes after FinalizarTransacao, so a logging failure still reaches the
				// catch but after the procedure work has been finalized.
				D.FinalizarTransacao();
				
				GravarLogEvento(Evento.Inclusao);
			}
			#region "Catch"
			catch (Exception ex)
			{
				// Only the message is kept; the original exception type, inner exception and stack
				// trace are lost to callers.
				throw new Exception(ex.Message);
			}
			#endregion
			#region "finally"
			finally
			{
				// Runs on success and failure alike, also closing a caller-supplied AcessoDados.
				D.FecharConexao();
			}
			#endregion
		}

		/// <summary>
		/// Inserir várias Solicitações
		/// </summary>
		public void Inserir(List<Solicitacao> ListSolicitacao, Hashtable keysExclusao)
		{
			// Deletion and all inserts share one D between IniciarTransacao and
			// FinalizarTransacao.
			clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.bravoTix_banco_dados);
			try
			{
				D.IniciarTransacao();
                // Se o hasKeys tiver mais que 0 objetos então deve-se excluir antes de inserir
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with its value's text, e.g. key
                        // "nu_cnpj" with value 123 gives "@nu_cnpj" = "123", so keys must match
                        // the procedure's parameter names.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Solicitacao");
                }

				for (int i = 0; i < ListSolicitacao.Count; i++)
				{
					// Clearing at the start of each pass drops the deletion parameters and the
					// previous item's parameters.
					D.Parametros.Clear();
					// Fields are copied into this instance, replacing its own values;
					// SqSolicitacao is not copied.
					this.nuCnpj = ListSolicitacao[i].NuCnpj;
					this.dtAno = ListSolicitacao[i].DtAno;
					this.dtSolicitacao = ListSolicitacao[i].DtSolicitacao;
					this.nmDestino = ListSolicitacao[i].NmDestino;
					this.nuCpffunc = ListSolicitacao[i].NuCpffunc;
					this.nuMatricula = ListSolicitacao[i].NuMatricula;
					this.dtViagem = ListSolicitacao[i].DtViagem;
					this.dsMotivo = ListSolicitacao[i].DsMotivo;
                    this.tpStatus = ListSolicitacao[i].TpStatus;
                    this.dtAnomes = ListSolicitacao[i].DtAnomes;

                    // Unlike the single-row Inserir, no @sq_solicitacao output is added, so
                    // generated sequence numbers are not read back and the
                    // AntesDeInserir/DepoisDeInserir events are not raised.
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_solicitacao", SqlDbType.DateTime, this.dtSolicitacao);
                    D._ixvivexAddParametro("@nm_destino", SqlDbType.VarChar, this.nmDestino);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexAddParametro("@dt_viagem", SqlDbType.DateTime, this.dtViagem);
                    D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                    D._ixvivexAddParametro("@tp_status", SqlDbType.Char, this.tpStatus);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

					D._ixvivexExecProcedure("dbo.pi_Solicitacao");

					// One log entry per item, written before FinalizarTransacao; an empty list
					// still runs any deletion and finalizes.
					GravarLogEvento(Evento.Inclusao);
				}
				D.FinalizarTransacao();
			}
			#region "Catch"
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			#endregion
			#region "finally"
			finally
			{
				D.FecharConexao();
			}
			#endregion
		}


		/// <summary>
		/// Atualiza um registro em tb_Frota_Solicitacao
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// The fallback uses the parameterless constructor, not the bravoTix_banco_dados
				// connection. This method has no transaction, no Parametros.Clear and no
				// FecharConexao call.
				clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj",	SqlDbType.VarChar,	this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // The full key, including SqSolicitacao, selects the row; the remaining fields
                // carry the new values.
                D._ixvivexAddParametro("@sq_solicitacao",	SqlDbType.Int,	this.sqSolicitacao);
                D._ixvivexAddParametro("@dt_solicitacao", SqlDbType.DateTime, this.dtSolicitacao);
                D._ixvivexAddParametro("@nm_destino", SqlDbType.VarChar, this.nmDestino);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@dt_viagem", SqlDbType.DateTime, this.dtViagem);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Char, this.tpStatus);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

				D._ixvivexExecProcedure("dbo.pa_Solicitacao");
				GravarLogEvento(Evento.Edicao);
			}
			#region catch
			catch (Exception Excessao)
			{
				throw new Exception(Excessao.Message);
			}
			#endregion
		}

		/// <summary>
		/// Exclui um registro no banco de dados tb_Frota_Solicitacao
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Like Atualizar: no transaction, no clearing of parameters and no closing of the
				// connection.
				clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj",	SqlDbType.VarChar,	this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar,	this.dtAno);
                D._ixvivexAddParametro("@sq_solicitacao",SqlDbType.Int,	this.sqSolicitacao);
				
				// Only the three key fields are sent, so the other fields need not be loaded
				// before deleting.
				D._ixvivexExecProcedure("dbo.pe_Solicitacao");
				GravarLogEvento(Evento.Exclusao);
			}
			#region Exception
            catch (Exception ex)
            {
                // Errors go to Funcoes.TratarExcecao instead of being wrapped and rethrown as in
                // the other methods.
                Funcoes.TratarExcecao(ex);
            }
			#endregion
		}

		/// <summary>
		/// Excluir várias Solicitações
		/// </summary>
		public void Excluir( List<Solicitacao> ListSolicitacao ) 
		{
			// All deletions share one D between IniciarTransacao and FinalizarTransacao, and the
			// connection is closed in finally.
			clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.bravoTix_banco_dados);
			try
			{
				D.IniciarTransacao();
				
				for( int i = 0; i < ListSolicitacao.Count; i++ )
				{
					D.Parametros.Clear();
						// Only key fields are copied; the other fields keep earlier values, and
						// the log entry at the end of the pass sees them.
						this.nuCnpj = ListSolicitacao[i].NuCnpj;
						this.dtAno = ListSolicitacao[i].DtAno;
						this.sqSolicitacao = ListSolicitacao[i].SqSolicitacao;

						D._ixvivexAddParametro("@nu_cnpj",	SqlDbType.VarChar,	this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, this.sqSolicitacao);

						D._ixvivexExecProcedure("dbo.pe_Solicitacao");
					
					GravarLogEvento(Evento.Exclusao);
				}
			
                D.FinalizarTransacao();
			}
			#region "Catch"
			catch (Exception ex)
			{
				throw new Exception(ex.Message );
			}
			#endregion
			#region "finally"
			finally
			{
				D.FecharConexao();
			}
			#endregion
		}
		/// <summary>
		/// Verifica se existe um registro no banco de dados tb_Frota_Solicitacao
		/// </summary>
		public static bool Existe(Hashtable keys)
        {
            // An empty Hashtable returns false without touching the database; a null one throws on
            // Count.
            bool existe = false;
            // Se o hasKeys tiver mais que 0 objetos 
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return code is read as a Bit; only a value whose text is "1"
                // counts as existing.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit,ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Solicitacao_Existe");
                existe = D.Parametros["ReturnValue"].Value.ToString() == "1";

                return existe;
            }
			return existe;
		}
		/// <summary>
		/// Executa uma busca no banco de dados tb_Frota_Solicitacao
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{	
				// Each query opens its own clsAcessoDados with the parameterless constructor.
				clsAcessoDados D = new clsAcessoDados();

				// The search text is the only filter; its meaning is defined by
				// dbo.pc_Solicitacao.
				D._ixvivexAddParametro("@busca",			SqlDbType.VarChar,	busca);

				return D._ixvivexGetDataTable("dbo.pc_Solicitacao");
			}
			#region Exception
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			#endregion
		}
		/// <summary>
		/// Executa uma busca no banco de dados tb_Frota_Solicitacao
		/// </summary>
		public static DataTable Consultar(string busca,Hashtable keys)
		{
            try
            {	
                clsAcessoDados D = new clsAcessoDados();

                // @busca goes first; each key then adds "@key" with its value's text, so keys must
                // match the procedure's parameter names.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Solicitacao");
            }
			#region Exception
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			#endregion
		}
		/// <summary>
		/// Executa uma busca no banco de dados tb_Frota_Solicitacao
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{	
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca",			SqlDbType.VarChar,	busca);

				// The reader is returned straight from D, which is not closed here.
				return D._ixvivexGetDataReader("dbo.pc_Solicitacao");
			}
			#region Exception
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			#endregion
		}
		/// <summary>
		/// Executa uma busca no banco de dados tb_Frota_Solicitacao
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca,Hashtable keys)
		{
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Same parameters as the keyed Consultar, but a reader is returned instead of a
                // filled DataTable.
                return D._ixvivexGetDataReader("dbo.pc_Solicitacao");
            }
			#region Exception
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			#endregion
		}
		/// <summary>
        /// Executa uma consulta na procedure pd_Frota_SolicitacaoCompleto no banco
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{	
				clsAcessoDados D = new clsAcessoDados();

                // Same parameter pattern as the keyed Consultar, sent to a different procedure.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar,	busca);

                //Criando dinamicamente os parametros para busca
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Frota_SolicitacaoCompleto");
            }
			#region Exception
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Executa uma busca no banco de dados tb_Frota_Solicitacao
		/// </summary>
        public static DataTable ConsultarSolicitacoes(Hashtable keys)
        {
            try
            {
                // Only the Hashtable keys are sent, with no @busca; an empty Hashtable runs the
                // procedure with no parameters.
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure name has no schema prefix, unlike the other calls.
                return D._ixvivexGetDataTable("pd_Frota_ConsSolicitacoesViagens");
            }
            #region Exception
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Works on the passed Solicitacao, not this instance's fields, and always opens a new
        /// bravoTix_banco_dados connection, ignoring AcessoDados.
        /// </summary>
        public void IndeferirSolicitacao(Solicitacao s)
        {
            clsAcessoDados D = new clsAcessoDados(clsAcessoDados.Conexao.bravoTix_banco_dados);
            try
            {
                D.IniciarTransacao();

                // With a null s no procedure runs, yet the transaction is still started and
                // finalized and the log entry is still written.
                if (s != null) // Se a solitação não for null 
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, s.NuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, s.DtAno);
                    // The int sequence is sent with type VarChar here, while the other methods use
                    // Int.
                    D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.VarChar, s.SqSolicitacao);
                    // The status is fixed to "I" regardless of s.TpStatus.
                    D._ixvivexAddParametro("@tp_status", SqlDbType.Char, "I");
                    D._ixvivexExecProcedure("dbo.pd_Frota_AtualizaStatusSolicitacao");
                }

                D.FinalizarTransacao();

                // The entry is logged as Evento.Inclusao and built from this instance, not from s.
                GravarLogEvento(Evento.Inclusao);
            }
            #region "Catch"
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            #endregion
            #region "finally"
            finally
            {
                D.FecharConexao();
            }
            #endregion

        }

        /// <summary>
        /// Retorna TRUE se existe alguma viagem (Solicitacao aprovada) do veículo solicitado com data superior à definida pelo usuário.
        /// </summary>
        public static bool ExisteViagensVeiculoPosterioresData(Hashtable keys)
        {
            try
            {
                // Same flow as Existe: an empty Hashtable returns false without a database call,
                // and a null one throws on Count.
                bool existe = false;
                // Se o hasKeys tiver mais que 0 objetos 
                if (keys.Count > 0)
                {
                    clsAcessoDados D = new clsAcessoDados();
                    foreach (object key in keys.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                    }
                    D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                    D._ixvivexExecProcedure("dbo.pd_Frota_ExisteViagensVeiculoPosterioresData");
                    // true only when the procedure's return code reads "1"; any other value gives
                    // false.
                    existe = D.Parametros["ReturnValue"].Value.ToString() == "1";

                    return existe;
                }
                return existe;
            }
            #region "Catch"
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            #endregion


        }

        #endregion
    }
}
