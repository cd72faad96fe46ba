/*
 * Maps one remanejamento record and its item rows onto SQL Server stored procedures, with every
 * call going through a clsAcessoDados instance. Inserir and Atualizar open a transaction, write
 * the header row, then write the item rows, finalize the transaction and log the event, and close
 * the connection in finally. Atualizar syncs items by comparing the current ItemRemanejamento
 * table against a snapshot in CacheDataTable under "item_remanejamento". The getItemRemanejamento
 * methods put that snapshot there, so one of them must run before an update. Static methods build
 * their own clsAcessoDados and filter by a search string or key Hashtable.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Remanejamento
	{
		private String[] keysName = { "nu_cnpj","dt_ano","sq_remanejamento" };
		/// <summary>
		/// Inserir raises both events with its own D, so a handler's database work shares the
		/// insert transaction. AntesDeInserir fires before the header insert, and DepoisDeInserir
		/// after the items but before FinalizarTransacao.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Remanejamento r);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Remanejamento r);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		/// <summary>
		/// When this is set, every instance method reuses it instead of creating a new
		/// clsAcessoDados. Inserir and Atualizar close its connection in finally, even when the
		/// caller supplied it.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		private string nuCnpj = null;
		private string dtAno = null;
		private int sqRemanejamento= 0;
		private Nullable<int> nuRemanejamento = null;
		private Nullable<DateTime> dtPubremanejamento = null;
		private string sgUf = null;
		private string tpCreditofundamento = null;
		private string dtAnolei = null;
		private Nullable<int> nuLeiautorizativa = null;
		private string dsObservacao = null;
		private DataTable itemremanejamento = null;

		public clsAcessoDados AcessoDados
		{ 
            get { return acessoDados; }
			set { acessoDados = value; }
		}

		[PrimaryKey()]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Empty or null becomes null, and anything else is trimmed: " 123 " is stored as
			// "123". A value of only spaces, like "   ", is not empty, so it is stored as "".
			set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		[PrimaryKey()]
		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		
		[PrimaryKey()]
		public int SqRemanejamento
		{
			get { return sqRemanejamento; }
			set { sqRemanejamento = value; }
		}
		
		public Nullable<int> NuRemanejamento
		{
			get { return nuRemanejamento; }
			set { nuRemanejamento = value; }
		}
		
		public Nullable<DateTime> DtPubremanejamento
		{
			get { return dtPubremanejamento; }
			set { dtPubremanejamento = value; }
		}
		
		public string SgUf
		{
			get { return sgUf; }
			set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		
		public string TpCreditofundamento
		{
			get { return tpCreditofundamento; }
			set { tpCreditofundamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		
		public string DtAnolei
		{
			get { return dtAnolei; }
			set { dtAnolei = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		
		public Nullable<int> NuLeiautorizativa
		{
			get { return nuLeiautorizativa; }
			set { nuLeiautorizativa = value; }
		}
		
		public string DsObservacao
		{
			get { return dsObservacao; }
			set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		
		/// <summary>
		/// Holds the child rows. The attribute gives their table name and the six columns that key
		/// each row. Rows must have cd_acao, cd_orgao, cd_unidorcamentaria and tp_alteracao columns
		/// for Inserir to read them.
		/// </summary>
		[PrimaryKey(TableName = "item_remanejamento", CollectionKey = new String[] { "nu_cnpj","dt_ano","sq_remanejamento","cd_acao","cd_orgao","cd_unidOrcamentaria" })]
		public DataTable ItemRemanejamento
		{
			get { return itemremanejamento; }
			set { itemremanejamento = value; }
		}

		/// <summary>
		/// Builds a Log bound to this object and writes the event. It is called after
		/// FinalizarTransacao, so the log write is not part of the data transaction.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log logEvento = new Log(this);
			logEvento.Gravar(evento);
		}
		
		public void Inserir()
		{ 
			// Falls back to a fresh clsAcessoDados when none was assigned through AcessoDados.
			clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados; 

			try
			{
				D.IniciarTransacao();

				if (AntesDeInserir != null)
					AntesDeInserir(D, this);
				
				// Clears parameters an AntesDeInserir handler may have left on the shared D, so
				// they are not sent to pi_Remanejamento.
				D.Parametros.Clear();
				// The key is generated by the procedure, so it is an output parameter. Size 4
				// matches the 4-byte int that is read back below.
				D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, System.Data.ParameterDirection.Output);
				D.Parametros["@sq_remanejamento"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@nu_remanejamento", SqlDbType.Int, nuRemanejamento);
				D._ixvivexAddParametro("@dt_pubremanejamento", SqlDbType.DateTime, dtPubremanejamento);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, tpCreditofundamento);
				D._ixvivexAddParametro("@dt_anolei", SqlDbType.VarChar, dtAnolei);
				D._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, nuLeiautorizativa);
				D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);

				D._ixvivexExecProcedure("dbo.pi_Remanejamento");
				
				// Converts through the string form of the output value, for example 17 becomes
				// "17" and then 17. This must run before the item loop, because every item row is
				// tied to this new key.
				sqRemanejamento = Convert.ToInt32(D.Parametros["@sq_remanejamento"].Value.ToString());
				if (itemremanejamento != null)
				{
					for (int i = 0; i < ItemRemanejamento.Rows.Count; i++)
					{
						// Each row gets a fresh parameter set, so values from the header or the
						// previous row are not resent.
						D.Parametros.Clear();
						
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						// Items take the header's key values from this object, not from the row,
						// so a row's own nu_cnpj, dt_ano or sq_remanejamento columns are ignored
						// here.
						D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
						D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, itemremanejamento.Rows[i]["cd_acao"]);
						D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, itemremanejamento.Rows[i]["cd_orgao"]);
						D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, itemremanejamento.Rows[i]["cd_unidorcamentaria"]);
						D._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, itemremanejamento.Rows[i]["tp_alteracao"]);

						D._ixvivexExecProcedure("dbo.pi_remanejamento_item_remanejamento");
					}
				}
				
				// An exception from this handler jumps to catch, so FinalizarTransacao is skipped
				// just as it is for a failed insert.
				if (DepoisDeInserir != null)
					DepoisDeInserir(D, this);

				D.FinalizarTransacao();
				this.GravarLogEvento(Evento.EN_INCLUSAO);
			}
			catch (Exception exception)
			{
				// Callers receive a plain Exception that carries only the original message text.
				throw new Exception(exception.Message);
			}
			finally
			{
				// Runs on success and on failure alike.
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Updates the header through pa_Remanejamento. When ItemRemanejamento is set, it then
		/// writes only the item differences from the cached snapshot: removals first, then changes,
		/// then inserts, all in one transaction.
		/// </summary>
		public void Atualizar()
		{ 
			clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados; 

			try
			{
				D.IniciarTransacao();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
				D._ixvivexAddParametro("@nu_remanejamento", SqlDbType.Int, nuRemanejamento);
				D._ixvivexAddParametro("@dt_pubremanejamento", SqlDbType.DateTime, dtPubremanejamento);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, tpCreditofundamento);
				D._ixvivexAddParametro("@dt_anolei", SqlDbType.VarChar, dtAnolei);
				D._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, nuLeiautorizativa);
				D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				D._ixvivexExecProcedure("dbo.pa_Remanejamento");
				if (itemremanejamento != null)
				{
					// This local hides the field of the same name. It holds the cached snapshot
					// from the last getItemRemanejamento or getItemRemanejamentoCompleto call,
					// while the ItemRemanejamento property still returns the edited field.
					DataTable itemremanejamento = CacheDataTable.Instance.getCacheTable("item_remanejamento");
					// Compares the old snapshot against the current edits and splits the result
					// into RemovedRows, ChangedRows and InsertedRows tables.
					DifferenceTable hbm_Diff = DifferenceTable.Compare<Remanejamento>(itemremanejamento, ItemRemanejamento);
					for (int i = 0; i < hbm_Diff.RemovedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						
						// Removed rows are deleted by all six key values taken from the row
						// itself, because the row may no longer exist in the edited table.
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, hbm_Diff.RemovedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, hbm_Diff.RemovedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, hbm_Diff.RemovedRows.Rows[i]["sq_remanejamento"]);
						D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, hbm_Diff.RemovedRows.Rows[i]["cd_acao"]);
						D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, hbm_Diff.RemovedRows.Rows[i]["cd_orgao"]);
						D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, hbm_Diff.RemovedRows.Rows[i]["cd_unidorcamentaria"]);

						D._ixvivexExecProcedure("dbo.pe_remanejamento_item_remanejamento");
					}
					for (int i = 0; i < hbm_Diff.ChangedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						
						// Changed rows keep their existing keys, and tp_alteracao is the value
						// that gets rewritten.
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, hbm_Diff.ChangedRows.Rows[i]["nu_cnpj"]);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, hbm_Diff.ChangedRows.Rows[i]["dt_ano"]);
						D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, hbm_Diff.ChangedRows.Rows[i]["sq_remanejamento"]);
						D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, hbm_Diff.ChangedRows.Rows[i]["cd_acao"]);
						D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, hbm_Diff.ChangedRows.Rows[i]["cd_orgao"]);
						D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, hbm_Diff.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
						D._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, hbm_Diff.ChangedRows.Rows[i]["tp_alteracao"]);

						D._ixvivexExecProcedure("dbo.pa_remanejamento_item_remanejamento");
					}
					for (int i = 0; i < hbm_Diff.InsertedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						
						// Like Inserir, new rows take the header keys from this object, so the row
						// only needs the three item codes and tp_alteracao.
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
						D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, hbm_Diff.InsertedRows.Rows[i]["cd_acao"]);
						D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, hbm_Diff.InsertedRows.Rows[i]["cd_orgao"]);
						D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, hbm_Diff.InsertedRows.Rows[i]["cd_unidorcamentaria"]);
						D._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, hbm_Diff.InsertedRows.Rows[i]["tp_alteracao"]);

						D._ixvivexExecProcedure("dbo.pi_remanejamento_item_remanejamento");
					}
				}
				
				D.FinalizarTransacao();
				this.GravarLogEvento(Evento.EN_ALTERACAO);
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Deletes the record by its three key values through pe_Remanejamento in a single call,
		/// then logs the exclusion.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados; 
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
				D._ixvivexExecProcedure("dbo.pe_Remanejamento");
				this.GravarLogEvento(Evento.EN_EXCLUSAO);
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}

		/// <summary>
		/// Loads this record's items by its three keys and stores the result in the cache under the
		/// name Atualizar reads back, so this snapshot becomes the baseline for the next update.
		/// </summary>
		public DataTable getItemRemanejamento()
		{
			try
			{
				clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados; 
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
				DataTable result = D._ixvivexGetDataTable("dbo.pc_Remanejamento_Item_remanejamento");
				result.TableName = "item_remanejamento";
				CacheDataTable.Instance.Add("item_remanejamento", result);
				return result;
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		
		/// <summary>
		/// Same as the overload without a search string, but also filtered by busca. The filtered
		/// result replaces the cached baseline that Atualizar compares against.
		/// </summary>
		public DataTable getItemRemanejamento(string busca)
		{
			try
			{
				clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados; 
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
				DataTable result = D._ixvivexGetDataTable("dbo.pc_Remanejamento_Item_remanejamento");
				result.TableName = "item_remanejamento";
				CacheDataTable.Instance.Add("item_remanejamento", result);
				return result;
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		 
		/// <summary>
		/// Each Hashtable entry becomes a parameter named "@" plus the key, with the value's
		/// ToString() as its value. A null value throws at that conversion. An empty table returns
		/// false without touching the database.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool result = false;
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach(object key in keys.Keys)
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				
				D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Remanejamento_Existe");
				// The procedure's return value counts as a match only when its string form is
				// exactly "1".
				result = D.Parametros["ReturnValue"].Value.ToString() == "1";
			}

			return result;
		}
		
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Remanejamento");
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				// Each key becomes a filter parameter alongside @busca, so key names must match
				// the procedure's parameter names without the @.
				foreach(object key in keys.Keys)
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				
				return D._ixvivexGetDataTable("dbo.pc_Remanejamento");
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		
		/// <summary>
		/// Returns the open reader from a local D that this method never closes, so the caller
		/// reads and disposes it.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Remanejamento");
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				foreach(object key in keys.Keys)
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				
				return D._ixvivexGetDataReader("dbo.pc_Remanejamento");
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		
        /// <summary>
        /// Sends each key as a string parameter. The declared return type is Object, but the value
        /// is the DataTable from pd_Contabilidade_ObterAcaoRemanejamento.
        /// </summary>
        public static Object ObterAcoes(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterAcaoRemanejamento");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
		
		/// <summary>
		/// Filters by the key parameters alone, since busca is not sent to
		/// pd_Contabilidade_ObterRemanejamento.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				
				foreach(object key in keys.Keys)
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				
				return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterRemanejamento");
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}
		
		/// <summary>
		/// Loads items from another procedure but stores them under the same cache name, replacing
		/// whatever snapshot Atualizar would otherwise compare against.
		/// </summary>
		public DataTable getItemRemanejamentoCompleto()
		{
			try
			{
				clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados; 
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
				DataTable result = D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterItemRemanejamento");
				result.TableName = "item_remanejamento";
				CacheDataTable.Instance.Add("item_remanejamento", result);
				return result;
			}
			catch (Exception exception)
			{
				throw new Exception(exception.Message);
			}
		}

		/// <summary>
		/// Works on the caller's D, so it runs inside any transaction already open on it. It clears
		/// parameters first, so only the three key values reach the procedure.
		/// </summary>
		private void ReplicarFundos(clsAcessoDados D)
		{
			D.Parametros.Clear();
			D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
			D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
			D._ixvivexAddParametro("@sq_remanejamento", SqlDbType.Int, sqRemanejamento);
			D._ixvivexExecProcedure("dbo.pd_Contabilidade_ReplicarRemanejamento");
		}
	}
}
