/*
 * Represents one contract cancellation record, keyed by CNPJ, year, contract year, contract
 * sequence and cancellation sequence, and saves it through stored procedures on a clsAcessoDados
 * object. That object is either the one assigned to AcessoDados or a new one made per call. The
 * transactional writes open a transaction, run their procedures, commit, write a log entry and
 * close the connection in a finally block. The "Completo" methods also write the publication rows
 * held in ContratoPublicacao. AtualizarCompleto compares those rows with the copy cached by
 * ObterPublicacoes, so ObterPublicacoes has to run first for the same record. The static queries
 * turn each Hashtable entry into an "@"-prefixed string parameter.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Five scalar properties carry PrimaryKey (NuCnpj, DtAno, DtAnocontrato, SqContrato,
    /// SqCancelamento) and match the columns in keysName. The attribute on ContratoPublicacao
    /// instead describes the key of the child publication table, which adds sq_publicacao.
    /// </summary>
    public class CancelamentoContrato {

		#region Variáveis Locais
        /// <summary>
        /// The dates and amounts are nullable, so an unset value stays null rather than
        /// DateTime.MinValue or 0. They go to the procedures as they are, with no defaulting here.
        /// </summary>
        private DateTime? dtCancelamento = null;
		private string dsMotivo = null;
		/// <summary>
		/// Years are kept as strings rather than numbers. Their setters trim the text and turn null
		/// or empty input into null.
		/// </summary>
		private string dtAnocontrato = null;
		private string dtAno = null;
		/// <summary>
		/// Both sequences start at 0. The insert methods overwrite sqCancelamento with the
		/// procedure's output, while updates and deletes send whatever value is set.
		/// </summary>
		private int sqContrato = 0;
		private int sqCancelamento = 0;
		/// <summary>
		/// Amounts are double? and are sent as SqlDbType.Float.
		/// </summary>
		private double? vlMulta = null;
		private double? vlIndenizacao = null;
		private DateTime? dtTermo = null;
		private DateTime? dtValidade = null;
		private string nuCnpj = null;
		private string dtAnocancelamento = null;
		#endregion

        #region Acesso a dados

        /// <summary>
        /// When assigned, the instance write methods use this object instead of creating their own,
        /// which lets a caller run them on a shared connection. The methods with a finally block
        /// call FecharConexao on it even when the caller supplied it.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        #endregion
        
        #region Propriedades

		/// <summary>
		/// Cancelamento de contrato
		/// </summary>
        public DateTime? DtCancelamento {
			// The getter returns the stored value unchanged. This property has no normalisation,
			// unlike the string properties.
			get { return dtCancelamento; }
			set { dtCancelamento = value; }
		}
		/// <summary>
		/// Motivo para cancelamento do contrato
		/// </summary>
        public string DsMotivo {
			get { return dsMotivo; }
		// Null or "" is stored as null, and anything else is trimmed: "  atraso  " becomes
		// "atraso". Whitespace-only input such as "   " is not empty to IsNullOrEmpty, so it trims
		// to "" and is stored as an empty string, not null.
		set { dsMotivo = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		///  Ano que o contrato especifico foi realizado
		/// </summary>
        [PrimaryKey()]
        public string DtAnocontrato {
			get { return dtAnocontrato; }
		// Same normalisation as DsMotivo. A padded " 2015 " is stored as "2015", so the key value
		// sent to the procedures has no stray spaces.
		set { dtAnocontrato = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Ano que esse contrato pertence
		/// </summary>
        [PrimaryKey()]
        public string DtAno {
			get { return dtAno; }
		// Same trim-or-null rule. This value goes to every procedure as @dt_ano.
		set { dtAno = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Sequencial que identifica qual contrato  vai ser concelado dentro do ano que esse contrato pertence
		/// </summary>
        [PrimaryKey()]
        public int SqContrato {
			get { return sqContrato; }
			// No validation: 0 or a negative value is passed straight through as @sq_contrato.
			set { sqContrato = value; }
		}        
		/// <summary>
		/// Sequencial que será usado para identificar o cancelamento do contrato entre o dtAno e dtAnocontrato
		/// </summary>
        [PrimaryKey()]
        public int SqCancelamento {
			get { return sqCancelamento; }
			// Written by Inserir and InserirCompleto from the @sq_cancelamento output. Before
			// calling Atualizar, Excluir, AtualizarCompleto or ExcluirCompleto, it must hold the
			// sequence of an existing row.
			set { sqCancelamento = value; }
		}
		/// <summary>
		/// Valor da multa por cancelamento de contrato
		/// </summary>
        public double? VlMulta {
			// A null amount stays null and is handed to _ixvivexAddParametro as is.
			get { return vlMulta; }
			set { vlMulta = value; }
		}
		/// <summary>
		/// Valor da Indenizacao por cancelamento de contrato
		/// </summary>
        public double? VlIndenizacao {
			// Same handling as VlMulta. It is sent as @vl_indenizacao.
			get { return vlIndenizacao; }
			set { vlIndenizacao = value; }
		}
		/// <summary>
		/// Data em que o termo de cancelamento foi feito
		/// </summary>
        public DateTime? DtTermo {
			// Passed as @dt_termo by the insert and update methods. Excluir does not send it.
			get { return dtTermo; }
			set { dtTermo = value; }
		}
		/// <summary>
		/// Validade do cancelamento do contrato
		/// </summary>
        public DateTime? DtValidade {
			// Sent as @dt_validade together with the other dates. No check against DtCancelamento
			// or DtTermo happens here.
			get { return dtValidade; }
			set { dtValidade = value; }
		}
		/// <summary>
		/// CNPJ já tem associação com outra tabela, mas necessaria pq são FKs que compoem a chave
		/// </summary>
        [PrimaryKey()]
        public string NuCnpj {
			// Trim-or-null like the other key strings. Excluir and ExcluirCompleto send it first
			// among the key parameters, but the parameters are named, so their order does not
			// matter.
			get { return nuCnpj; }
		set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Ano em que o contrato foi cancelado
		/// </summary>
        public string DtAnocancelamento {
			get { return dtAnocancelamento; }
			// Sent as @dt_anocancelamento on insert and update. It is not part of the key.
			set { dtAnocancelamento = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
		}
		/// <summary>
		/// Tabela das publicações do cancelamento do contrato, terá o total equivalente a quantidade de publicações feitas(Publicação de cancelamento de contrato)
		/// </summary>
        [PrimaryKey(TableName = "contrato_publicacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "dt_anoContrato", "sq_contrato", "sq_publicacao", "sq_cancelamento" })]
        public DataTable ContratoPublicacao {
			// Holds the publication rows that InserirCompleto inserts and that AtualizarCompleto
			// compares against the cache. If it is null, both methods skip the publication step
			// entirely.
			get { return contratopublicacao; }
			set { contratopublicacao = value; }
		}
        #endregion

        /// <summary>
        /// Both events run after IniciarTransacao and receive the access object in use, so a
        /// handler's own commands join the same transaction. Only Inserir() and InserirCompleto
        /// raise them; the list overload does not.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CancelamentoContrato c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CancelamentoContrato c);
        /// <summary>
        /// The key columns in record order. It is the same list as the ContratoPublicacao
        /// CollectionKey without sq_publicacao.
        /// </summary>
        private string[] keysName = new string[]{"nu_cnpj","dt_ano","dt_anoContrato","sq_contrato","sq_cancelamento"};
        /// <summary>
        /// Backing field for ContratoPublicacao. It starts as null, meaning there are no
        /// publication rows to write.
        /// </summary>
        private DataTable contratopublicacao;

        /// <summary>
        /// Grava Log de eventos dos processos executados na classe
        /// </summary>
        /// <param name="evento">evento para gravação no log</param>
        private void GravarLogEvento(Evento evento)
        {
            // A new Log is made for this instance on every call. The write methods call this
            // method only after their procedure returns, so a call that throws earlier writes no
            // log entry.
            Log Log = new Log(this);
            Log.Gravar(evento);

        }

        /// <summary>
        /// Insere um objeto no banco de dados
        /// </summary>
        public void Inserir()
        {
            // With no AcessoDados assigned, a fresh object is created on the default connection.
            // Either way, the finally block below closes it.
            clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                // The transaction starts before AntesDeInserir fires, so work done by the handler
                // commits or fails together with the insert.
                acessoDadosInternal.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDadosInternal, this);
                // Clears parameters left by a handler or an earlier call, so that
                // pi_Cancelamento_contrato receives only the parameters added next.
                acessoDadosInternal.Parametros.Clear();
                // The new cancellation sequence comes back through this output parameter. Size 4
                // matches the 4 bytes of an Int.
                acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, ParameterDirection.Output);
                acessoDadosInternal.Parametros["@sq_cancelamento"].Size = 4;
				acessoDadosInternal._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
				acessoDadosInternal._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
				acessoDadosInternal._ixvivexAddParametro("@vl_indenizacao", SqlDbType.Float, vlIndenizacao);
				acessoDadosInternal._ixvivexAddParametro("@dt_termo", SqlDbType.DateTime, dtTermo);
				acessoDadosInternal._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocancelamento", SqlDbType.VarChar, dtAnocancelamento);
                acessoDadosInternal._ixvivexExecProcedure("dbo.pi_Cancelamento_contrato");
                // The output is converted through its text form: an output of 3 becomes "3" and
                // then 3. A DBNull output gives "", which makes Convert.ToInt32 throw, and the
                // catch below rethrows it.
                sqCancelamento = Convert.ToInt32(acessoDadosInternal.Parametros["@sq_cancelamento"].Value.ToString());
                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDadosInternal, this);
                // The commit happens before the log write. An exception from logging therefore
                // surfaces after the data has already been committed.
                acessoDadosInternal.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the message. The
                // original exception type and stack trace are lost to callers.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, closing whichever access object this method
                // used.
                acessoDadosInternal.FecharConexao();
            }
        }

        /// <summary>
        /// Inside one transaction, this method optionally runs pe_Cancelamento_contrato with the
        /// keysExclusao values, then inserts each list item. The list items are copied through this
        /// instance's fields, so afterwards those fields hold the last item's values. keysExclusao
        /// must not be null; an empty table skips the delete.
        /// </summary>
        public void Inserir(List<CancelamentoContrato> ListCancelamentoContrato,Hashtable keysExclusao)
        {
            clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDadosInternal.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object xKey in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named "@" plus the key, for
                        // example key "nu_cnpj" with value 123 becomes @nu_cnpj = "123". The
                        // procedure receives exactly these keys, so their names must match its
                        // parameter names.
                        acessoDadosInternal._ixvivexAddParametro("@" + xKey.ToString(), keysExclusao[xKey].ToString());
                    }
                    acessoDadosInternal._ixvivexExecProcedure("dbo.pe_Cancelamento_contrato");
                }
                for (int i = 0; i < ListCancelamentoContrato.Count; i++)
                {
                // Clearing on each pass drops the deletion parameters as well as those of the
                // previous item, so each insert starts with an empty parameter set.
                acessoDadosInternal.Parametros.Clear();
				// Fields are assigned directly, bypassing the setters. The values were already
				// normalised when they were set on each item. SqCancelamento is not copied,
				// because the procedure produces it.
				this.dtCancelamento = ListCancelamentoContrato[i].DtCancelamento;
				this.dsMotivo = ListCancelamentoContrato[i].DsMotivo;
				this.dtAnocontrato = ListCancelamentoContrato[i].DtAnocontrato;
				this.dtAno = ListCancelamentoContrato[i].DtAno;
				this.sqContrato = ListCancelamentoContrato[i].SqContrato;
				this.vlMulta = ListCancelamentoContrato[i].VlMulta;
				this.vlIndenizacao = ListCancelamentoContrato[i].VlIndenizacao;
				this.dtTermo = ListCancelamentoContrato[i].DtTermo;
				this.dtValidade = ListCancelamentoContrato[i].DtValidade;
				this.nuCnpj = ListCancelamentoContrato[i].NuCnpj;
				this.dtAnocancelamento = ListCancelamentoContrato[i].DtAnocancelamento;
                // The output parameter is declared as in Inserir, but this loop does not read its
                // value back into the list items or into sqCancelamento.
                acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, ParameterDirection.Output);
                acessoDadosInternal.Parametros["@sq_cancelamento"].Size = 4;
				acessoDadosInternal._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
				acessoDadosInternal._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
				acessoDadosInternal._ixvivexAddParametro("@vl_indenizacao", SqlDbType.Float, vlIndenizacao);
				acessoDadosInternal._ixvivexAddParametro("@dt_termo", SqlDbType.DateTime, dtTermo);
				acessoDadosInternal._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocancelamento", SqlDbType.VarChar, dtAnocancelamento);
                acessoDadosInternal._ixvivexExecProcedure("dbo.pi_Cancelamento_contrato");
                // One log entry is written per item, before the transaction commits. If a later
                // item fails, entries for the earlier items have already been written.
                GravarLogEvento(Evento.Inserir);
                }
                // The commit comes after the whole list, so an exception on any item, or on the
                // deletion, skips it.
                acessoDadosInternal.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosInternal.FecharConexao();
            }
        }

 /// <summary>
        /// Atualiza um objeto no banco de dados
        /// </summary>
        public void Atualizar()
        {
            // This method runs a single procedure call. It starts no transaction, does not clear
            // Parametros, and has no finally block.
            try
            {
                // The fallback here uses the parameterless constructor, not Conexao.Padrao as the
                // transactional methods do.
                clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados();
				acessoDadosInternal._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
				// In this method sqCancelamento is an input that identifies the row to update, so
				// it has to be set beforehand, for example by a prior Inserir.
				acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, sqCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
				acessoDadosInternal._ixvivexAddParametro("@vl_indenizacao", SqlDbType.Float, vlIndenizacao);
				acessoDadosInternal._ixvivexAddParametro("@dt_termo", SqlDbType.DateTime, dtTermo);
				acessoDadosInternal._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocancelamento", SqlDbType.VarChar, dtAnocancelamento);
                // Every mutable column is sent, so any field left null or 0 on this instance is
                // passed to pa_Cancelamento_contrato with that value.
                acessoDadosInternal._ixvivexExecProcedure("dbo.pa_Cancelamento_contrato");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Exclui um objeto no banco de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the five key values are sent, the same columns as keysName. None of the
                // other fields affect the delete.
                clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados();
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
				acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, sqCancelamento);
                // This procedure is the same one the list overload of Inserir uses for its
                // optional pre-deletion.
                acessoDadosInternal._ixvivexExecProcedure("dbo.pe_Cancelamento_contrato");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its key, all inside one transaction that commits only after the
        /// last item. Each item's values pass through this instance's fields.
        /// </summary>
        public void Excluir(List<CancelamentoContrato> ListCancelamentoContrato)
        {
            clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDadosInternal.IniciarTransacao();
                for (int i = 0; i < ListCancelamentoContrato.Count; i++)
                {
                // Clears the previous item's key parameters before this item's are added.
                acessoDadosInternal.Parametros.Clear();
				// dtCancelamento and dsMotivo are copied but not sent. The amount and date fields
				// keep whatever values they held before this call.
				this.dtCancelamento = ListCancelamentoContrato[i].DtCancelamento;
				this.dsMotivo = ListCancelamentoContrato[i].DsMotivo;
				this.dtAnocontrato = ListCancelamentoContrato[i].DtAnocontrato;
				this.dtAno = ListCancelamentoContrato[i].DtAno;
				this.sqContrato = ListCancelamentoContrato[i].SqContrato;
				this.nuCnpj = ListCancelamentoContrato[i].NuCnpj;
				this.sqCancelamento = ListCancelamentoContrato[i].SqCancelamento;
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, sqCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
                // Runs once per item, and each call is logged inside the loop before the commit.
                acessoDadosInternal._ixvivexExecProcedure("dbo.pe_Cancelamento_contrato");
                GravarLogEvento(Evento.Excluir);
                }
                // Reached only when every item's delete succeeded.
                acessoDadosInternal.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosInternal.FecharConexao();
            }
        }

        /// <summary>
        /// If keys is empty, this returns false without contacting the database. Otherwise it
        /// returns true only when the procedure's return value, read as text, equals "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                // A static method cannot see AcessoDados, so each call makes its own access
                // object.
                clsAcessoDados acessoDadosInternal = new clsAcessoDados();
                foreach (object xKey in keys.Keys)
                {
                    // Keys are turned into parameters the same way as in the list overload of
                    // Inserir: "@" plus the key name, with the value as a string.
                    acessoDadosInternal._ixvivexAddParametro("@" + xKey.ToString(), keys[xKey].ToString());
                }

                // The procedure's RETURN value is read through a ReturnValue-direction parameter
                // named "ReturnValue".
                acessoDadosInternal._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDadosInternal._ixvivexExecProcedure("dbo.pc_Cancelamento_contrato_Existe");
                // Only the text "1" counts as a match. Any other value, including null text,
                // yields false.
                retorno = acessoDadosInternal.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Retorna DataTable com a consulta efetuada no banco de dados
        /// </summary>
        /// <param name="busca">Texto para usar no filtro da pesquisa</param>
        /// <returns>DataTable</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Sends only @busca, so the filtering depends entirely on how
                // pc_Cancelamento_contrato treats that text.
                clsAcessoDados acessoDadosInternal = new clsAcessoDados();
                acessoDadosInternal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDadosInternal._ixvivexGetDataTable("dbo.pc_Cancelamento_contrato");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retorna DataTable com a consulta efetuada no banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                // Adds one "@"-prefixed string parameter per entry on top of @busca. keys must not
                // be null; an empty table produces the same call as the one-argument overload.
                clsAcessoDados acessoDadosInternal = new clsAcessoDados();
                acessoDadosInternal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object xKey in keys.Keys)
                {
                    acessoDadosInternal._ixvivexAddParametro("@" + xKey.ToString(), keys[xKey].ToString());
                }
                return acessoDadosInternal._ixvivexGetDataTable("dbo.pc_Cancelamento_contrato");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna SqlDataReader com a consulta efetuada no banco de dados
        /// </summary>
        /// <param name="busca">Texto para usar no filtro da pesquisa</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // Same parameters as Consultar(string), but the result is a SqlDataReader instead
                // of a filled DataTable.
                clsAcessoDados acessoDadosInternal = new clsAcessoDados();
                acessoDadosInternal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The caller owns the returned reader and should dispose it once reading is done.
                return acessoDadosInternal._ixvivexGetDataReader("dbo.pc_Cancelamento_contrato");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retorna SqlDataReader com a consulta efetuada no banco de dados
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // Same parameter building as Consultar(string, Hashtable), returning a reader from
                // pc_Cancelamento_contrato.
                clsAcessoDados acessoDadosInternal = new clsAcessoDados();
                acessoDadosInternal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object xKey in keys.Keys)
                {
                    acessoDadosInternal._ixvivexAddParametro("@" + xKey.ToString(), keys[xKey].ToString());
                }
                return acessoDadosInternal._ixvivexGetDataReader("dbo.pc_Cancelamento_contrato");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Retorna DataTable com a consulta efetuada no banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Uses the same @busca and key parameters as Consultar, but calls
                // pd_ObterCancelamentoContrato.
                clsAcessoDados acessoDadosInternal = new clsAcessoDados();
                acessoDadosInternal._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object xKey in keys.Keys)
                {
                    acessoDadosInternal._ixvivexAddParametro("@" + xKey.ToString(), keys[xKey].ToString());
                }
               
                return acessoDadosInternal._ixvivexGetDataTable("dbo.pd_ObterCancelamentoContrato");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
          /// <summary>
          /// Follows the steps of Inserir, then inserts one pi_Contrato_publicacao row per row of
          /// ContratoPublicacao. These inserts run after the cancellation insert and before
          /// DepoisDeInserir, inside the same transaction.
          /// </summary>
          public void InserirCompleto()
        {
            clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDadosInternal.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDadosInternal, this);
                acessoDadosInternal.Parametros.Clear();
                acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, ParameterDirection.Output);
                acessoDadosInternal.Parametros["@sq_cancelamento"].Size = 4;
				acessoDadosInternal._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
				acessoDadosInternal._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
				acessoDadosInternal._ixvivexAddParametro("@vl_indenizacao", SqlDbType.Float, vlIndenizacao);
				acessoDadosInternal._ixvivexAddParametro("@dt_termo", SqlDbType.DateTime, dtTermo);
				acessoDadosInternal._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocancelamento", SqlDbType.VarChar, dtAnocancelamento);
                acessoDadosInternal._ixvivexExecProcedure("dbo.pi_Cancelamento_contrato");
                // The new sequence has to be read before the loop, because each publication row is
                // sent with it as @sq_cancelamento.
                sqCancelamento = Convert.ToInt32(acessoDadosInternal.Parametros["@sq_cancelamento"].Value.ToString());
                if (contratopublicacao != null)
                {
                    for (int i = 0; i < contratopublicacao.Rows.Count; i++)
                    {
                        // Each row starts with an empty parameter set, so the previous row's
                        // values do not carry over.
                        acessoDadosInternal.Parametros.Clear();
						// CNPJ, year and contract sequence come from this instance, while
						// dt_anocontrato comes from the row itself. Each row needs columns
						// dt_publicacao, tp_publicacao, ds_publicacao and dt_anocontrato, or the
						// DataRow indexer throws.
						acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, sqCancelamento);
						acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
                        acessoDadosInternal._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, contratopublicacao.Rows[i]["dt_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, contratopublicacao.Rows[i]["tp_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, contratopublicacao.Rows[i]["ds_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, contratopublicacao.Rows[i]["dt_anocontrato"]);
                        // No sq_publicacao is sent; pi_Contrato_publicacao receives only the
                        // values listed above.
                        acessoDadosInternal._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");

                    }
                }
                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDadosInternal, this);
                // Commits the cancellation together with all of its publications. A failure on any
                // row leaves the transaction uncommitted.
                acessoDadosInternal.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosInternal.FecharConexao();
            }
        }
          /// <summary>
          /// Loads the publications matching the key entries and stores the table in
          /// CacheDataTable. AtualizarCompleto later reads that cached table back as the "before"
          /// state for its comparison.
          /// </summary>
          public static DataTable ObterPublicacoes(string busca, Hashtable keys)
          {
              try
              {
                  clsAcessoDados acessoDadosInternal = new clsAcessoDados();
                
                  foreach (object xKey in keys.Keys)
                  {
                      acessoDadosInternal._ixvivexAddParametro("@" + xKey.ToString(), keys[xKey].ToString());
                  }

                  DataTable cached = acessoDadosInternal._ixvivexGetDataTable("dbo.pd_Contrato_ObterPublicacoes");
                  // The table name is set to match the cache key and the TableName in the
                  // ContratoPublicacao attribute.
                  cached.TableName = "contrato_publicacao";
                  // The cache slot is keyed only by the table name, not by the contract key
                  // values.
                  CacheDataTable.Instance.Add("contrato_publicacao", cached);
                  return cached;
              }
              catch (Exception ex)
              {
                  throw new Exception(ex.Message);
              }
          }
 /// <summary>
 /// Updates the cancellation row. If ContratoPublicacao is set, it then compares it with the cached
 /// table and issues deletes, updates and inserts for publications, all in one transaction. The
 /// insert events are not raised here.
 /// </summary>
 public void AtualizarCompleto()
        {
            clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                // The cancellation update runs first, with the same full parameter set as
                // Atualizar.
                acessoDadosInternal.IniciarTransacao();
				acessoDadosInternal._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
				acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, sqCancelamento);
				acessoDadosInternal._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
				acessoDadosInternal._ixvivexAddParametro("@vl_indenizacao", SqlDbType.Float, vlIndenizacao);
				acessoDadosInternal._ixvivexAddParametro("@dt_termo", SqlDbType.DateTime, dtTermo);
				acessoDadosInternal._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocancelamento", SqlDbType.VarChar, dtAnocancelamento);
                acessoDadosInternal._ixvivexExecProcedure("dbo.pa_Cancelamento_contrato");
                if (contratopublicacao != null)
                {
                    // The cached table from ObterPublicacoes is the first argument and the current
                    // rows the second. Removed rows go to pe_Contrato_publicacao, changed rows to
                    // pa_Contrato_publicacao, and inserted rows to pi_Contrato_publicacao.
                    DifferenceTable diff = DifferenceTable.Compare<AjusteContrato>(CacheDataTable.Instance.getCacheTable("contrato_publicacao"), contratopublicacao);
                    // The delete pass takes all of its key values, including sq_publicacao, from
                    // the row itself.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        acessoDadosInternal.Parametros.Clear();
                        acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_contrato"]);
                        acessoDadosInternal._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_anocontrato"]);
                        acessoDadosInternal._ixvivexExecProcedure("dbo.pe_Contrato_publicacao");

                    }
                    // The update pass takes sq_cancelamento from this instance and everything
                    // else, including sq_publicacao, from the changed row.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        acessoDadosInternal.Parametros.Clear();
                        acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, sqCancelamento);
                        acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_contrato"]);
                        acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        acessoDadosInternal._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["tp_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["ds_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_anocontrato"]);
                        acessoDadosInternal._ixvivexExecProcedure("dbo.pa_Contrato_publicacao");

                    }
                    // The insert pass takes sq_cancelamento and sq_contrato from this instance and
                    // the remaining columns from the row. No sq_publicacao is sent.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        acessoDadosInternal.Parametros.Clear();
                        acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, sqCancelamento);
                        acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
                        acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_cnpj"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_ano"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["tp_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["ds_publicacao"]);
                        acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_anocontrato"]);
                        acessoDadosInternal._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");

                    }
                }
                // All three passes and the cancellation update commit together here. An exception
                // in any pass skips the commit and goes to the catch.
                acessoDadosInternal.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosInternal.FecharConexao();
            }
        }
        /// <summary>
        /// Sends the same five key values as Excluir, but to pd_CancelamentoContrato_Excluir. It
        /// starts no transaction and issues no separate publication deletes.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados acessoDadosInternal = acessoDados != null ? acessoDados : new clsAcessoDados();
				acessoDadosInternal._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDadosInternal._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDadosInternal._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
				acessoDadosInternal._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
				// The SqCancelamento property returns the same field that Excluir passes directly.
				acessoDadosInternal._ixvivexAddParametro("@sq_cancelamento", SqlDbType.Int, SqCancelamento);
                acessoDadosInternal._ixvivexExecProcedure("pd_CancelamentoContrato_Excluir");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
