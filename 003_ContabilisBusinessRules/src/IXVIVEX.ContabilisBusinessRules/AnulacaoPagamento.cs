/*
 * Persists and queries one header record, keyed by nu_cnpj, dt_ano and a sequence, together with
 * its item rows, through stored procedures on a clsAcessoDados instance. Inserir, InserirCompleto,
 * Atualizar, AtualizarCompleto and AlterarProcesso open a transaction, write the header, then
 * (except AlterarProcesso) write each row of the ItemAnulacaoPagamento table with the header's
 * three key values. Inserir and InserirCompleto read the new sequence from an output parameter
 * before the item loop, so every item is tied to the header just created. Atualizar diffs the
 * items against a shared cache that getItemAnulacaoPagamento fills, so that load must come first;
 * AtualizarCompleto deletes and rewrites all items instead. Static methods run read procedures
 * from a search string and a Hashtable of parameters.
 */
using System;
using System.Collections;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
/// <summary>
/// Mutable entity whose fields feed stored-procedure parameters; most database methods catch
/// failures and rethrow a plain Exception that carries only the original message, so callers cannot
/// catch by the original exception type.
/// </summary>
public class AnulacaoPagamento
{
	#region Eventos
	/// <summary>
	/// Signature shared by the pre-insert hook: handlers get the same data-access object the insert
	/// uses, so any command they run joins the already open transaction.
	/// </summary>
	public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoPagamento a);
	/// <summary>
	/// Raised after IniciarTransacao and before parameters are cleared in Inserir, InserirCompleto
	/// and AlterarProcesso; a handler that throws stops the write before any procedure runs.
	/// </summary>
	public event AntesDeInserirEventHandler AntesDeInserir;	
	
	/// <summary>
	/// Signature of the post-insert hook, matching the pre-insert one.
	/// </summary>
	public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoPagamento a);
	/// <summary>
	/// Raised after the header and all items are written but before FinalizarTransacao, so handlers
	/// see the generated SqAnulacaopag and can still add work to the same transaction.
	/// </summary>
	public event DepoisDeInserirEventHandler DepoisDeInserir;	
	#endregion

	#region Métodos Get/Set
	/// <summary>
	/// Optional caller-supplied data access; when null each method builds its own clsAcessoDados,
	/// and Inserir, Atualizar, AtualizarCompleto and InserirCompleto close whichever one they used
	/// in their finally blocks.
	/// </summary>
	clsAcessoDados acessoDados = null;
	/// <summary>
	/// Acesso a Camada de dados
	/// </summary>
	public clsAcessoDados AcessoDados
	{
		get { return acessoDados; }
		set { acessoDados = value; }
	}	
	
	string[] keysName = new string[]{"nu_cnpj", "dt_ano", "sq_anulacaoPag"};
	string nuCnpj = null;
	[PrimaryKey]
	public string NuCnpj
	{
		get
		{
			return nuCnpj;
		}
		set 
		{		
			// Empty input becomes null and other input is trimmed, so " ABC " is stored as "ABC"
			// and "" as null; the same rule applies to every string property here.
			nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
		}
	}

	string dtAno = null;
	[PrimaryKey]
	public string DtAno
	{
		get
		{
			return dtAno;
		}
		set 
		{		
			dtAno = String.IsNullOrEmpty(value) ? null : value.Trim();
		}
	}

	/// <summary>
	/// Starts at 0 and is overwritten by Inserir and InserirCompleto with the value the insert
	/// procedure returns; other methods send whatever value it holds as the key.
	/// </summary>
	int sqAnulacaopag = (int)0;
	[PrimaryKey]
	public int SqAnulacaopag
	{
		get
		{
			return sqAnulacaopag;
		}
		set 
		{		
			sqAnulacaopag = value;
		}
	}

	string nuProcesso = null;
	public string NuProcesso
	{
		get
		{
			return nuProcesso;
		}
		set 
		{		
			nuProcesso = String.IsNullOrEmpty(value) ? null : value.Trim();
		}
	}

	int? sqNotapag = (int?)null;
	public int? SqNotapag
	{
		get
		{
			return sqNotapag;
		}
		set 
		{		
			sqNotapag = value;
		}
	}

	DateTime? dtAnulacao = (DateTime?)null;
	public DateTime? DtAnulacao
	{
		get
		{
			return dtAnulacao;
		}
		set 
		{		
			dtAnulacao = value;
		}
	}

	double? vlAnulacao = (double?)null;
	public double? VlAnulacao
	{
		get
		{
			return vlAnulacao;
		}
		set 
		{		
			vlAnulacao = value;
		}
	}

	string dsMotivo = null;
	public string DsMotivo
	{
		get
		{
			return dsMotivo;
		}
		set 
		{		
			dsMotivo = String.IsNullOrEmpty(value) ? null : value.Trim();
		}
	}

	string dtAnomes = null;
	public string DtAnomes
	{
		get
		{
			return dtAnomes;
		}
		set 
		{		
			dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim();
		}
	}

	/// <summary>
	/// Item rows for this header; the insert and update loops read the columns cd_eventopcasp,
	/// cd_contadebitada, cd_contacreditada, cd_subeventopcasp and vl_anulacao by name, so a table
	/// missing any of them fails at that row.
	/// </summary>
	DataTable itemanulacaopagamento;
	/// <summary>
	/// The attribute lists the composite key of an item: the three header keys plus the event,
	/// debited account, credited account and sub-event codes.
	/// </summary>
	[PrimaryKey(TableName="item_anulacao_pagamento", CollectionKey = new string[]{ "nu_cnpj", "dt_ano", "sq_anulacaoPag", "cd_eventoPcasp", "cd_contaDebitada", "cd_contaCreditada", "cd_subEventoPcasp" })]
	public DataTable ItemAnulacaoPagamento
	{
		get { return itemanulacaopagamento; }
		set { itemanulacaopagamento = value; }
	}

	#endregion
		
	#region Private

	/// <summary>
	/// Grava um Log do evento
	/// </summary>
	private void GravarLogEvento(Evento evento)
	{
		// The Log receives this whole instance plus the event kind; it is called only after
		// FinalizarTransacao, so a failed write is not logged.
		Log log = new Log(this);
		log.Gravar(evento);
	}

	/// <summary>
	/// Retorna somente os itens em cache que pertencem a este registro
	/// </summary>
	private DataTable FiltrarItensCache(DataTable cache)
	{
		// A null cache is passed straight back rather than replaced by an empty table.
		if (cache == null) return cache;
		// Clone copies only the schema, so the result has the cache's columns and starts with no
		// rows.
		DataTable itens = cache.Clone();
		foreach (DataRow row in cache.Rows)
		{
			// Keeps a row only when all three header keys match this instance; if the cache holds
			// rows for sequences 5 and 7, an instance with SqAnulacaopag 7 keeps only the rows for
			// 7, and a null NuCnpj or DtAno matches no row.
			if (Convert.ToString(row["nu_cnpj"]).Trim() == nuCnpj
				&& Convert.ToString(row["dt_ano"]).Trim() == dtAno
				&& Convert.ToInt32(row["sq_anulacaopag"]) == sqAnulacaopag)
			{
				itens.ImportRow(row);
			}
		}
		return itens;
	}

	#endregion
	
	#region Métodos Persistentes
	/// <summary>
	/// Insere (grava) o registro instanciado (não faz update em caso de já existir um registro com os mesmos valores de chave).
	/// </summary>
	public void Inserir()
	{
		// Uses the shared AcessoDados when set, otherwise a new connection built from the default
		// Conexao value.
		clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

		try
		{
			// Every procedure below runs inside this one transaction, including those issued by
			// event handlers.
			acessoDados.IniciarTransacao();
			
			// Hook runs before the parameter list is cleared, so parameters it leaves behind are
			// removed before the header insert.
			if(AntesDeInserir != null){ AntesDeInserir(acessoDados, this); }

			// Clearing here and before every item keeps parameters from one procedure call out of
			// the next.
			acessoDados.Parametros.Clear();

			// Output parameter of size 4 (an int) that the insert procedure fills with the
			// generated sequence.
			acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, ParameterDirection.Output);
			acessoDados.Parametros["@sq_anulacaopag"].Size = 4;
			acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
			acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
			acessoDados._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
			acessoDados._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
			acessoDados._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
			acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
			acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
			acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
			
			acessoDados._ixvivexExecProcedure("dbo.pi_Anulacao_pagamento");
			// The sequence must be read before the item loop, because each item is inserted with
			// it; for example a returned 12 makes every item row carry sq_anulacaopag 12.
			sqAnulacaopag = Convert.ToInt32(acessoDados.Parametros["@sq_anulacaopag"].Value.ToString());
			
	        	// A null item table skips the loop; an empty one runs it zero times, so the header
	        	// can be saved without items.
	        	if(itemanulacaopagamento != null)
			{
				
				for (int i = 0; i < itemanulacaopagamento.Rows.Count; i++)
				{
					acessoDados.Parametros.Clear();
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
					acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, itemanulacaopagamento.Rows[i]["cd_eventopcasp"]);
					acessoDados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, itemanulacaopagamento.Rows[i]["cd_contadebitada"]);
					acessoDados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, itemanulacaopagamento.Rows[i]["cd_contacreditada"]);
					acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, itemanulacaopagamento.Rows[i]["cd_subeventopcasp"]);
					acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaopagamento.Rows[i]["vl_anulacao"]);
					acessoDados._ixvivexExecProcedure("dbo.pi_anulacao_pagamento_item_anulacao_pagamento");
				}
			}
			// Runs with the generated sequence already in SqAnulacaopag and before the commit
			// below.
			if(DepoisDeInserir != null){ DepoisDeInserir(acessoDados, this); }
			
			// Commit comes only after the header, every item and the post-insert hook succeed.
			acessoDados.FinalizarTransacao();
			
			this.GravarLogEvento(Evento.Inserir);
		}
		catch (Exception ex)
		{
			// Only the message survives; the original exception type and stack trace are dropped.
			throw new Exception(ex.Message);
		}
		finally
		{
			// Closes the connection whether or not the insert succeeded, even when it belongs to
			// the shared AcessoDados.
			acessoDados.FecharConexao();
		}
	}
	/// <summary>
	/// Atualiza o registros instanciado.
	/// </summary>
	public void Atualizar()
	{
	    	// Same connection choice as Inserir: the shared AcessoDados or a new one from the
	    	// default Conexao.
	    	clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

		try
		{
			acessoDados.IniciarTransacao();
			// Sends the full header including the key, which the update procedure uses to find the
			// row; key fields themselves are not changed by this call.
			acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
			acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
			acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
			acessoDados._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
			acessoDados._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
			acessoDados._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
			acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
			acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
			acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
			// The header is updated before the items, all in the same transaction.
			acessoDados._ixvivexExecProcedure("dbo.pa_Anulacao_pagamento");
			
		    if(itemanulacaopagamento != null)
			{
				// Baseline is the rows last cached under "item_anulacao_pagamento" by
				// getItemAnulacaoPagamento, narrowed to this record's keys; without a prior load
				// there is no baseline for this record, and Compare sorts the current rows into
				// removed, changed and inserted sets.
				DifferenceTable diff = DifferenceTable.Compare<AnulacaoPagamento>(FiltrarItensCache(CacheDataTable.Instance.getCacheTable("item_anulacao_pagamento")), itemanulacaopagamento);

				// Removed rows are deleted by the keys stored in the cached rows themselves, since
				// they no longer exist in the current table.
				for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
				{
					acessoDados.Parametros.Clear();
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
					acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_anulacaopag"]);
					acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.RemovedRows.Rows[i]["cd_eventopcasp"]);
					acessoDados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_contadebitada"]);
					acessoDados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_contacreditada"]);
					acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.RemovedRows.Rows[i]["cd_subeventopcasp"]);
					acessoDados._ixvivexExecProcedure("dbo.pe_anulacao_pagamento_item_anulacao_pagamento");
				}

				// Changed rows are updated with their own key columns and new vl_anulacao; only
				// the amount is sent beyond the key.
				for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
				{
					acessoDados.Parametros.Clear();
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
					acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_anulacaopag"]);
					acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[i]["cd_eventopcasp"]);
					acessoDados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contadebitada"]);
					acessoDados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contacreditada"]);
					acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[i]["cd_subeventopcasp"]);
					acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_anulacao"]);
					acessoDados._ixvivexExecProcedure("dbo.pa_anulacao_pagamento_item_anulacao_pagamento");
				}

				// Inserted rows take the header keys from this instance instead of from the row,
				// so new rows need not carry nu_cnpj, dt_ano or sq_anulacaopag.
				for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
				{
					acessoDados.Parametros.Clear();
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
					acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[i]["cd_eventopcasp"]);
					acessoDados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contadebitada"]);
					acessoDados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contacreditada"]);
					acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[i]["cd_subeventopcasp"]);
					acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_anulacao"]);
					acessoDados._ixvivexExecProcedure("dbo.pi_anulacao_pagamento_item_anulacao_pagamento");
				}
			}

			// Deletes, updates and inserts are committed together, in that order within the
			// transaction.
			acessoDados.FinalizarTransacao();
			this.GravarLogEvento(Evento.Atualizar);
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
	/// Exclui o registros instanciado.
	/// </summary>
	public void Excluir()
	{
		try
		{
		    	// Unlike the transactional methods, this neither starts a transaction nor closes
		    	// the connection, and a new clsAcessoDados uses the parameterless constructor.
		    	clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
		    	acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
		    	acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
		    	acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
        		// Only the header delete procedure is called here; whether items go with it
        		// depends on that procedure.
        		acessoDados._ixvivexExecProcedure("dbo.pe_Anulacao_pagamento");
        		this.GravarLogEvento(Evento.Excluir);
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
	}

	/// <summary>
	/// Retorna um DataTable com a lista de registros da tabela vinculada
	/// </summary>
	public DataTable getItemAnulacaoPagamento()
	{
		try
		{
		    	clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
		    	acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
		    	acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
		    	acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
        		// Reads the items of the header identified by the three current key fields.
        		DataTable tl = acessoDados._ixvivexGetDataTable("dbo.pc_Anulacao_pagamento_Item_anulacao_pagamento");
			tl.TableName = "item_anulacao_pagamento";

        		// Stores the result in the process-wide cache under a fixed name, replacing what
        		// any other instance stored there; Atualizar uses this table as its baseline.
        		CacheDataTable.Instance.Add( "item_anulacao_pagamento" , tl);
        		return tl;
    		}
    		catch (Exception ex)
    		{
    			throw new Exception(ex.Message);
    		}
	}

	/// <summary>
	/// Retorna um DataTable com a lista de registros da tabela vinculada
	/// </summary>
	public DataTable getItemAnulacaoPagamento(string busca)
	{
		try
		{
		    	clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
		    	// Same procedure as the overload above with an extra @busca value; the result also
		    	// replaces the shared cache entry.
		    	acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
		    	acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
		    	acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
		    	acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
        		DataTable tl = acessoDados._ixvivexGetDataTable("dbo.pc_Anulacao_pagamento_Item_anulacao_pagamento");
			tl.TableName = "item_anulacao_pagamento";

        		CacheDataTable.Instance.Add( "item_anulacao_pagamento" , tl);
        		return tl;
    		}
    		catch (Exception ex)
    		{
    			throw new Exception(ex.Message);
    		}
	}
	#endregion
	
	#region Estáticos

	/// <summary>
	/// Busca na base de dados se o registro referente a PK passada existe.
	/// </summary>
	/// <param name="keys"></param>
	public static bool Existe(Hashtable keys)
	{
        	// An empty Hashtable returns false without touching the database.
        	bool retorno = false;
      		if(keys.Count > 0)
      		{
        		clsAcessoDados acessoDados = new clsAcessoDados();
			foreach (object nomeParametro in keys.Keys)
			{
				// Each key becomes a parameter named "@" plus the key, with its value converted by
				// ToString; a null value throws here, outside any try block.
				acessoDados._ixvivexAddParametro("@" + nomeParametro.ToString(), keys[nomeParametro].ToString());
			}
			// The procedure's return value is read as a bit.
			acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
			acessoDados._ixvivexExecProcedure("dbo.pc_Anulacao_pagamento_Existe");
			// Only a return value whose text is "1" yields true; any other text yields false.
			retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
		}
		return retorno;
	}

	/// <summary>
	/// Retorna registros da tabela. O parâmetro busca faz referência a procedure específica
	/// </summary>
	/// <param name="busca"></param>
       public static DataTable Consultar(string busca)
       {
           try
           {
               clsAcessoDados acessoDados = new clsAcessoDados();
               // The procedure receives only @busca; per the summary this value selects the query
               // variant.
               acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);			
               return acessoDados._ixvivexGetDataTable("dbo.pc_Anulacao_pagamento");
           }
           catch (Exception ex)
	   {
		   throw new Exception(ex.Message);
	   }
      }

       /// <summary>
       /// Retorna registros da tabela. O parâmetro busca faz referência a procedure específica
       /// </summary>
       /// <param name="busca"></param>
       public static DataTable Consultar(string busca, Hashtable keys)
       {
           try
           {
               clsAcessoDados acessoDados = new clsAcessoDados();
               acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);			
		// Adds one "@"-prefixed string parameter per Hashtable entry after @busca, so key names
		// must match the procedure's parameter names.
		foreach (object nomeParametro in keys.Keys)
		{
			acessoDados._ixvivexAddParametro("@" + nomeParametro.ToString(), keys[nomeParametro].ToString());
		}
               return acessoDados._ixvivexGetDataTable("dbo.pc_Anulacao_pagamento");
           }
           catch (Exception ex)
	   {
		   throw new Exception(ex.Message);
	   }
      }

      /// <summary>
      /// Retorna um SqlDataReader de registros da tabela. O parâmetro busca faz referência a procedure específica.
      /// </summary>
      /// <param name="busca"></param>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);			
                // Returns an open reader, so the caller must read and dispose it; the data-access
                // object is not kept.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Anulacao_pagamento");
            }
            catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
        }

        /// <summary>
        /// Retorna um SqlDataReader de registros da tabela. O parâmetro busca faz referência a procedure específica.
        /// </summary>
        /// <param name="busca"></param>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);			
				foreach (object nomeParametro in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + nomeParametro.ToString(), keys[nomeParametro].ToString());
				}
                return acessoDados._ixvivexGetDataReader("dbo.pc_Anulacao_pagamento");
            }
            catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
        }

	/// <summary>
	/// Retorna registros da tabela e tabelas dependentes (filhas). O parâmetro busca faz referência a procedure específica
	/// </summary>
	/// <param name="busca"></param>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);			
		foreach (object nomeParametro in keys.Keys)
		{
			acessoDados._ixvivexAddParametro("@" + nomeParametro.ToString(), keys[nomeParametro].ToString());
		}
                // Same parameter building as Consultar with keys, sent to a different procedure.
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsAnulacao_pagamento");
            }
            catch (Exception ex)
	    {
	   	throw new Exception(ex.Message);
	    }
        }

	/// <summary>
	/// Retorna registros da tabela e tabelas dependentes (filhas). 
	/// </summary>
	/// <param name="keys"></param>
        public static DataTable ConsultarListagem(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
		foreach (object nomeParametro in keys.Keys)
		{
			acessoDados._ixvivexAddParametro("@" + nomeParametro.ToString(), keys[nomeParametro].ToString());
		}
        	// No @busca here; only the Hashtable entries are sent.
        	return acessoDados._ixvivexGetDataTable("dbo.pd_ListAnularPagamento");
            }
            catch (Exception ex)
	    {
	   	throw new Exception(ex.Message);
	    }
        }

        /// <summary>
        /// Returns the table produced by a summary procedure, sending each Hashtable entry as a
        /// string parameter named "@" plus its key.
        /// </summary>
        public static DataTable ObterResumo(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object nomeParametro in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + nomeParametro.ToString(), keys[nomeParametro].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_ObterResumoAnulPag");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

	#endregion

	/// <summary>
	/// Asks a generic procedure to replace NuProcesso with nuProcessoNovo and returns the
	/// procedure's output flag saying whether a change was made; NuProcesso itself is not updated
	/// on this instance.
	/// </summary>
	public bool AlterarProcesso(string nuProcessoNovo)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            bool fl_alterado = false;

            try
            {
                acessoDados.IniciarTransacao();
                // Handlers subscribed to AntesDeInserir also run here, inside this transaction.
                if (AntesDeInserir != null) { AntesDeInserir(acessoDados, this); }

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacaopag);

                // Output flag written by the procedure and read back after execution.
                acessoDados._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                acessoDados._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                acessoDados._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                acessoDados._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoPagamento");

                acessoDados._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // bool.Parse accepts "True" or "False" in any case, which is how a bit output
                // value converts to text.
                fl_alterado = bool.Parse(acessoDados.Parametros["@fl_alterado"].Value.ToString());

                acessoDados.FinalizarTransacao();
                this.GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                    throw ex;
            }
            finally
            {
                // Unlike the other methods, a shared AcessoDados is left open here; only a
                // connection created inside this call is closed.
                if (this.acessoDados == null) { acessoDados.FecharConexao(); }
            }

            return fl_alterado;
        }
    
        #region Transações Completas
        /// <summary>
        /// Atualiza o registros instanciado.
        /// </summary>
        public void AtualizarCompleto()
        {
            // Replaces the header and every item at once, with no dependence on the item cache.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
                acessoDados._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                acessoDados._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
                acessoDados._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexExecProcedure("dbo.pa_Anulacao_pagamento");
			
                if (itemanulacaopagamento != null)
                {
                    // Clears the header parameters before the delete call, which expects only the
                    // three key values.
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
                    // Deletes every existing item of this header, so the loop below can rewrite
                    // the full set without diffing.
                    acessoDados._ixvivexExecProcedure("dbo.pe_anulacao_pagamento_item_anulacao_pagamento");

                    // Each current row is inserted with this instance's header keys; rows removed
                    // from the table stay deleted because of the delete above.
                    for (int i = 0; i < itemanulacaopagamento.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
                        acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, itemanulacaopagamento.Rows[i]["cd_eventopcasp"]);
                        acessoDados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, itemanulacaopagamento.Rows[i]["cd_contadebitada"]);
                        acessoDados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, itemanulacaopagamento.Rows[i]["cd_contacreditada"]);
                        acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, itemanulacaopagamento.Rows[i]["cd_subeventopcasp"]);
                        acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaopagamento.Rows[i]["vl_anulacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_anulacao_pagamento_item_anulacao_pagamento");
                    }
                }

                acessoDados.FinalizarTransacao();
                this.GravarLogEvento(Evento.Atualizar);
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
        /// Insere (grava) o registro instanciado (não faz update em caso de já existir um registro com os mesmos valores de chave).
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                acessoDados.IniciarTransacao();

                if (AntesDeInserir != null) { AntesDeInserir(acessoDados, this); }

                #region Gerar Nr de movimento
                // Runs after the hook, so parameters the hook left behind are discarded.
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtAnulacao);
                acessoDados._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoPagamento");

                // The generated number overwrites any NuProcesso the caller set and uses
                // DtAnulacao as the movement date; the first column of the single returned value
                // is converted with ToString, so a null result throws here.
                nuProcesso = acessoDados._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();
                #endregion

                acessoDados.Parametros.Clear();
                // Output parameter that the insert procedure fills with the new sequence, as in
                // Inserir.
                acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_anulacaopag"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                acessoDados._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
                acessoDados._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_InserirAnulacaoPagamento");

                // Read before the item loop because every item row needs this sequence.
                sqAnulacaopag = Convert.ToInt32(acessoDados.Parametros["@sq_anulacaopag"].Value.ToString());

                if (itemanulacaopagamento != null)
                {
                    for (int i = 0; i < itemanulacaopagamento.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
                        acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, itemanulacaopagamento.Rows[i]["cd_eventopcasp"]);
                        acessoDados._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, itemanulacaopagamento.Rows[i]["cd_contadebitada"]);
                        acessoDados._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, itemanulacaopagamento.Rows[i]["cd_contacreditada"]);
                        acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, itemanulacaopagamento.Rows[i]["cd_subeventopcasp"]);
                        acessoDados._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaopagamento.Rows[i]["vl_anulacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_anulacao_pagamento_item_anulacao_pagamento");
                    }
                }
                // Runs before the commit, with both the generated process number and sequence set
                // on this instance.
                if (DepoisDeInserir != null) { DepoisDeInserir(acessoDados, this); }

                acessoDados.FinalizarTransacao();

                this.GravarLogEvento(Evento.Inserir);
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
        /// Exclui o registros instanciado.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@sq_anulacaopag", SqlDbType.Int, sqAnulacaopag);
                // Uses a dedicated procedure for the complete delete; like Excluir, no transaction
                // is opened and the connection is not closed here.
                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirAnulacaoPagamento");
                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
}
}
