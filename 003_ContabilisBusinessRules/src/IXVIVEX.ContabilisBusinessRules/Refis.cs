/*
 * Stores and reads one record with a three-part key (sq_refis, nu_cnpj, dt_ano) plus two child
 * collections held as DataTables, always through stored procedures run on a clsAcessoDados object.
 * Inserir runs the parent insert, reads the generated sq_refis from an output parameter, then
 * inserts every item and parcela row under that key, all in one transaction with optional events
 * before and after. Atualizar updates the parent, then compares each child table with the copy
 * that a get* loader last stored in CacheDataTable, and deletes, updates and inserts rows to
 * match. A loader for the same cache key must therefore run before Atualizar, because that cached
 * copy is the baseline for the comparison. The static methods query without an instance, turning
 * the busca text and a Hashtable of key/value pairs into procedure parameters.
 */
namespace _ixvivex.ContabilisBusinessRules {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;

	using _ixvivex.Dados;
	using _ixvivex.Dominus;

	/// <summary>
	/// Refis.
	/// </summary>
	public class Refis
	{
		/// <summary>
		/// Raised inside Inserir after the transaction starts and before any parameter is added,
		/// with the same clsAcessoDados, so a handler's commands join the insert's transaction;
		/// parameters a handler leaves behind are cleared before the parent insert.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Refis r);
		public event AntesDeInserirEventHandler AntesDeInserir;
		/// <summary>
		/// Raised after all child rows are inserted and before the commit; by then the SqRefis
		/// property already holds the key returned by the insert procedure.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Refis r);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		/// <summary>
		/// Column names of the three properties marked [PrimaryKey], in the order sq_refis,
		/// nu_cnpj, dt_ano.
		/// </summary>
		private string[] keysName = new string[] {"sq_refis", "nu_cnpj", "dt_ano"};
		/// <summary>
		/// When set, every instance method uses this object instead of creating its own. Inserir,
		/// Atualizar, Cancelar and gerarRefis call FecharConexao on it in their finally blocks, so
		/// a supplied object has its connection closed after each of those calls.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private int? sqCartacobranca=null;
		private string nuCnpj=null;
		private string dtAno=null;
		private int sqRefis=0;
		/// <summary>
		/// Not nullable, so it is always sent as a value; if never set it holds default(DateTime).
		/// </summary>
		private System.DateTime dtEmissao;
		/// <summary>
		/// Nullable, unlike dtEmissao; Cancelar sends this field as the cancellation date, so it
		/// must be set before that call.
		/// </summary>
		private System.DateTime? dtCancelamento=null;
		private double vlValor=0;
		private double vlEntrada=0;
		private double vlDesconto=0;
		private string tpDesconto=null;
		private double? nuPercdesconto=null;
		private double vlAcrescimojuros=0;
		private double vlAcrescimomulta=0;
		private string dsCancelamento=null;
		private double vlDescontojuros=0;
		private double vlDescontomulta=0;
		private System.DateTime dtVencimento;
		private int? sqImovel=null;
		private int? sqEconomico=null;
		private int? sqContribuinte=null;
		private string dsMensagem=null;
		private int? sqTiporefis=null;
		/// <summary>
		/// Child rows for the two collections. Null means Inserir and Atualizar skip that
		/// collection entirely; when set, each row must carry the columns those methods read by
		/// name.
		/// </summary>
		private DataTable itemrefis = null;
		private DataTable parcelarefis = null;
		private int sqParcelaRefis = 0;
		/// <summary>
		/// Lets several calls share one connection and transaction owner; see the note on the
		/// acessoDados field about FecharConexao.
		/// </summary>
		public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }
		public System.Nullable<int> SqCartacobranca {
			get { return this.sqCartacobranca; }
			set { this.sqCartacobranca = value; }
		}
		/// <summary>
		/// This key setter and the other string setters turn null or "" into null and trim anything
		/// else, so "  ABC " is stored as "ABC". A value of only spaces passes the IsNullOrEmpty
		/// test and is stored as "", not null.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj {
			get { return this.nuCnpj; }
			set { this.nuCnpj = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}
		[PrimaryKey]
		public string DtAno {
			get { return this.dtAno; }
			set { this.dtAno = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}
		/// <summary>
		/// Part of the key but set without trimming or checks; Inserir overwrites it with the
		/// generated value.
		/// </summary>
		[PrimaryKey]
		public int SqRefis {
			get { return this.sqRefis; }
			set { this.sqRefis = value; }
		}
		public System.DateTime DtEmissao {
			get { return this.dtEmissao; }
			set { this.dtEmissao = value; }
		}
		public System.DateTime? DtCancelamento {
			get { return this.dtCancelamento; }
			set { this.dtCancelamento = value; }
		}
		public double VlValor {
			get { return this.vlValor; }
			set { this.vlValor = value; }
		}
		public double VlEntrada {
			get { return this.vlEntrada; }
			set { this.vlEntrada = value; }
		}
		public double VlDesconto {
			get { return this.vlDesconto; }
			set { this.vlDesconto = value; }
		}
		/// <summary>
		/// Sent to the procedures as SqlDbType.Char after the same null-or-trim handling as the key
		/// strings.
		/// </summary>
		public string TpDesconto {
			get { return this.tpDesconto; }
			set { this.tpDesconto = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}
		public System.Nullable<double> NuPercdesconto {
			get { return this.nuPercdesconto; }
			set { this.nuPercdesconto = value; }
		}
		public double VlAcrescimojuros {
			get { return this.vlAcrescimojuros; }
			set { this.vlAcrescimojuros = value; }
		}
		public double VlAcrescimomulta {
			get { return this.vlAcrescimomulta; }
			set { this.vlAcrescimomulta = value; }
		}
		public string DsCancelamento {
			get { return this.dsCancelamento; }
			set { this.dsCancelamento = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}
		public double VlDescontojuros {
			get { return this.vlDescontojuros; }
			set { this.vlDescontojuros = value; }
		}
		public double VlDescontomulta {
			get { return this.vlDescontomulta; }
			set { this.vlDescontomulta = value; }
		}
		public System.DateTime DtVencimento {
			get { return this.dtVencimento; }
			set { this.dtVencimento = value; }
		}
		public System.Nullable<int> SqImovel {
			get { return this.sqImovel; }
			set { this.sqImovel = value; }
		}
		public System.Nullable<int> SqEconomico {
			get { return this.sqEconomico; }
			set { this.sqEconomico = value; }
		}
		public System.Nullable<int> SqContribuinte {
			get { return this.sqContribuinte; }
			set { this.sqContribuinte = value; }
		}
		public string DsMensagem {
			get { return this.dsMensagem; }
			set { this.dsMensagem = string.IsNullOrEmpty(value)?null:value.Trim(); }
		}
		public System.Nullable<int> SqTiporefis {
			get { return this.sqTiporefis; }
			set { this.sqTiporefis = value; }
		}
		/// <summary>
		/// The attribute records the child table name and its key columns. Atualizar passes this
		/// class as the type argument of DifferenceTable.Compare&lt;Refis&gt; when it compares item
		/// rows.
		/// </summary>
		[PrimaryKey(TableName="item_refis", CollectionKey=new String[] { "sq_itemRefis", "nu_cnpj", "sq_refis", "dt_ano" } )]
		public DataTable ItemRefis {
			get { return this.itemrefis; }
			set { this.itemrefis = value; }
		}
		/// <summary>
		/// Same pattern as ItemRefis for the parcela collection, with its own table name and key
		/// columns.
		/// </summary>
		[PrimaryKey(TableName="parcela_refis", CollectionKey=new String[] { "sq_parcelaRefis", "nu_cnpj", "sq_refis", "dt_ano" } )]
		public DataTable ParcelaRefis {
			get { return this.parcelarefis; }
			set { this.parcelarefis = value; }
		}
		/// <summary>
		/// Selects a single parcela for getDamParcelaCompleta; no other method reads it.
		/// </summary>
		public int SqParcelaRefis {
			get { return this.sqParcelaRefis; }
			set { this.sqParcelaRefis = value; }
		}
		/// <summary>
		/// Builds a Log around this instance and writes the given event. Inserir, Atualizar and
		/// Cancelar call it only after FinalizarTransacao, and Excluir after its delete procedure;
		/// gerarRefis and ExcluirSimulacao never log.
		/// </summary>
		private void GravarLogEvento(Evento evento) {
			Log l = new Log(this);
			l.Gravar(evento);   
		}
		/// <summary>
		/// Inserts the parent row, then each item row, then each parcela row, all inside one
		/// transaction on D. Any failure goes to the catch, which rethrows, and the connection is
		/// closed in the finally block either way.
		/// </summary>
		public void Inserir() {
			// A new object is built with the Dominus connection only when no AcessoDados was
			// supplied.
			clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados(clsAcessoDados.Conexao.Dominus);
			try
			{
				D.IniciarTransacao();
				if(AntesDeInserir != null)
					AntesDeInserir(D, this);
				// Clears any parameters left by the AntesDeInserir handler or by earlier calls, so
				// only the parent's parameters reach pi_Refis.
				D.Parametros.Clear();
				// Output parameter the procedure fills with the new key; Size 4 matches the four
				// bytes of an Int.
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
				D.Parametros["@sq_refis"].Size = 4;
				D._ixvivexAddParametro("@sq_cartacobranca", System.Data.SqlDbType.Int, sqCartacobranca);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, dtEmissao);
				D._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, dtCancelamento);
				D._ixvivexAddParametro("@vl_valor", System.Data.SqlDbType.Float, vlValor);
				D._ixvivexAddParametro("@vl_entrada", System.Data.SqlDbType.Float, vlEntrada);
				D._ixvivexAddParametro("@vl_desconto", System.Data.SqlDbType.Float, vlDesconto);
				D._ixvivexAddParametro("@tp_desconto", System.Data.SqlDbType.Char, tpDesconto);
				D._ixvivexAddParametro("@nu_percdesconto", System.Data.SqlDbType.Float, nuPercdesconto);
				D._ixvivexAddParametro("@vl_acrescimojuros", System.Data.SqlDbType.Float, vlAcrescimojuros);
				D._ixvivexAddParametro("@vl_acrescimomulta", System.Data.SqlDbType.Float, vlAcrescimomulta);
				D._ixvivexAddParametro("@ds_cancelamento", System.Data.SqlDbType.VarChar, dsCancelamento);
				D._ixvivexAddParametro("@vl_descontojuros", System.Data.SqlDbType.Float, vlDescontojuros);
				D._ixvivexAddParametro("@vl_descontomulta", System.Data.SqlDbType.Float, vlDescontomulta);
				D._ixvivexAddParametro("@dt_vencimento", System.Data.SqlDbType.DateTime, dtVencimento);
				D._ixvivexAddParametro("@sq_imovel", System.Data.SqlDbType.Int, sqImovel);
				D._ixvivexAddParametro("@sq_economico", System.Data.SqlDbType.Int, sqEconomico);
				D._ixvivexAddParametro("@sq_contribuinte", System.Data.SqlDbType.Int, sqContribuinte);
				D._ixvivexAddParametro("@ds_mensagem", System.Data.SqlDbType.VarChar, dsMensagem);
				D._ixvivexAddParametro("@sq_tiporefis", System.Data.SqlDbType.Int, sqTiporefis);
				D._ixvivexExecProcedure("dbo.pi_Refis");
				// The generated key goes through ToString and Convert.ToInt32. A DBNull output
				// becomes "", which fails to convert and sends control to the catch before any
				// child row is written.
				sqRefis = Convert.ToInt32(D.Parametros["@sq_refis"].Value.ToString());
				// Child rows take nu_cnpj and dt_ano from this object and sq_refis from the value
				// just generated, never from the row itself. With three item rows,
				// pi_refis_item_refis runs three times under the same key. A row missing any
				// column read below makes the DataRow indexer throw.
				if (itemrefis != null) {
					for (int i = 0; i < itemrefis.Rows.Count; i++) {
						// Each procedure call needs a fresh parameter set; without the clear, the
						// previous row's parameters would be sent again.
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_arrecadacao", System.Data.SqlDbType.Int, itemrefis.Rows[i]["sq_arrecadacao"]);
						D._ixvivexAddParametro("@vl_multa", System.Data.SqlDbType.Float, itemrefis.Rows[i]["vl_multa"]);
						D._ixvivexAddParametro("@vl_juros", System.Data.SqlDbType.Float, itemrefis.Rows[i]["vl_juros"]);
						D._ixvivexAddParametro("@vl_correcaomonetaria", System.Data.SqlDbType.Float, itemrefis.Rows[i]["vl_correcaomonetaria"]);
						D._ixvivexAddParametro("@vl_corrigido", System.Data.SqlDbType.Float, itemrefis.Rows[i]["vl_corrigido"]);
						D._ixvivexAddParametro("@vl_total", System.Data.SqlDbType.Float, itemrefis.Rows[i]["vl_total"]);
						D._ixvivexAddParametro("@dt_anoarrecadacao", System.Data.SqlDbType.VarChar, itemrefis.Rows[i]["dt_anoarrecadacao"]);
						D._ixvivexExecProcedure("dbo.pi_refis_item_refis");
					}
				}
				// Same per-row pattern as the item loop; each parcela row must have every column
				// read below, including dt_cancelamento and ds_cancelamento, even when they hold
				// DBNull.
				if (parcelarefis != null) {
					for (int i = 0; i < parcelarefis.Rows.Count; i++) {
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@vl_parcela", System.Data.SqlDbType.Float, parcelarefis.Rows[i]["vl_parcela"]);
						D._ixvivexAddParametro("@nu_parcela", System.Data.SqlDbType.Int, parcelarefis.Rows[i]["nu_parcela"]);
						D._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, parcelarefis.Rows[i]["dt_cancelamento"]);
						D._ixvivexAddParametro("@ds_cancelamento", System.Data.SqlDbType.VarChar, parcelarefis.Rows[i]["ds_cancelamento"]);
						D._ixvivexAddParametro("@vl_acrescimojuros", System.Data.SqlDbType.Float, parcelarefis.Rows[i]["vl_acrescimojuros"]);
						D._ixvivexAddParametro("@vl_acrescimomulta", System.Data.SqlDbType.Float, parcelarefis.Rows[i]["vl_acrescimomulta"]);
						D._ixvivexAddParametro("@vl_corrigido", System.Data.SqlDbType.Float, parcelarefis.Rows[i]["vl_corrigido"]);
						D._ixvivexAddParametro("@vl_descontojuros", System.Data.SqlDbType.Float, parcelarefis.Rows[i]["vl_descontojuros"]);
						D._ixvivexAddParametro("@vl_descontomulta", System.Data.SqlDbType.Float, parcelarefis.Rows[i]["vl_descontomulta"]);
						D._ixvivexAddParametro("@dt_vencimento", System.Data.SqlDbType.DateTime, parcelarefis.Rows[i]["dt_vencimento"]);
						D._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, parcelarefis.Rows[i]["dt_emissao"]);
						D._ixvivexExecProcedure("dbo.pi_refis_parcela_refis");
					}
				}
				if(DepoisDeInserir != null)
					DepoisDeInserir(D, this);
				// Commits before logging, so an exception thrown by GravarLogEvento reaches the
				// caller even though the rows are already committed.
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Insercao);
			}
			catch(Exception e)
			{
				// Callers receive a plain Exception that carries only the message; the original
				// exception type and its inner details are not passed on.
				throw new Exception(e.Message);
			}
			finally
			{
			    // Runs on success and failure alike, including on a supplied AcessoDados.
			    D.FecharConexao();
			}
		}
		/// <summary>
		/// Updates the parent from the current fields, then reconciles each non-null child table
		/// with its cached baseline. For each collection the order is deletes, then updates, then
		/// inserts, all on the same transaction as the parent update.
		/// </summary>
		public void Atualizar() {
			clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados(clsAcessoDados.Conexao.Dominus);
			try
			{
				// Unlike Inserir, no Parametros.Clear precedes these parameters and no events are
				// raised.
				D.IniciarTransacao();
				D._ixvivexAddParametro("@sq_cartacobranca", System.Data.SqlDbType.Int, sqCartacobranca);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				D._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, dtEmissao);
				D._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, dtCancelamento);
				D._ixvivexAddParametro("@vl_valor", System.Data.SqlDbType.Float, vlValor);
				D._ixvivexAddParametro("@vl_entrada", System.Data.SqlDbType.Float, vlEntrada);
				D._ixvivexAddParametro("@vl_desconto", System.Data.SqlDbType.Float, vlDesconto);
				D._ixvivexAddParametro("@tp_desconto", System.Data.SqlDbType.Char, tpDesconto);
				D._ixvivexAddParametro("@nu_percdesconto", System.Data.SqlDbType.Float, nuPercdesconto);
				D._ixvivexAddParametro("@vl_acrescimojuros", System.Data.SqlDbType.Float, vlAcrescimojuros);
				D._ixvivexAddParametro("@vl_acrescimomulta", System.Data.SqlDbType.Float, vlAcrescimomulta);
				D._ixvivexAddParametro("@ds_cancelamento", System.Data.SqlDbType.VarChar, dsCancelamento);
				D._ixvivexAddParametro("@vl_descontojuros", System.Data.SqlDbType.Float, vlDescontojuros);
				D._ixvivexAddParametro("@vl_descontomulta", System.Data.SqlDbType.Float, vlDescontomulta);
				D._ixvivexAddParametro("@dt_vencimento", System.Data.SqlDbType.DateTime, dtVencimento);
				D._ixvivexAddParametro("@sq_imovel", System.Data.SqlDbType.Int, sqImovel);
				D._ixvivexAddParametro("@sq_economico", System.Data.SqlDbType.Int, sqEconomico);
				D._ixvivexAddParametro("@sq_contribuinte", System.Data.SqlDbType.Int, sqContribuinte);
				D._ixvivexAddParametro("@ds_mensagem", System.Data.SqlDbType.VarChar, dsMensagem);
				D._ixvivexAddParametro("@sq_tiporefis", System.Data.SqlDbType.Int, sqTiporefis);
				D._ixvivexExecProcedure("dbo.pa_Refis");
				if (itemrefis != null) {
					// Compares the table cached under "item_refis" by the last loader with the
					// current itemrefis, splitting the rows into RemovedRows, ChangedRows and
					// InsertedRows. If no loader ran for this key, the baseline is whatever
					// getCacheTable returns for it.
					_ixvivex.Tauro.DifferenceTable D_itemrefis = _ixvivex.Tauro.DifferenceTable.Compare<Refis>(_ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("item_refis"), itemrefis);
					// A removed row exists only in the baseline, so its key values are read from
					// that row rather than from this object's fields.
					for (int i = 0; i < D_itemrefis.RemovedRows.Rows.Count; i++) {
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, D_itemrefis.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, D_itemrefis.RemovedRows.Rows[i]["sq_refis"]);
						D._ixvivexAddParametro("@sq_itemrefis", System.Data.SqlDbType.Int, D_itemrefis.RemovedRows.Rows[i]["sq_itemrefis"]);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, D_itemrefis.RemovedRows.Rows[i]["dt_ano"]);
						D._ixvivexExecProcedure("dbo.pe_refis_item_refis");
					}
					// Changed rows supply every value, key columns included, from the row itself,
					// so the row keeps the keys it was loaded with.
					for (int i = 0; i < D_itemrefis.ChangedRows.Rows.Count; i++) {
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, D_itemrefis.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, D_itemrefis.ChangedRows.Rows[i]["sq_refis"]);
						D._ixvivexAddParametro("@sq_arrecadacao", System.Data.SqlDbType.Int, D_itemrefis.ChangedRows.Rows[i]["sq_arrecadacao"]);
						D._ixvivexAddParametro("@sq_itemrefis", System.Data.SqlDbType.Int, D_itemrefis.ChangedRows.Rows[i]["sq_itemrefis"]);
						D._ixvivexAddParametro("@vl_multa", System.Data.SqlDbType.Float, D_itemrefis.ChangedRows.Rows[i]["vl_multa"]);
						D._ixvivexAddParametro("@vl_juros", System.Data.SqlDbType.Float, D_itemrefis.ChangedRows.Rows[i]["vl_juros"]);
						D._ixvivexAddParametro("@vl_correcaomonetaria", System.Data.SqlDbType.Float, D_itemrefis.ChangedRows.Rows[i]["vl_correcaomonetaria"]);
						D._ixvivexAddParametro("@vl_corrigido", System.Data.SqlDbType.Float, D_itemrefis.ChangedRows.Rows[i]["vl_corrigido"]);
						D._ixvivexAddParametro("@vl_total", System.Data.SqlDbType.Float, D_itemrefis.ChangedRows.Rows[i]["vl_total"]);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, D_itemrefis.ChangedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@dt_anoarrecadacao", System.Data.SqlDbType.VarChar, D_itemrefis.ChangedRows.Rows[i]["dt_anoarrecadacao"]);
						D._ixvivexExecProcedure("dbo.pa_refis_item_refis");
					}
					// New rows are tied to this object's current nu_cnpj, sq_refis and dt_ano, the
					// same way Inserir does it, so key columns inside the row are ignored.
					for (int i = 0; i < D_itemrefis.InsertedRows.Rows.Count; i++) {
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_arrecadacao", System.Data.SqlDbType.Int, D_itemrefis.InsertedRows.Rows[i]["sq_arrecadacao"]);
						D._ixvivexAddParametro("@vl_multa", System.Data.SqlDbType.Float, D_itemrefis.InsertedRows.Rows[i]["vl_multa"]);
						D._ixvivexAddParametro("@vl_juros", System.Data.SqlDbType.Float, D_itemrefis.InsertedRows.Rows[i]["vl_juros"]);
						D._ixvivexAddParametro("@vl_correcaomonetaria", System.Data.SqlDbType.Float, D_itemrefis.InsertedRows.Rows[i]["vl_correcaomonetaria"]);
						D._ixvivexAddParametro("@vl_corrigido", System.Data.SqlDbType.Float, D_itemrefis.InsertedRows.Rows[i]["vl_corrigido"]);
						D._ixvivexAddParametro("@vl_total", System.Data.SqlDbType.Float, D_itemrefis.InsertedRows.Rows[i]["vl_total"]);
						D._ixvivexAddParametro("@dt_anoarrecadacao", System.Data.SqlDbType.VarChar, D_itemrefis.InsertedRows.Rows[i]["dt_anoarrecadacao"]);
						D._ixvivexExecProcedure("dbo.pi_refis_item_refis");
					}
				}
				if (parcelarefis != null) {
					// The baseline is the table last cached under "parcela_refis", which
					// getParcelaRefis, getParcelaRefis(busca) or getParcelaRefisCompleto may have
					// stored; whichever ran last decides what counts as removed or changed.
					_ixvivex.Tauro.DifferenceTable D_parcelarefis = _ixvivex.Tauro.DifferenceTable.Compare<Refis>(_ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("parcela_refis"), parcelarefis);
					// Removed parcela rows are matched by the four key columns read from the
					// baseline row.
					for (int i = 0; i < D_parcelarefis.RemovedRows.Rows.Count; i++) {
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, D_parcelarefis.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, D_parcelarefis.RemovedRows.Rows[i]["sq_refis"]);
						D._ixvivexAddParametro("@sq_parcelarefis", System.Data.SqlDbType.Int, D_parcelarefis.RemovedRows.Rows[i]["sq_parcelarefis"]);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, D_parcelarefis.RemovedRows.Rows[i]["dt_ano"]);
						D._ixvivexExecProcedure("dbo.pe_refis_parcela_refis");
					}
					// Sends every column of each changed parcela row, including cancellation data,
					// to pa_refis_parcela_refis.
					for (int i = 0; i < D_parcelarefis.ChangedRows.Rows.Count; i++) {
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, D_parcelarefis.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, D_parcelarefis.ChangedRows.Rows[i]["sq_refis"]);
						D._ixvivexAddParametro("@vl_parcela", System.Data.SqlDbType.Float, D_parcelarefis.ChangedRows.Rows[i]["vl_parcela"]);
						D._ixvivexAddParametro("@sq_parcelarefis", System.Data.SqlDbType.Int, D_parcelarefis.ChangedRows.Rows[i]["sq_parcelarefis"]);
						D._ixvivexAddParametro("@nu_parcela", System.Data.SqlDbType.Int, D_parcelarefis.ChangedRows.Rows[i]["nu_parcela"]);
						D._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, D_parcelarefis.ChangedRows.Rows[i]["dt_cancelamento"]);
						D._ixvivexAddParametro("@ds_cancelamento", System.Data.SqlDbType.VarChar, D_parcelarefis.ChangedRows.Rows[i]["ds_cancelamento"]);
						D._ixvivexAddParametro("@vl_acrescimojuros", System.Data.SqlDbType.Float, D_parcelarefis.ChangedRows.Rows[i]["vl_acrescimojuros"]);
						D._ixvivexAddParametro("@vl_acrescimomulta", System.Data.SqlDbType.Float, D_parcelarefis.ChangedRows.Rows[i]["vl_acrescimomulta"]);
						D._ixvivexAddParametro("@vl_corrigido", System.Data.SqlDbType.Float, D_parcelarefis.ChangedRows.Rows[i]["vl_corrigido"]);
						D._ixvivexAddParametro("@vl_descontojuros", System.Data.SqlDbType.Float, D_parcelarefis.ChangedRows.Rows[i]["vl_descontojuros"]);
						D._ixvivexAddParametro("@vl_descontomulta", System.Data.SqlDbType.Float, D_parcelarefis.ChangedRows.Rows[i]["vl_descontomulta"]);
						D._ixvivexAddParametro("@dt_vencimento", System.Data.SqlDbType.DateTime, D_parcelarefis.ChangedRows.Rows[i]["dt_vencimento"]);
						D._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, D_parcelarefis.ChangedRows.Rows[i]["dt_emissao"]);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, D_parcelarefis.ChangedRows.Rows[i]["dt_ano"]);
						D._ixvivexExecProcedure("dbo.pa_refis_parcela_refis");
					}
					// As with items, new parcelas take their keys from this object and everything
					// else from the row.
					for (int i = 0; i < D_parcelarefis.InsertedRows.Rows.Count; i++) {
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
						D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@vl_parcela", System.Data.SqlDbType.Float, D_parcelarefis.InsertedRows.Rows[i]["vl_parcela"]);
						D._ixvivexAddParametro("@nu_parcela", System.Data.SqlDbType.Int, D_parcelarefis.InsertedRows.Rows[i]["nu_parcela"]);
						D._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, D_parcelarefis.InsertedRows.Rows[i]["dt_cancelamento"]);
						D._ixvivexAddParametro("@ds_cancelamento", System.Data.SqlDbType.VarChar, D_parcelarefis.InsertedRows.Rows[i]["ds_cancelamento"]);
						D._ixvivexAddParametro("@vl_acrescimojuros", System.Data.SqlDbType.Float, D_parcelarefis.InsertedRows.Rows[i]["vl_acrescimojuros"]);
						D._ixvivexAddParametro("@vl_acrescimomulta", System.Data.SqlDbType.Float, D_parcelarefis.InsertedRows.Rows[i]["vl_acrescimomulta"]);
						D._ixvivexAddParametro("@vl_corrigido", System.Data.SqlDbType.Float, D_parcelarefis.InsertedRows.Rows[i]["vl_corrigido"]);
						D._ixvivexAddParametro("@vl_descontojuros", System.Data.SqlDbType.Float, D_parcelarefis.InsertedRows.Rows[i]["vl_descontojuros"]);
						D._ixvivexAddParametro("@vl_descontomulta", System.Data.SqlDbType.Float, D_parcelarefis.InsertedRows.Rows[i]["vl_descontomulta"]);
						D._ixvivexAddParametro("@dt_vencimento", System.Data.SqlDbType.DateTime, D_parcelarefis.InsertedRows.Rows[i]["dt_vencimento"]);
						D._ixvivexAddParametro("@dt_emissao", System.Data.SqlDbType.DateTime, D_parcelarefis.InsertedRows.Rows[i]["dt_emissao"]);
						D._ixvivexExecProcedure("dbo.pi_refis_parcela_refis");
					}
				}
				// Commits, then logs an Atualizacao event; a logging failure still reaches the
				// caller after the commit.
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Atualizacao);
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
		/// Deletes the record by its three key values with one procedure call. Unlike Inserir, it
		/// opens no transaction, and a new data object is built with the parameterless constructor
		/// rather than the Dominus connection.
		/// </summary>
		public void Excluir() {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexExecProcedure("dbo.pe_Refis");
				GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Loads the item rows for the current three key values, names the table "item_refis" and
		/// stores it in CacheDataTable under that name. That cache entry is the baseline Atualizar
		/// later compares against, so call this before editing and assigning ItemRefis.
		/// </summary>
		public DataTable getItemRefis() {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Refis_Item_refis");
				dataTable.TableName = "item_refis";
				_ixvivex.Tauro.CacheDataTable.Instance.Add("item_refis", dataTable);
				return dataTable;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public DataTable getItemRefis(String busca) {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Refis_Item_refis");
				dataTable.TableName = "item_refis";
				_ixvivex.Tauro.CacheDataTable.Instance.Add("item_refis", dataTable);
				return dataTable;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Loads the parcela rows for the current key and caches them under "parcela_refis", the
		/// baseline Atualizar uses for parcelas.
		/// </summary>
		public DataTable getParcelaRefis() {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Refis_Parcela_refis");
				dataTable.TableName = "parcela_refis";
				_ixvivex.Tauro.CacheDataTable.Instance.Add("parcela_refis", dataTable);
				return dataTable;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public DataTable getParcelaRefis(String busca) {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Refis_Parcela_refis");
				dataTable.TableName = "parcela_refis";
				_ixvivex.Tauro.CacheDataTable.Instance.Add("parcela_refis", dataTable);
				return dataTable;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static bool Existe(Hashtable keys) {
			bool retorno = false;
			if (keys.Count > 0) {
				clsAcessoDados D = new clsAcessoDados();
				foreach (Object k in keys.Keys)
					D._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
				D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Refis_Existe");
				// The procedure's return value decides the result: only "1" yields true, and any
				// other value yields false.
				retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1")?true:false;
			}
			return retorno;
		}
		/// <summary>
		/// Runs the general query procedure with only the busca text; no instance state is used.
		/// </summary>
		public static DataTable Consultar(string busca) {
			try 
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Refis");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static DataTable Consultar(string busca, Hashtable keys) {
			try 
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (Object k in keys.Keys)
					D._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
				return D._ixvivexGetDataTable("dbo.pc_Refis");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Returns an open SqlDataReader over the same query as Consultar; the caller must read and
		/// close it.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca) {
			try 
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Refis");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Reader form of the keyed Consultar, with the same parameter building and the same need
		/// for the caller to close the reader.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys) {
			try 
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (Object k in keys.Keys)
					D._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
				return D._ixvivexGetDataReader("dbo.pc_Refis");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Same parameter building as the keyed Consultar but runs pd_Tributos_ObterRefis, which
		/// returns a different result set.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys) {
			try 
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (Object k in keys.Keys)
					D._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
				return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterRefis");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Has the database build a new record from the given lists and options in one transaction
		/// and returns its generated key. The lists go as Structured (table-valued) parameters, so
		/// each DataTable's columns must fit the table type the procedure expects. The method
		/// parameters dtAno, dtVencimento and vlEntrada hide the fields of the same names, so the
		/// passed values are sent, while nu_cnpj, sq_contribuinte, sq_imovel and sq_economico come
		/// from this object's fields. SqRefis is not updated; use the return value.
		/// </summary>
		public int gerarRefis(DataTable listaArrecadacao, DataTable listaParcelamento, DataTable listaDesconto, DataTable listaParcelaFixa, DataTable listaJurosParcelamento, string dtAno, System.DateTime dtVencimento, int qtParcela, double? vlEntrada, double? percDesconto, string mensagem, double? percJurosParcela, int? tipoRefis, string situacao, int? sqContribuinteConfitente ) {
			clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Dominus);
			try 
			{
				D.IniciarTransacao();
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@listaOpcaoParcela", System.Data.SqlDbType.Structured, listaParcelamento);
				D._ixvivexAddParametro("@listaOpcaoDesconto", System.Data.SqlDbType.Structured, listaDesconto);
				D._ixvivexAddParametro("@listaArrecadacao", System.Data.SqlDbType.Structured, listaArrecadacao);
				D._ixvivexAddParametro("@listaOpcaoParcelaFixa", System.Data.SqlDbType.Structured, listaParcelaFixa);
				D._ixvivexAddParametro("@listaJurosParcelamento", System.Data.SqlDbType.Structured, listaJurosParcelamento);
				D._ixvivexAddParametro("@dt_vencimento", System.Data.SqlDbType.DateTime, dtVencimento);
				D._ixvivexAddParametro("@qt_parcela", System.Data.SqlDbType.Int, qtParcela);
				D._ixvivexAddParametro("@vl_entrada", System.Data.SqlDbType.Float, vlEntrada);
				D._ixvivexAddParametro("@percDesconto", System.Data.SqlDbType.Float, percDesconto);
				D._ixvivexAddParametro("@mensagem", System.Data.SqlDbType.VarChar, mensagem);
				D._ixvivexAddParametro("@sq_contribuinte", System.Data.SqlDbType.Int, sqContribuinte);
				D._ixvivexAddParametro("@sq_imovel", System.Data.SqlDbType.Int, sqImovel);
				D._ixvivexAddParametro("@sq_economico", System.Data.SqlDbType.Int, sqEconomico);
				D._ixvivexAddParametro("@nu_percJurosParcela", System.Data.SqlDbType.Float, percJurosParcela);
				D._ixvivexAddParametro("@sq_tipoRefis", System.Data.SqlDbType.Int, tipoRefis);
				D._ixvivexAddParametro("@tp_situacao", System.Data.SqlDbType.VarChar, situacao);
				D._ixvivexAddParametro("@sq_contribuinteConfitente", System.Data.SqlDbType.Int, sqContribuinteConfitente);
				// The procedure returns rows rather than an output parameter, and the commit
				// happens right after it returns.
				DataTable dataTable = D._ixvivexGetDataTable("dbo.pd_Tributos_GerarRefis");
                D.FinalizarTransacao();
				dataTable.TableName = "GerarRefis";
				// Stores the result under "GerarRefis", a key separate from the child-table
				// baselines.
				_ixvivex.Tauro.CacheDataTable.Instance.Add("GerarRefis", dataTable);
				// Reads sq_refis from the first row of the result's default view after trimming,
				// so " 42 " gives 42. An empty result throws here after the commit, so the caller
				// gets an exception although the work is already committed.
				return int.Parse(dataTable.DefaultView[0].Row["sq_refis"].ToString().Trim());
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
		/// Sends the current key with the DtCancelamento and DsCancelamento fields to the cancel
		/// procedure in its own transaction, so set those fields first. The event is logged as
		/// Atualizacao, since no separate cancel event is used.
		/// </summary>
		public void Cancelar() {
			clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados(clsAcessoDados.Conexao.Dominus);
			try
			{
				D.IniciarTransacao();
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_cancelamento", System.Data.SqlDbType.DateTime, dtCancelamento);
				D._ixvivexAddParametro("@ds_cancelamento", System.Data.SqlDbType.VarChar, dsCancelamento);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexExecProcedure("dbo.pd_Tributos_CancelarRefis");
                D.FinalizarTransacao();
				GravarLogEvento(Evento.Atualizacao);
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
		/// Needs SqParcelaRefis set as well as the three key values; the result is named and cached
		/// as "dam_arrecadacao".
		/// </summary>
		public DataTable getDamParcelaCompleta() {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				D._ixvivexAddParametro("@sq_parcelaRefis", System.Data.SqlDbType.Int, sqParcelaRefis);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				DataTable dataTable = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterParcelaRefisDam");
				dataTable.TableName = "dam_arrecadacao";
				_ixvivex.Tauro.CacheDataTable.Instance.Add("dam_arrecadacao", dataTable);
				return dataTable;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Uses a different procedure from getParcelaRefis but caches under the same
		/// "parcela_refis" key, so calling it replaces the baseline Atualizar compares parcelas
		/// against.
		/// </summary>
		public DataTable getParcelaRefisCompleto() {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				DataTable dataTable = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterRefisParcelaRefis");
				dataTable.TableName = "parcela_refis";
				_ixvivex.Tauro.CacheDataTable.Instance.Add("parcela_refis", dataTable);
				return dataTable;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Runs the simulation delete procedure for the current key with no transaction and no log
		/// entry, unlike Excluir, which logs an Exclusao event.
		/// </summary>
		public void ExcluirSimulacao() {
			try 
			{
				clsAcessoDados D = (acessoDados != null)?acessoDados:new clsAcessoDados();
				D._ixvivexAddParametro("@sq_refis", System.Data.SqlDbType.Int, sqRefis);
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				D._ixvivexExecProcedure("dbo.pd_Tributos_ExcluirSimulacaoRefis");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
	}
}
