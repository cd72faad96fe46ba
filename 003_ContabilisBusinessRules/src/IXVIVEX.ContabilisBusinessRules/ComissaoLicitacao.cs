/*
 * Persists a bidding committee and its member rows through stored procedures. Inserir creates the
 * committee and reads the generated sq_comissao from an output parameter. It then inserts each row
 * of MembroLicitacao under that key, all in one transaction. Atualizar updates the committee and
 * reconciles members by comparing MembroLicitacao with the table cached by getMembroLicitacao or
 * getMembroLicitacaoCompleto, so one of those must run for the same key first. Static methods
 * search committees or check existence by passing hashtable entries as @-prefixed parameters.
 * Every failure is rethrown as a plain Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ComissaoLicitacao
	{
		/// <summary>
		/// Optional shared connection; when null, each method builds its own. Inserir and Atualizar
		/// close whichever connection they used in their finally blocks.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private String nuCnpj = null;
		private String dtAno = null;
		/// <summary>
		/// Third key part. It starts at 0 and is replaced by the value the insert procedure
		/// returns.
		/// </summary>
		private int sqComissao = new int();
		private String tpFundamento = null;
		private int? nuComissao = null;
		private DateTime? dtInicio = null;
		private DateTime? dtFim = null;
		private String tpComissao = null;
		private String nmComissao = null;
		/// <summary>
		/// Inserir reads nu_cpffunc, nu_matricula and tp_qualificacao from each row; Atualizar also
		/// reads nu_cnpj, dt_ano and sq_comissao from removed and changed rows. When this is null,
		/// both methods skip all member work.
		/// </summary>
		private DataTable membrolicitacao = null;
		
		private String[] keysName = new String[]{"nu_cnpj", "dt_ano", "sq_comissao"};
		public event ComissaoLicitacao.AntesDeInserirEventHandler AntesDeInserir;
		public event ComissaoLicitacao.DepoisDeInserirEventHandler DepoisDeInserir;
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
		public String NuCnpj 
		{
			get
			{
				return this.nuCnpj;
			}
			set
			{
				this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		[PrimaryKey]
		public String DtAno 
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
		public int SqComissao 
		{
			get
			{
				return this.sqComissao;
			}
			set
			{
				this.sqComissao = value;
			}
		}
		public String TpFundamento
		{
			get
			{
				return this.tpFundamento;
			}
			set
			{
				this.tpFundamento = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		public int? NuComissao
		{
			get
			{
				return this.nuComissao;
			}
			set
			{
				this.nuComissao = value;
			}
		}
		public DateTime? DtInicio
		{
			get
			{
				return this.dtInicio;
			}
			set
			{
				this.dtInicio = value;
			}
		}
		public DateTime? DtFim
		{
			get
			{
				return this.dtFim;
			}
			set
			{
				this.dtFim = value;
			}
		}
		public String TpComissao
		{
			get
			{
				return this.tpComissao;
			}
			set
			{
				this.tpComissao = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		public String NmComissao
		{
			get
			{
				return this.nmComissao;
			}
			set
			{
				this.nmComissao = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		/// <summary>
		/// CollectionKey names the five columns that together identify one member row: the
		/// committee key plus nu_cpfFunc and nu_matricula.
		/// </summary>
		[PrimaryKey(TableName = "membro_licitacao", CollectionKey=new string[] {"nu_cnpj", "dt_ano", "sq_comissao", "nu_cpfFunc", "nu_matricula"})]
		public DataTable MembroLicitacao
		{
			get
			{
				return this.membrolicitacao;
			}
			set
			{
				this.membrolicitacao = value;
			}
		}
		/// <summary>
		/// Per-committee cache key; e.g. nuCnpj "A", dtAno "B" and sqComissao 7 give
		/// "membro_licitacao_A_B_7". Atualizar reads its baseline under this key, so the key fields
		/// must not change between loading members and updating.
		/// </summary>
		private String ChaveCacheMembroLicitacao()
		{
			return "membro_licitacao_" + nuCnpj + "_" + dtAno + "_" + sqComissao;
		}
		/// <summary>
		/// The Log is built from this instance at call time, so it records the current field
		/// values, including the generated sqComissao after an insert.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#region Inserir
		public void Inserir()
		{
			// Reuses AcessoDados if set; otherwise opens a connection on the USASTRD setting.
			clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.USASTRD);
			try
			{
				
				conexao.IniciarTransacao();
				// The handler runs after the transaction starts, so it can issue commands on the
				// same connection before the committee row exists.
				if (AntesDeInserir != null)
				{
					AntesDeInserir(conexao, this);
				}

				
				// Removes whatever a handler added before the committee insert builds its
				// parameters.
				conexao.Parametros.Clear();
				// sq_comissao is an output parameter sized 4 bytes to match an int; the procedure
				// assigns the new sequence, so the current field value is not sent.
				conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, ParameterDirection.Output);
				conexao.Parametros["@sq_comissao"].Size = 4;
				conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				conexao._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
				conexao._ixvivexAddParametro("@nu_comissao", SqlDbType.Int, nuComissao);
				conexao._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
				conexao._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
				conexao._ixvivexAddParametro("@tp_comissao", SqlDbType.Char, tpComissao);
				conexao._ixvivexAddParametro("@nm_comissao", SqlDbType.VarChar, nmComissao);
				
				
				
				conexao._ixvivexExecProcedure("dbo.pi_Comissao_licitacao");
				
				// The generated number is read back before the member inserts, because each member
				// row is keyed by it.
				sqComissao = Convert.ToInt32(conexao.Parametros["@sq_comissao"].Value.ToString());
				
				if (membrolicitacao != null)
				{
					// Each row is inserted with this instance's key values rather than any key
					// columns the row may carry.
					for (int i = 0; i < this.membrolicitacao.Rows.Count; i++)
					{
						conexao.Parametros.Clear();
						conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
						conexao._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, membrolicitacao.Rows[i]["nu_cpffunc"]);
						conexao._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, membrolicitacao.Rows[i]["nu_matricula"]);
						conexao._ixvivexAddParametro("@tp_qualificacao", SqlDbType.Char, membrolicitacao.Rows[i]["tp_qualificacao"]);
				
						conexao._ixvivexExecProcedure("dbo.pi_comissao_licitacao_membro_licitacao");
					}
				}

				// DepoisDeInserir sees sqComissao already set and the members already inserted,
				// with the transaction still open.
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(conexao, this);
				}
				conexao.FinalizarTransacao();
				// The log is written only after FinalizarTransacao; an earlier exception skips it,
				// and the finally block closes the connection.
				GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				conexao.FecharConexao();
			}
		}
		#endregion
		
		#region Atualizar
		public void Atualizar()
		{
			clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.USASTRD);
			try
			{
				// Committee update and all member changes share this one transaction.
				conexao.IniciarTransacao();
				
				conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
				conexao._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
				conexao._ixvivexAddParametro("@nu_comissao", SqlDbType.Int, nuComissao);
				conexao._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
				conexao._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
				conexao._ixvivexAddParametro("@tp_comissao", SqlDbType.Char, tpComissao);
				conexao._ixvivexAddParametro("@nm_comissao", SqlDbType.VarChar, nmComissao);
				
				conexao._ixvivexExecProcedure("dbo.pa_Comissao_licitacao");
				if (membrolicitacao != null)
				{
					// Compares the cached baseline with the current table. RemovedRows,
					// ChangedRows and InsertedRows then drive the delete, update and insert calls
					// below, in that order.
					DifferenceTable differenceMembroLicitacao = DifferenceTable.Compare<ComissaoLicitacao>(CacheDataTable.Instance.getCacheTable(ChaveCacheMembroLicitacao()), this.membrolicitacao);
					for (int i = 0; i < differenceMembroLicitacao.RemovedRows.Rows.Count; i++)
					{
						conexao.Parametros.Clear();
						// Removed rows are deleted using the key values stored in the row itself.
						conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceMembroLicitacao.RemovedRows.Rows[i]["nu_cnpj"]);
						conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceMembroLicitacao.RemovedRows.Rows[i]["dt_ano"]);
						conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, differenceMembroLicitacao.RemovedRows.Rows[i]["sq_comissao"]);
						conexao._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, differenceMembroLicitacao.RemovedRows.Rows[i]["nu_cpffunc"]);
						conexao._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, differenceMembroLicitacao.RemovedRows.Rows[i]["nu_matricula"]);
						conexao._ixvivexExecProcedure("dbo.pe_comissao_licitacao_membro_licitacao");
					}
				
					for (int i = 0; i < differenceMembroLicitacao.ChangedRows.Rows.Count; i++)
					{
						conexao.Parametros.Clear();
						// Changed rows are located by their own key columns and sent with the new
						// tp_qualificacao.
						conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceMembroLicitacao.ChangedRows.Rows[i]["nu_cnpj"]);
						conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceMembroLicitacao.ChangedRows.Rows[i]["dt_ano"]);
						conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, differenceMembroLicitacao.ChangedRows.Rows[i]["sq_comissao"]);
						conexao._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, differenceMembroLicitacao.ChangedRows.Rows[i]["nu_cpffunc"]);
						conexao._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, differenceMembroLicitacao.ChangedRows.Rows[i]["nu_matricula"]);
						conexao._ixvivexAddParametro("@tp_qualificacao", SqlDbType.Char, differenceMembroLicitacao.ChangedRows.Rows[i]["tp_qualificacao"]);
						conexao._ixvivexExecProcedure("dbo.pa_comissao_licitacao_membro_licitacao");
					}
				
					for (int i = 0; i < differenceMembroLicitacao.InsertedRows.Rows.Count; i++)
					{
						conexao.Parametros.Clear();
						// New rows take the committee key from this instance, as in Inserir, so
						// added rows need only the member columns.
						conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
						conexao._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, differenceMembroLicitacao.InsertedRows.Rows[i]["nu_cpffunc"]);
						conexao._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, differenceMembroLicitacao.InsertedRows.Rows[i]["nu_matricula"]);
						conexao._ixvivexAddParametro("@tp_qualificacao", SqlDbType.Char, differenceMembroLicitacao.InsertedRows.Rows[i]["tp_qualificacao"]);
						conexao._ixvivexExecProcedure("dbo.pi_comissao_licitacao_membro_licitacao");
					}
				}
				conexao.FinalizarTransacao();
				// Logged after commit; any exception in the loops above skips both the commit and
				// the log.
				GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				conexao.FecharConexao();
			}
		}
		#endregion
		#region Excluir
		
		/// <summary>
		/// Deletes the committee by its three key parts in one call without a transaction; no
		/// member procedure is called here.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados();
				
				conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
				conexao._ixvivexExecProcedure("dbo.pe_Comissao_licitacao");
				GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion
		
		#region Membro_licitacao
		/// <summary>
		/// Loads this committee's members and names the table membro_licitacao. It caches the table
		/// under both the shared name and the per-committee key, which becomes the baseline
		/// Atualizar compares against.
		/// </summary>
		public DataTable getMembroLicitacao()
		{
			try
			{
				clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados();
				conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
				DataTable dtResultado = conexao._ixvivexGetDataTable("dbo.pc_Comissao_licitacao_Membro_licitacao");
				dtResultado.TableName = "membro_licitacao";
				CacheDataTable.Instance.Add("membro_licitacao", dtResultado);
				CacheDataTable.Instance.Add(ChaveCacheMembroLicitacao(), dtResultado);
				return dtResultado;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public DataTable getMembroLicitacao(String busca)
		{
			try
			{
				clsAcessoDados conexao = acessoDados != null ? acessoDados : new clsAcessoDados();
				// Same load filtered by busca. It also replaces both cache entries, so a filtered
				// result becomes the Atualizar baseline.
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
				DataTable dtResultado = conexao._ixvivexGetDataTable("dbo.pc_Comissao_licitacao_Membro_licitacao");
				dtResultado.TableName = "membro_licitacao";
				CacheDataTable.Instance.Add("membro_licitacao", dtResultado);
				CacheDataTable.Instance.Add(ChaveCacheMembroLicitacao(), dtResultado);
				return dtResultado;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion
		/// <summary>
		/// Returns false without a database call when keys is empty. Otherwise the procedure's bit
		/// return value is read, where "1" means a matching committee exists.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool ret = false;
			if (keys.Count > 0)
			{
				clsAcessoDados conexao = new clsAcessoDados();
				foreach (object item in keys.Keys)
				{
					conexao._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				conexao._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				conexao._ixvivexExecProcedure("dbo.pc_Comissao_licitacao_Existe");
				ret = conexao.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return ret;
		}
		
		#region Consultar
		
		public static DataTable Consultar(String busca)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Searches dbo.pc_Comissao_licitacao using only the search text.
				return conexao._ixvivexGetDataTable("dbo.pc_Comissao_licitacao");
				
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		public static DataTable Consultar(String busca, Hashtable keys)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Each keys entry becomes an extra @-prefixed text filter; keys must not be null.
				foreach (object item in keys.Keys)
				{
					conexao._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return conexao._ixvivexGetDataTable("dbo.pc_Comissao_licitacao");
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		public static SqlDataReader ConsultarReader(String busca)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Returns a reader instead of a filled table, so rows are consumed as they are
				// read.
				return conexao._ixvivexGetDataReader("dbo.pc_Comissao_licitacao");
				
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
		{
			try{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Same filters as Consultar with keys, but returned as a reader.
				foreach (object item in keys.Keys)
				{
					conexao._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return conexao._ixvivexGetDataReader("dbo.pc_Comissao_licitacao");
			}catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		#endregion
		#region Consulta_completa
		
		/// <summary>
		/// Loads members through dbo.pd_ObterMembroLicitacao on a new connection, ignoring
		/// AcessoDados. The result is cached under the same two keys as getMembroLicitacao, so it
		/// can also serve as the Atualizar baseline.
		/// </summary>
		public DataTable getMembroLicitacaoCompleto()
		{
			try
			{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				conexao._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				conexao._ixvivexAddParametro("@sq_comissao", SqlDbType.Int, sqComissao);
				DataTable dtResultado = conexao._ixvivexGetDataTable("dbo.pd_ObterMembroLicitacao");
				dtResultado.TableName = "membro_licitacao";
				CacheDataTable.Instance.Add("membro_licitacao", dtResultado);
				CacheDataTable.Instance.Add(ChaveCacheMembroLicitacao(), dtResultado);
				return dtResultado;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Static search through dbo.pd_ObterComissaoLicitacao, with busca and each keys entry sent
		/// as @-prefixed text parameters; keys must not be null.
		/// </summary>
		public static DataTable ConsultarCompleto(String busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados conexao = new clsAcessoDados();
				conexao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object item in keys.Keys)
				{
					conexao._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				return conexao._ixvivexGetDataTable("dbo.pd_ObterComissaoLicitacao");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion
		
		
		#region Delegates
		/// <summary>
		/// Both events receive the active connection and the committee being inserted.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ComissaoLicitacao c);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ComissaoLicitacao c);
		#endregion
	}
}
