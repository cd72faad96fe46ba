/*
 * Maps one Orcamento record, identified by the nu_cnpj and dt_ano pair, onto stored procedures run
 * through clsAcessoDados. Static methods turn a search string, a Hashtable of column keys, or a
 * CNPJ and year into named parameters, and return a DataTable, a SqlDataReader or nothing.
 * Instance methods send the object's fields to insert, update, delete or save procedures, then
 * write a Log entry through GravarLogEvento. The list overloads use this instance as a buffer,
 * copying each item's fields into it before sending them, so its own values are overwritten. A
 * clsAcessoDados placed in AcessoDados is used by every instance write method except
 * GravarOrcamento; otherwise each call creates its own.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dominus;
using _ixvivex.Dados;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Orcamento
	{
		private string[] keysName = { 
			"nu_cnpj", 
			"dt_ano" 
		};
		
		/// <summary>
		/// Asks dbo.pc_Orcamento whether a record matches the given keys and reads the answer from
		/// the procedure's return value.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool existe = false;
			// An empty table returns false without creating a data access object or calling the
			// database.
			if (keys.Count > 0)
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();
				
				foreach (object key in keys.Keys)
				{
					// Each key becomes a parameter by prefixing "@", so a key "nu_cnpj" is sent as
					// "@nu_cnpj"; the value is sent as its ToString() text through the overload
					// that takes no SqlDbType.
					fAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				// The return-value parameter is named without "@", and the lookup below must use
				// exactly the same string.
				fAcessoDados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, ParameterDirection.ReturnValue);
				fAcessoDados._ixvivexExecProcedure("dbo.pc_Orcamento_Existe");

				// Only the text "1" yields true; a return of 0 or any other value yields false.
				existe = (fAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}

			return existe;
		}

		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();
				fAcessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return fAcessoDados._ixvivexGetDataTable("dbo.pc_Orcamento");
			}
			catch (Exception e)
			{
				// Any failure is rethrown as a plain Exception carrying only the original message,
				// so callers cannot catch it by its original type; the other methods here follow
				// the same pattern.
				throw new Exception(e.Message);
			}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{

			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();
				fAcessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				// Extra filters from the Hashtable are added after @busca, so the same procedure
				// receives @busca plus one "@"-prefixed parameter per key.
				foreach (object key in keys.Keys)
				{
					fAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				return fAcessoDados._ixvivexGetDataTable("dbo.pc_Orcamento");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same query as Consultar(busca), but returns the SqlDataReader from
		/// _ixvivexGetDataReader; nothing in this method closes the connection behind it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();
				fAcessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return fAcessoDados._ixvivexGetDataReader("dbo.pc_Orcamento");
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
				clsAcessoDados fAcessoDados = new clsAcessoDados();
				fAcessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					fAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				return fAcessoDados._ixvivexGetDataReader("dbo.pc_Orcamento");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Handlers receive the data access object in use and this instance, so they can run their
		/// own commands on the same object as the insert.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Orcamento o);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Orcamento o);

		/// <summary>
		/// These events are raised only by the single-record Inserir(); the list overload and the
		/// other write methods never raise them.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		/// <summary>
		/// Optional shared data access object; when null, each write method creates its own.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		private double? nuPerclimitesupl = null;
		private double? nuPerclimiteopercred = null;
		private string nuDecretoqdd = null;
		private DateTime? dtPubdecretoqdd = null;
		private bool flDecretofinanceiro = false;
		private double? vlSuperavit = null;
		private double? vlExcessoarrec = null;
		private double? vlMetaresultadonominal = null;
		private double? vlMetaresultadoprimario = null;
		private bool flProjeto = false;
		private string nuLoa = null;
		private DateTime? dtPubloa = null;
		private bool flRemanejamento = false;
		private double? vlAnulacao = null;
		private bool flLimiteunico = false;
		/// <summary>
		/// Held only on the object; none of the procedure calls in this class sends it.
		/// </summary>
		private string sgUf = null;

		public clsAcessoDados AcessoDados
		{
			get { return this.acessoDados; }
			set { this.acessoDados = value; }
		}
		
		// Chave primaria
		[PrimaryKey]
		public string NuCnpj
		{
			get { return this.nuCnpj; }
			// Null or empty input is stored as null, anything else is trimmed: " 123 " becomes
			// "123", "" becomes null, and "   " becomes "" because it is not empty before
			// trimming.
			set { this.nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
		}

		// Chave primaria
		[PrimaryKey]
		public string DtAno
		{
			get { return this.dtAno; }
			set { this.dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		public double? NuPerclimitesupl
		{
			get { return this.nuPerclimitesupl; }
			set { this.nuPerclimitesupl = value; }
		}
		
		public double? NuPerclimiteopercred
		{
			get { return this.nuPerclimiteopercred; }
			set { this.nuPerclimiteopercred = value; }
		}
		
		public string NuDecretoqdd
		{
			get { return this.nuDecretoqdd; }
			set { this.nuDecretoqdd = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		public DateTime? DtPubdecretoqdd
		{
			get { return this.dtPubdecretoqdd; }
			set { this.dtPubdecretoqdd = value; }
		}
		
		public bool FlDecretofinanceiro
		{
			get { return this.flDecretofinanceiro; }
			set { this.flDecretofinanceiro = value; }
		}
		
		public double? VlSuperavit
		{
			get { return this.vlSuperavit; }
			set { this.vlSuperavit = value; }
		}
		
		public double? VlExcessoarrec
		{
			get { return this.vlExcessoarrec; }
			set { this.vlExcessoarrec = value; }
		}
		
		public double? VlMetaresultadonominal
		{
			get { return this.vlMetaresultadonominal; }
			set { this.vlMetaresultadonominal = value; }
		}
		
		public double? VlMetaresultadoprimario
		{
			get { return this.vlMetaresultadoprimario; }
			set { this.vlMetaresultadoprimario = value; }
		}
		
		public bool FlProjeto
		{
			get { return this.flProjeto; }
			set { this.flProjeto = value; }
		}
		
		public string NuLoa
		{
			get { return this.nuLoa; }
			set { this.nuLoa = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		
		public DateTime? DtPubloa
		{
			get { return this.dtPubloa; }
			set { this.dtPubloa = value; }
		}
		
		public bool FlRemanejamento
		{
			get { return this.flRemanejamento; }
			set { this.flRemanejamento = value; }
		}
		
		public double? VlAnulacao
		{
			get { return this.vlAnulacao; }
			set { this.vlAnulacao = value; }
		}
		
		public bool FlLimiteunico
		{
			get { return this.flLimiteunico; }
			set { this.flLimiteunico = value; }
		}

		public string SgUf
		{
			get { return this.sgUf; }
			set { this.sgUf = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
		}

		/// <summary>
		/// Log receives this instance, whose fields at that moment hold whatever record was just
		/// written, including the item copied in by the list overloads.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Inserts this record through dbo.pi_Orcamento inside a transaction, with the
		/// AntesDeInserir and DepoisDeInserir events around the procedure call, and logs INSERIR
		/// after the transaction is finalized.
		/// </summary>
		public void Inserir()
		{
			// When no object is supplied, the CONTABILIS connection constructor is used, unlike
			// Atualizar and Excluir, which use the parameterless one.
			clsAcessoDados fAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.CONTABILIS);
			try
			{
				fAcessoDados.IniciarTransacao();

				if (AntesDeInserir != null)
				{
					// Raised after IniciarTransacao, so work a handler does on fAcessoDados runs
					// before FinalizarTransacao.
					AntesDeInserir(fAcessoDados, this);
				}

				// Clears any parameters left by a handler or an earlier call, so only the 17
				// fields below reach pi_Orcamento.
				fAcessoDados.Parametros.Clear();

				fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				fAcessoDados._ixvivexAddParametro("@nu_perclimitesupl", System.Data.SqlDbType.Float, nuPerclimitesupl);
				fAcessoDados._ixvivexAddParametro("@nu_perclimiteopercred", System.Data.SqlDbType.Float, nuPerclimiteopercred);
				fAcessoDados._ixvivexAddParametro("@nu_decretoqdd", System.Data.SqlDbType.VarChar, nuDecretoqdd);
				fAcessoDados._ixvivexAddParametro("@dt_pubdecretoqdd", System.Data.SqlDbType.DateTime, dtPubdecretoqdd);
				fAcessoDados._ixvivexAddParametro("@fl_decretofinanceiro", System.Data.SqlDbType.Bit, flDecretofinanceiro);
				fAcessoDados._ixvivexAddParametro("@vl_superavit", System.Data.SqlDbType.Float, vlSuperavit);
				fAcessoDados._ixvivexAddParametro("@vl_excessoarrec", System.Data.SqlDbType.Float, vlExcessoarrec);
				fAcessoDados._ixvivexAddParametro("@vl_metaresultadonominal", System.Data.SqlDbType.Float, vlMetaresultadonominal);
				fAcessoDados._ixvivexAddParametro("@vl_metaresultadoprimario", System.Data.SqlDbType.Float, vlMetaresultadoprimario);
				fAcessoDados._ixvivexAddParametro("@fl_projeto", System.Data.SqlDbType.Bit, flProjeto);
				fAcessoDados._ixvivexAddParametro("@nu_loa", System.Data.SqlDbType.VarChar, nuLoa);
				fAcessoDados._ixvivexAddParametro("@dt_publoa", System.Data.SqlDbType.DateTime, dtPubloa);
				fAcessoDados._ixvivexAddParametro("@fl_remanejamento", System.Data.SqlDbType.Bit, flRemanejamento);
				fAcessoDados._ixvivexAddParametro("@vl_anulacao", System.Data.SqlDbType.Float, vlAnulacao);
				fAcessoDados._ixvivexAddParametro("@fl_limiteunico", System.Data.SqlDbType.Bit, flLimiteunico);

				fAcessoDados._ixvivexExecProcedure("dbo.pi_Orcamento");

				if (DepoisDeInserir != null)
				{
					// At this point the insert parameters are still loaded on fAcessoDados, since
					// nothing clears them after the procedure runs.
					DepoisDeInserir(fAcessoDados, this);
				}

				fAcessoDados.FinalizarTransacao();

				// The log is written only after FinalizarTransacao; if logging throws, the insert
				// has already been finalized and the caller still gets an exception.
				GravarLogEvento(Evento.INSERIR);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				// Runs on success and failure alike, and closes the connection even when it came
				// from AcessoDados, so a shared object is closed after this call.
				fAcessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Optionally deletes existing rows through dbo.pe_Orcamento using keysExclusao, then
		/// inserts each list item through dbo.pi_Orcamento, all between one IniciarTransacao and
		/// one FinalizarTransacao; the insert events are not raised.
		/// </summary>
		public void Inserir(List<Orcamento> ListOrcamento, Hashtable keysExclusao) 
		{
			clsAcessoDados fAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.CONTABILIS);
			try
			{
				fAcessoDados.IniciarTransacao();

				// The delete runs only when keysExclusao has entries; with an empty table existing
				// rows are kept and the items are simply added.
				if (keysExclusao.Count > 0)
				{

					foreach (object key in keysExclusao.Keys)
					{
						fAcessoDados._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
					}

					fAcessoDados._ixvivexExecProcedure("dbo.pe_Orcamento");
				}
				
				for (int i = 0; i < ListOrcamento.Count; i++)
				{

					// Clearing at the start of every pass also removes the exclusion parameters
					// before the first insert.
					fAcessoDados.Parametros.Clear();

					// Copies the item into this instance's fields; after the loop this object
					// holds the values of the last item, or keeps its own if the list is empty.
					nuCnpj = ListOrcamento[i].NuCnpj;
					dtAno = ListOrcamento[i].DtAno;
					nuPerclimitesupl = ListOrcamento[i].NuPerclimitesupl;
					nuPerclimiteopercred = ListOrcamento[i].NuPerclimiteopercred;
					nuDecretoqdd = ListOrcamento[i].NuDecretoqdd;
					dtPubdecretoqdd = ListOrcamento[i].DtPubdecretoqdd;
					flDecretofinanceiro = ListOrcamento[i].FlDecretofinanceiro;
					vlSuperavit = ListOrcamento[i].VlSuperavit;
					vlExcessoarrec = ListOrcamento[i].VlExcessoarrec;
					vlMetaresultadonominal = ListOrcamento[i].VlMetaresultadonominal;
					vlMetaresultadoprimario = ListOrcamento[i].VlMetaresultadoprimario;
					flProjeto = ListOrcamento[i].FlProjeto;
					nuLoa = ListOrcamento[i].NuLoa;
					dtPubloa = ListOrcamento[i].DtPubloa;
					flRemanejamento = ListOrcamento[i].FlRemanejamento;
					vlAnulacao = ListOrcamento[i].VlAnulacao;
					flLimiteunico = ListOrcamento[i].FlLimiteunico;
					
					fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
					fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
					fAcessoDados._ixvivexAddParametro("@nu_perclimitesupl", System.Data.SqlDbType.Float, nuPerclimitesupl);
					fAcessoDados._ixvivexAddParametro("@nu_perclimiteopercred", System.Data.SqlDbType.Float, nuPerclimiteopercred);
					fAcessoDados._ixvivexAddParametro("@nu_decretoqdd", System.Data.SqlDbType.VarChar, nuDecretoqdd);
					fAcessoDados._ixvivexAddParametro("@dt_pubdecretoqdd", System.Data.SqlDbType.DateTime, dtPubdecretoqdd);
					fAcessoDados._ixvivexAddParametro("@fl_decretofinanceiro", System.Data.SqlDbType.Bit, flDecretofinanceiro);
					fAcessoDados._ixvivexAddParametro("@vl_superavit", System.Data.SqlDbType.Float, vlSuperavit);
					fAcessoDados._ixvivexAddParametro("@vl_excessoarrec", System.Data.SqlDbType.Float, vlExcessoarrec);
					fAcessoDados._ixvivexAddParametro("@vl_metaresultadonominal", System.Data.SqlDbType.Float, vlMetaresultadonominal);
					fAcessoDados._ixvivexAddParametro("@vl_metaresultadoprimario", System.Data.SqlDbType.Float, vlMetaresultadoprimario);
					fAcessoDados._ixvivexAddParametro("@fl_projeto", System.Data.SqlDbType.Bit, flProjeto);
					fAcessoDados._ixvivexAddParametro("@nu_loa", System.Data.SqlDbType.VarChar, nuLoa);
					fAcessoDados._ixvivexAddParametro("@dt_publoa", System.Data.SqlDbType.DateTime, dtPubloa);
					fAcessoDados._ixvivexAddParametro("@fl_remanejamento", System.Data.SqlDbType.Bit, flRemanejamento);
					fAcessoDados._ixvivexAddParametro("@vl_anulacao", System.Data.SqlDbType.Float, vlAnulacao);
					fAcessoDados._ixvivexAddParametro("@fl_limiteunico", System.Data.SqlDbType.Bit, flLimiteunico);
					
					fAcessoDados._ixvivexExecProcedure("dbo.pi_Orcamento");

					// One INSERIR entry is logged per item, before FinalizarTransacao, so entries
					// for earlier items are already written if a later item fails.
					GravarLogEvento(Evento.INSERIR);
				}

				// Reached only when every item succeeded; an empty list with an empty keysExclusao
				// still starts and finalizes a transaction without running any command.
				fAcessoDados.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				fAcessoDados.FecharConexao();
			}
		}
		
		/// <summary>
		/// Sends all 17 fields to dbo.pa_Orcamento and logs ALTERAR, with no transaction and no
		/// closing of the connection here.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// Unlike Inserir, Parametros is not cleared first, so parameters left on a shared
				// AcessoDados would also be sent.
				clsAcessoDados fAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

				fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				fAcessoDados._ixvivexAddParametro("@nu_perclimitesupl", System.Data.SqlDbType.Float, nuPerclimitesupl);
				fAcessoDados._ixvivexAddParametro("@nu_perclimiteopercred", System.Data.SqlDbType.Float, nuPerclimiteopercred);
				fAcessoDados._ixvivexAddParametro("@nu_decretoqdd", System.Data.SqlDbType.VarChar, nuDecretoqdd);
				fAcessoDados._ixvivexAddParametro("@dt_pubdecretoqdd", System.Data.SqlDbType.DateTime, dtPubdecretoqdd);
				fAcessoDados._ixvivexAddParametro("@fl_decretofinanceiro", System.Data.SqlDbType.Bit, flDecretofinanceiro);
				fAcessoDados._ixvivexAddParametro("@vl_superavit", System.Data.SqlDbType.Float, vlSuperavit);
				fAcessoDados._ixvivexAddParametro("@vl_excessoarrec", System.Data.SqlDbType.Float, vlExcessoarrec);
				fAcessoDados._ixvivexAddParametro("@vl_metaresultadonominal", System.Data.SqlDbType.Float, vlMetaresultadonominal);
				fAcessoDados._ixvivexAddParametro("@vl_metaresultadoprimario", System.Data.SqlDbType.Float, vlMetaresultadoprimario);
				fAcessoDados._ixvivexAddParametro("@fl_projeto", System.Data.SqlDbType.Bit, flProjeto);
				fAcessoDados._ixvivexAddParametro("@nu_loa", System.Data.SqlDbType.VarChar, nuLoa);
				fAcessoDados._ixvivexAddParametro("@dt_publoa", System.Data.SqlDbType.DateTime, dtPubloa);
				fAcessoDados._ixvivexAddParametro("@fl_remanejamento", System.Data.SqlDbType.Bit, flRemanejamento);
				fAcessoDados._ixvivexAddParametro("@vl_anulacao", System.Data.SqlDbType.Float, vlAnulacao);
				fAcessoDados._ixvivexAddParametro("@fl_limiteunico", System.Data.SqlDbType.Bit, flLimiteunico);

				fAcessoDados._ixvivexExecProcedure("dbo.pa_Orcamento");

				GravarLogEvento(Evento.ALTERAR);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		
		/// <summary>
		/// Deletes the record identified by this instance's nu_cnpj and dt_ano through
		/// dbo.pe_Orcamento and logs EXCLUIR.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados fAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

				fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);

				fAcessoDados._ixvivexExecProcedure("dbo.pe_Orcamento");

				GravarLogEvento(Evento.EXCLUIR);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletes each list item by its key pair inside one transaction, logging EXCLUIR per item,
		/// then closes the connection in finally.
		/// </summary>
		public void Excluir(List<Orcamento> ListOrcamento)
		{
			clsAcessoDados fAcessoDados = (AcessoDados != null) ? AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.CONTABILIS);
			try
			{
				fAcessoDados.IniciarTransacao();

				for (int i = 0; i < ListOrcamento.Count; i++)
				{

					fAcessoDados.Parametros.Clear();

					// Only the two key fields are overwritten, so the other fields passed to the
					// log keep this instance's earlier values.
					nuCnpj = ListOrcamento[i].NuCnpj;
					dtAno = ListOrcamento[i].DtAno;
					
					fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
					fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);

					fAcessoDados._ixvivexExecProcedure("dbo.pe_Orcamento");

					GravarLogEvento(Evento.EXCLUIR);
				}

				fAcessoDados.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				fAcessoDados.FecharConexao();
			}
		}
		#region Rotinas da contabilidade
		/// <summary>
		/// Runs dbo.pd_GerarOrcamento for one CNPJ and year through a new data access object;
		/// nothing is returned.
		/// </summary>
		public static void GerarExecucaoOrcamento(string nu_cnpj, string dt_ano)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();

				fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nu_cnpj);
				fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dt_ano);

				fAcessoDados._ixvivexExecProcedure("dbo.pd_GerarOrcamento");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the DataTable produced by dbo.pd_Comparativo for one CNPJ and year.
		/// </summary>
		public static DataTable Comparativo(string nu_cnpj, string dt_ano)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();

				fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nu_cnpj);
				fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dt_ano);

				return fAcessoDados._ixvivexGetDataTable("dbo.pd_Comparativo");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
	
		/// <summary>
		/// Passes every Hashtable entry as an "@"-prefixed parameter to dbo.pr_AnaliseQDDFixado;
		/// unlike Existe there is no empty check, so an empty table calls the procedure with no
		/// parameters.
		/// </summary>
		public static DataTable AnaliseQDDFixado(Hashtable keys)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					fAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				return fAcessoDados._ixvivexGetDataTable("dbo.pr_AnaliseQDDFixado");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same key-to-parameter pattern, returning the rows of dbo.pd_ObterViewProgFinanceira.
		/// </summary>
		public static DataTable AnaliseProgFinanceira(Hashtable keys)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					fAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				return fAcessoDados._ixvivexGetDataTable("dbo.pd_ObterViewProgFinanceira");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same key-to-parameter pattern, returning the rows of dbo.pd_ObterAtualizacaoReceita.
		/// </summary>
		public static DataTable AtualizacaoReceita(Hashtable keys)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					fAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
				}

				return fAcessoDados._ixvivexGetDataTable("dbo.pd_ObterAtualizacaoReceita");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Sets the update percentage, and optionally the updated amount, of one revenue item and
		/// resource source for a given year and year-month through
		/// dbo.pd_AltPercAtualizacaoReceita.
		/// </summary>
		public static void SetPercAtualizacaoReceita(string nu_cnpj, string dt_ano, string dt_anoMes, double percentual, string cd_itemReceita, string cd_fonteRecurso, double vl_atualizado)
		{
			try
			{
				clsAcessoDados fAcessoDados = new clsAcessoDados();

				fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nu_cnpj);
				fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dt_ano);
				fAcessoDados._ixvivexAddParametro("@dt_anoMes", System.Data.SqlDbType.VarChar, dt_anoMes);
				fAcessoDados._ixvivexAddParametro("@nu_percAtualizacao", System.Data.SqlDbType.Float, percentual);
				fAcessoDados._ixvivexAddParametro("@cd_itemReceita", System.Data.SqlDbType.VarChar, cd_itemReceita);
				fAcessoDados._ixvivexAddParametro("@cd_fonteRecurso", System.Data.SqlDbType.VarChar, cd_fonteRecurso);
				// Zero is sent as NULL rather than 0: vl_atualizado 150.25 goes as Money 150.25,
				// while 0.0 goes as DBNull, so an explicit zero amount cannot be stored through
				// this method.
				if (vl_atualizado != 0)
					fAcessoDados._ixvivexAddParametro("@vl_atualizado", System.Data.SqlDbType.Money, vl_atualizado);
				else
					fAcessoDados._ixvivexAddParametro("@vl_atualizado", System.Data.SqlDbType.Money, System.DBNull.Value);
					

				fAcessoDados._ixvivexExecProcedure("dbo.pd_AltPercAtualizacaoReceita");

			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Saves this record through dbo.pd_Contabilidade_GravarOrcamento, sending the previous LOA
		/// number and the gerarLei flag along with the fields, then logs INSERIR.
		/// </summary>
		public void GravarOrcamento(string nuLoaAnt, bool gerarLei)
		{
			try
			{
				// Always creates a new data access object, so a value set in AcessoDados is not
				// used here and no transaction is opened.
				clsAcessoDados fAcessoDados = new clsAcessoDados();

				fAcessoDados._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				fAcessoDados._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				fAcessoDados._ixvivexAddParametro("@nu_perclimitesupl", System.Data.SqlDbType.Float, nuPerclimitesupl);
				fAcessoDados._ixvivexAddParametro("@nu_perclimiteopercred", System.Data.SqlDbType.Float, nuPerclimiteopercred);
				fAcessoDados._ixvivexAddParametro("@nu_decretoqdd", System.Data.SqlDbType.VarChar, nuDecretoqdd);
				fAcessoDados._ixvivexAddParametro("@dt_pubdecretoqdd", System.Data.SqlDbType.DateTime, dtPubdecretoqdd);
				fAcessoDados._ixvivexAddParametro("@nu_loa", System.Data.SqlDbType.VarChar, nuLoa);
				fAcessoDados._ixvivexAddParametro("@dt_publoa", System.Data.SqlDbType.DateTime, dtPubloa);
				fAcessoDados._ixvivexAddParametro("@vl_anulacao", System.Data.SqlDbType.Float, vlAnulacao);
				fAcessoDados._ixvivexAddParametro("@vl_superavit", System.Data.SqlDbType.Float, vlSuperavit);
				fAcessoDados._ixvivexAddParametro("@vl_excessoarrec", System.Data.SqlDbType.Float, vlExcessoarrec);
				// Unlike the other write methods, several parameter names here use mixed case,
				// such as @vl_metaResultadoNominal and @fl_limiteUnico, and must match the names
				// this procedure declares.
				fAcessoDados._ixvivexAddParametro("@nu_loaAnt", System.Data.SqlDbType.VarChar, nuLoaAnt);
				fAcessoDados._ixvivexAddParametro("@vl_metaResultadoNominal", System.Data.SqlDbType.Float, vlMetaresultadonominal);
				fAcessoDados._ixvivexAddParametro("@vl_metaResultadoPrimario", System.Data.SqlDbType.Float, vlMetaresultadoprimario);
				fAcessoDados._ixvivexAddParametro("@fl_gerarLei", System.Data.SqlDbType.Bit, gerarLei);
				fAcessoDados._ixvivexAddParametro("@fl_projeto", System.Data.SqlDbType.Bit, flProjeto);
				fAcessoDados._ixvivexAddParametro("@fl_decretoFinanceiro", System.Data.SqlDbType.Bit, flDecretofinanceiro);
				fAcessoDados._ixvivexAddParametro("@fl_remanejamento", System.Data.SqlDbType.Bit, flRemanejamento);
				fAcessoDados._ixvivexAddParametro("@fl_limiteUnico", System.Data.SqlDbType.Bit, flLimiteunico);

				fAcessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_GravarOrcamento");

				GravarLogEvento(Evento.INSERIR);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		#endregion
	}
}
