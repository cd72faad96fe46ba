/*
 * Saves, updates, deletes and looks up an accountability record keyed by nu_cnpj, dt_ano and
 * sq_prestacaoContas, together with its child item rows, by running stored procedures through
 * clsAcessoDados. Instance properties hold the header values, and the string setters turn empty
 * input into null and trim everything else. Inserir and Atualizar open a transaction on the
 * injected AcessoDados or on a new default connection, write the header and then the items,
 * commit, and only after that write a log entry. Static methods run lookup procedures from a
 * search text and/or a key Hashtable. Some item reads also store their table in CacheDataTable
 * under "item_prestacao_contas".
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Header entity whose fields map one to one onto the @-parameters of the pi_/pa_ procedures. A
    /// caller fills the properties and then calls Inserir, Atualizar or Excluir.
    /// </summary>
    public class PrestacaoContas
    {

        #region Atributos
         
		/// <summary>
		/// When this is null, every instance method builds its own clsAcessoDados. When a caller
		/// sets it, that caller's object is used, and Inserir and Atualizar still call
		/// FecharConexao on it in their finally blocks.
		/// </summary>
		private _ixvivex.Dados.clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		/// <summary>
		/// Filled by Inserir from the procedure's output parameter. Atualizar, Excluir and
		/// getItemPrestacaoContas send it as part of the key, so it must hold the stored value
		/// before any of them is called.
		/// </summary>
		private int sqPrestacaocontas;
		private Nullable<int> sqNotapag;
		private string dtAnopagamento = null;
		private string dtAnocontasapagar = null;
		private Nullable<int> sqContasapagar;
		private Nullable<int> sqNotapagamento;
		private Nullable<DateTime> dtPrestacao;
		private Nullable<DateTime> dtDevolucao;
		private Nullable<double> vlDevolucao;
		private string cdBanco = null;
		private string cdAgencia = null;
		private string nuContacorrente = null;
		private string nuDocumento = null;
		private string dsObservacao = null;
		private Nullable<int> cdEventopcasp;
		private Nullable<int> cdSubeventopcasp;
		private string tpSituacao = null;
		private string nuCpfaprovacao = null;
		private Nullable<DateTime> dtAprovacao;
		private string dsJustificativa = null;
		/// <summary>
		/// Child rows written by Inserir and Atualizar. Null means neither method touches the
		/// items. A non-null table must have the column names read in those loops, or the row
		/// indexer throws.
		/// </summary>
		private DataTable itemprestacaocontas;

        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_prestacaoContas" };
        /// <summary>
        /// Raised by Inserir inside the open transaction with the same D, so work a handler does
        /// through D becomes part of the insert. Atualizar raises neither event.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PrestacaoContas p);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PrestacaoContas p);
        #endregion

        #region Propriedades
		public _ixvivex.Dados.clsAcessoDados AcessoDados
		{
			get
			{
				return this.acessoDados;
			}
			set
			{
				this.acessoDados = value;
			}
		}

		/// <summary>
		/// NuCnpj, DtAno and SqPrestacaocontas are the three [PrimaryKey] members. They match the
		/// first three columns of the item key declared on ItemPrestacaoContas.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj
		{
			get
			{
				return this.nuCnpj;
			}
			set
			{
				// Null or "" is stored as null, and anything else is trimmed. "  A1 " becomes
				// "A1", while "   " becomes "" and not null, because IsNullOrEmpty does not count
				// whitespace. Every string setter below follows this rule.
				this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		[PrimaryKey]
		public string DtAno
		{
			get
			{
				return this.dtAno;
			}
			set
			{
				this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		[PrimaryKey]
		public int SqPrestacaocontas
		{
			get
			{
				return this.sqPrestacaocontas;
			}
			set
			{
				this.sqPrestacaocontas = value;
			}
		}

		public Nullable<int> SqNotapag
		{
			get
			{
				return this.sqNotapag;
			}
			set
			{
				this.sqNotapag = value;
			}
		}

		public string DtAnopagamento
		{
			get
			{
				return this.dtAnopagamento;
			}
			set
			{
				this.dtAnopagamento = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public string DtAnocontasapagar
		{
			get
			{
				return this.dtAnocontasapagar;
			}
			set
			{
				this.dtAnocontasapagar = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public Nullable<int> SqContasapagar
		{
			get
			{
				return this.sqContasapagar;
			}
			set
			{
				this.sqContasapagar = value;
			}
		}

		public Nullable<int> SqNotapagamento
		{
			get
			{
				return this.sqNotapagamento;
			}
			set
			{
				this.sqNotapagamento = value;
			}
		}

		public Nullable<DateTime> DtPrestacao
		{
			get
			{
				return this.dtPrestacao;
			}
			set
			{
				this.dtPrestacao = value;
			}
		}

		public Nullable<DateTime> DtDevolucao
		{
			get
			{
				return this.dtDevolucao;
			}
			set
			{
				this.dtDevolucao = value;
			}
		}

		public Nullable<double> VlDevolucao
		{
			get
			{
				return this.vlDevolucao;
			}
			set
			{
				this.vlDevolucao = value;
			}
		}

		public string CdBanco
		{
			get
			{
				return this.cdBanco;
			}
			set
			{
				this.cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public string CdAgencia
		{
			get
			{
				return this.cdAgencia;
			}
			set
			{
				this.cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public string NuContacorrente
		{
			get
			{
				return this.nuContacorrente;
			}
			set
			{
				this.nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public string NuDocumento
		{
			get
			{
				return this.nuDocumento;
			}
			set
			{
				this.nuDocumento = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public string DsObservacao
		{
			get
			{
				return this.dsObservacao;
			}
			set
			{
				this.dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public Nullable<int> CdEventopcasp
		{
			get
			{
				return this.cdEventopcasp;
			}
			set
			{
				this.cdEventopcasp = value;
			}
		}

		public Nullable<int> CdSubeventopcasp
		{
			get
			{
				return this.cdSubeventopcasp;
			}
			set
			{
				this.cdSubeventopcasp = value;
			}
		}

		public string TpSituacao
		{
			get
			{
				return this.tpSituacao;
			}
			set
			{
				this.tpSituacao = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public string NuCpfaprovacao
		{
			get
			{
				return this.nuCpfaprovacao;
			}
			set
			{
				this.nuCpfaprovacao = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		public Nullable<DateTime> DtAprovacao
		{
			get
			{
				return this.dtAprovacao;
			}
			set
			{
				this.dtAprovacao = value;
			}
		}

		public string DsJustificativa
		{
			get
			{
				return this.dsJustificativa;
			}
			set
			{
				this.dsJustificativa = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

		/// <summary>
		/// Declares the child table name and its four-column key. Atualizar renames the table it
		/// fetches to this same TableName before passing this type to DifferenceTable.Compare.
		/// </summary>
		[PrimaryKey(TableName = "item_prestacao_contas", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_prestacaoContas", "sq_itemPrestacao" })]
		public DataTable ItemPrestacaoContas
		{
			get
			{
				return this.itemprestacaocontas;
			}
			set
			{
				this.itemprestacaocontas = value;
			}
		}
        #endregion

        #region Metodos
        /// <summary>
        /// Hands the whole entity to Log. Both callers reach this only after FinalizarTransacao, so
        /// a failed save writes no log entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the header, reads back the generated sequence, then inserts each item row under
        /// that sequence, all inside one transaction.
        /// </summary>
        public void Inserir()
		{
			clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			
			try
			{
				// The transaction starts before AntesDeInserir so that a handler's database work
				// commits or fails together with the insert.
				D.IniciarTransacao();
				
				if (AntesDeInserir != null) AntesDeInserir(D, this);
				
				// Clearing here throws away any parameters a handler left on D, so they do not
				// leak into pi_Prestacao_contas.
				D.Parametros.Clear();
				// Output parameter that the procedure fills with the new sequence. Its size of 4
				// matches an int.
				D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_prestacaocontas"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
				D._ixvivexAddParametro("@dt_anopagamento", SqlDbType.VarChar, dtAnopagamento);
				D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);
				D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, sqNotapagamento);
				D._ixvivexAddParametro("@dt_prestacao", SqlDbType.DateTime, dtPrestacao);
				D._ixvivexAddParametro("@dt_devolucao", SqlDbType.DateTime, dtDevolucao);
				D._ixvivexAddParametro("@vl_devolucao", SqlDbType.Float, vlDevolucao);
				D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
				D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
				D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
				D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
				D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
				D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
				D._ixvivexAddParametro("@nu_cpfaprovacao", SqlDbType.VarChar, nuCpfaprovacao);
				D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, dtAprovacao);
				D._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, dsJustificativa);
				D._ixvivexExecProcedure("dbo.pi_Prestacao_contas");
				// The generated key is stored in the field before the items are written, because
				// each item row needs it. If the parameter comes back as DBNull, its ToString is
				// "" and Convert.ToInt32 throws, which lands in the catch.
				sqPrestacaocontas = Convert.ToInt32(D.Parametros["@sq_prestacaocontas"].Value.ToString());
				
				// Item rows send only the parent key and their own data columns. No
				// sq_itemPrestacao is passed to the insert procedure.
				if (itemprestacaocontas != null)
				{
					for (int i = 0; i < itemprestacaocontas.Rows.Count; i++)
					{
						// D reuses a single parameter collection, so it is cleared before each
						// row. Without this, the previous row's parameters would be sent again.
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, sqPrestacaocontas);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, itemprestacaocontas.Rows[i]["dt_documento"]);
						D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["tp_docpagamento"]);
						D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["nu_documento"]);
						D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, itemprestacaocontas.Rows[i]["vl_documento"]);
						D._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["ds_documento"]);
						D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, itemprestacaocontas.Rows[i]["dt_pagamento"]);
						D._ixvivexAddParametro("@ds_docpagamento", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["ds_docpagamento"]);
						D._ixvivexAddParametro("@nu_docpagamento", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["nu_docpagamento"]);
						D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, itemprestacaocontas.Rows[i]["cd_eventopcasp"]);
						D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["cd_contadebitada"]);
						D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, itemprestacaocontas.Rows[i]["cd_contacreditada"]);
						D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, itemprestacaocontas.Rows[i]["cd_subeventopcasp"]);
						D._ixvivexExecProcedure("dbo.pi_prestacao_contas_item_prestacao_contas");
					}
				}
				
				// Runs after the items and before the commit, so a handler can still make the
				// whole insert fail by throwing.
				if (DepoisDeInserir != null) DepoisDeInserir(D, this);
				
				// If GravarLogEvento throws here, the exception still reaches the catch, but the
				// rows are already committed.
				D.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
			}
			catch(Exception e)
			{
				// Only the message goes into the new exception. The original exception type and
				// stack trace do not reach the caller.
				throw new Exception(e.Message);
			}
			finally
			{
				// Runs on success and failure alike, and also closes a connection object that was
				// supplied through AcessoDados.
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Updates the header, then brings the stored items in line with itemprestacaocontas by
		/// deleting, updating and inserting rows, all in one transaction. It raises no events.
		/// </summary>
		public void Atualizar()
		{
			clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			
			try
			{
				D.IniciarTransacao();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, sqPrestacaocontas);
				D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
				D._ixvivexAddParametro("@dt_anopagamento", SqlDbType.VarChar, dtAnopagamento);
				D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);
				D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, sqNotapagamento);
				D._ixvivexAddParametro("@dt_prestacao", SqlDbType.DateTime, dtPrestacao);
				D._ixvivexAddParametro("@dt_devolucao", SqlDbType.DateTime, dtDevolucao);
				D._ixvivexAddParametro("@vl_devolucao", SqlDbType.Float, vlDevolucao);
				D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
				D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
				D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
				D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
				D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
				D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
				D._ixvivexAddParametro("@nu_cpfaprovacao", SqlDbType.VarChar, nuCpfaprovacao);
				D._ixvivexAddParametro("@dt_aprovacao", SqlDbType.DateTime, dtAprovacao);
				D._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, dsJustificativa);
				// The header is written before the items are compared, and it uses the current key
				// fields, so SqPrestacaocontas must already be set.
				D._ixvivexExecProcedure("dbo.pa_Prestacao_contas");
				
				// A null item table leaves the stored items exactly as they are. Any non-null
				// table, even an empty one, is compared with the rows currently in the database.
				if (itemprestacaocontas != null)
				{
					D.Parametros.Clear();
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, sqPrestacaocontas);
					// Reads the items as they are stored now, using the same key, so they can be
					// compared with the caller's table.
					DataTable itensAtuais = D._ixvivexGetDataTable("dbo.pd_consItemPrestacao");
					itensAtuais.TableName = "item_prestacao_contas";
					// D2 divides the differences into RemovedRows, ChangedRows and InsertedRows,
					// and the three loops below handle them in that order.
					DifferenceTable D2 = DifferenceTable.Compare<PrestacaoContas>(itensAtuais, itemprestacaocontas);
					
					// Deletes use the key columns taken from each removed row, including
					// sq_itemprestacao. They do not use the header fields.
					for (int i = 0; i < D2.RemovedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, D2.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, D2.RemovedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, D2.RemovedRows.Rows[i]["sq_prestacaocontas"]);
						D._ixvivexAddParametro("@sq_itemprestacao", SqlDbType.Int, D2.RemovedRows.Rows[i]["sq_itemprestacao"]);
						D._ixvivexExecProcedure("dbo.pe_prestacao_contas_item_prestacao_contas");
					}
					
					// Changed rows carry their own full four-column key plus every data column,
					// and each goes to the update procedure.
					for (int i = 0; i < D2.ChangedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, D2.ChangedRows.Rows[i]["sq_prestacaocontas"]);
						D._ixvivexAddParametro("@sq_itemprestacao", SqlDbType.Int, D2.ChangedRows.Rows[i]["sq_itemprestacao"]);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, D2.ChangedRows.Rows[i]["dt_documento"]);
						D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["tp_docpagamento"]);
						D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["nu_documento"]);
						D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, D2.ChangedRows.Rows[i]["vl_documento"]);
						D._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["ds_documento"]);
						D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, D2.ChangedRows.Rows[i]["dt_pagamento"]);
						D._ixvivexAddParametro("@ds_docpagamento", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["ds_docpagamento"]);
						D._ixvivexAddParametro("@nu_docpagamento", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["nu_docpagamento"]);
						D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, D2.ChangedRows.Rows[i]["cd_eventopcasp"]);
						D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["cd_contadebitada"]);
						D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, D2.ChangedRows.Rows[i]["cd_contacreditada"]);
						D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, D2.ChangedRows.Rows[i]["cd_subeventopcasp"]);
						D._ixvivexExecProcedure("dbo.pa_prestacao_contas_item_prestacao_contas");
					}
					
					// New rows take their parent key from this object's fields and send no
					// sq_itemprestacao. This is the same insert procedure Inserir uses.
					for (int i = 0; i < D2.InsertedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, sqPrestacaocontas);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, D2.InsertedRows.Rows[i]["dt_documento"]);
						D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["tp_docpagamento"]);
						D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["nu_documento"]);
						D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, D2.InsertedRows.Rows[i]["vl_documento"]);
						D._ixvivexAddParametro("@ds_documento", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["ds_documento"]);
						D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, D2.InsertedRows.Rows[i]["dt_pagamento"]);
						D._ixvivexAddParametro("@ds_docpagamento", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["ds_docpagamento"]);
						D._ixvivexAddParametro("@nu_docpagamento", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["nu_docpagamento"]);
						D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, D2.InsertedRows.Rows[i]["cd_eventopcasp"]);
						D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["cd_contadebitada"]);
						D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, D2.InsertedRows.Rows[i]["cd_contacreditada"]);
						D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, D2.InsertedRows.Rows[i]["cd_subeventopcasp"]);
						D._ixvivexExecProcedure("dbo.pi_prestacao_contas_item_prestacao_contas");
					}
				}
				
				// The log entry is written only after a successful commit, with Alteracao as the
				// event.
				D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Deletes the header by its three key fields. Unlike Inserir and Atualizar, it uses no
		/// transaction, no FecharConexao, and the parameterless clsAcessoDados constructor.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, sqPrestacaocontas);
				D._ixvivexExecProcedure("dbo.pe_Prestacao_contas");
                GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Loads the items of the current header key, names the table item_prestacao_contas, and
		/// stores it in CacheDataTable under that name before returning it.
		/// </summary>
		public DataTable getItemPrestacaoContas()
		{
			try
			{
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, sqPrestacaocontas);
				DataTable dt = D._ixvivexGetDataTable("dbo.pc_Prestacao_contas_Item_prestacao_contas");
				dt.TableName = "item_prestacao_contas";
				CacheDataTable.Instance.Add("item_prestacao_contas", dt);
				return dt;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public DataTable getItemPrestacaoContas(string busca)
		{
			try
			{
				clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_prestacaocontas", SqlDbType.Int, sqPrestacaocontas);
				DataTable dt = D._ixvivexGetDataTable("dbo.pc_Prestacao_contas_Item_prestacao_contas");
				dt.TableName = "item_prestacao_contas";
				CacheDataTable.Instance.Add("item_prestacao_contas", dt);
				return dt;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns false without touching the database when keys is empty. Otherwise each entry
		/// becomes a parameter named "@" plus the key, with the value's ToString, so a null value
		/// throws. A procedure return of 1 gives true, and 0 gives false.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool valor = false;
			
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Prestacao_contas_Existe");
				valor = (D.Parametros["ReturnValue"].Value.ToString() == "1");
			}
			
			return valor;
		}

		/// <summary>
		/// Lookup by search text only. Errors come back as a new Exception that carries only the
		/// original message.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Prestacao_contas");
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
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pc_Prestacao_contas");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns a SqlDataReader from pc_Prestacao_contas. The caller reads it and is responsible
		/// for closing it.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Prestacao_contas");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Does the same as the Hashtable overload of Consultar, but returns a reader instead of a
		/// DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataReader("dbo.pc_Prestacao_contas");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// nu_cnpj and dt_ano must be present, because ToString on a missing entry throws. A
        /// missing adm_direta is written back into the caller's Hashtable as false. A true value
        /// selects the AdmDireta procedure, and a non-bool value such as the string "true" fails
        /// the (bool) cast.
        /// </summary>
        public static DataTable consultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", keys["nu_cnpj"].ToString());
                D._ixvivexAddParametro("@dt_ano", keys["dt_ano"].ToString());
                if (keys["adm_direta"] == null) {
                    keys["adm_direta"] = false;
                }

                if ((bool)keys["adm_direta"])
                {
                    return D._ixvivexGetDataTable("dbo.pd_Contabilidade_consPrestacaoContasAdmDireta");
                }
                else
                {
                    return D._ixvivexGetDataTable("dbo.pd_consPrestacaoContas");
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable consultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", keys["nu_cnpj"].ToString());
                D._ixvivexAddParametro("@dt_ano", keys["dt_ano"].ToString());
                if (keys["adm_direta"] == null)
                {
                    keys["adm_direta"] = false;
                }

                if ((bool)keys["adm_direta"])
                {
                    return D._ixvivexGetDataTable("dbo.pd_Contabilidade_consPrestacaoContasAdmDireta");
                }
                else
                {
                    return D._ixvivexGetDataTable("dbo.pd_consPrestacaoContas");
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Has no try/catch, so failures reach the caller with their original type.
        /// sq_prestacaocontas is passed as text. It uses the same pd_consItemPrestacao that
        /// Atualizar compares against and caches the result under item_prestacao_contas.
        /// </summary>
        public static DataTable ObterCompletoItemPrestacao(Hashtable keys)
        {
            clsAcessoDados D = new clsAcessoDados();
            D._ixvivexAddParametro("@nu_cnpj", keys["nu_cnpj"].ToString());
            D._ixvivexAddParametro("@dt_ano", keys["dt_ano"].ToString());
            D._ixvivexAddParametro("@sq_prestacaocontas", keys["sq_prestacaocontas"].ToString());
            DataTable dt = D._ixvivexGetDataTable("dbo.pd_consItemPrestacao");
            dt.TableName = "item_prestacao_contas";
            CacheDataTable.Instance.Add("item_prestacao_contas", dt);
            return dt;
        }
        #endregion
    }
}
