/*
 * Maps one cancellation record for "restos a pagar", keyed by CNPJ, year and sequence, to SQL
 * Server stored procedures through clsAcessoDados. Instance methods insert, update or delete the
 * record held in the fields. The list overloads copy each item's values into this instance's
 * fields, then bind them inside a single transaction. Static methods run query procedures and
 * return a DataTable, a SqlDataReader or a single number; Hashtable keys become "@"+key
 * parameters. Transactional inserts raise AntesDeInserir and DepoisDeInserir with the open
 * clsAcessoDados, so handlers work inside the same transaction.
 */
using System;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Collections.Generic;
using System.Collections;


namespace _ixvivex.ContabilisBusinessRules 
{
	public class CancelamentoRestosApagar 
	{
		/// <summary>
		/// Sequence part of the key. Inserir and InserirCompleto fill it from the insert
		/// procedure's output parameter; Atualizar and Excluir send it back as part of the key.
		/// </summary>
		private     int	 sqCancelamentorp;
		private     int?	 nuEmpenho = null;
		private     int?	 nuLiquidacao = null;
		private     DateTime?	 dtCancelamento = null;
		private     double?	 vlCancelamento = null;

		private     string[] keysName = {"nu_cnpj","dt_ano","sq_cancelamentoRP"};

		/// <summary>
		/// When set, every instance method uses this object instead of opening its own. The
		/// transactional methods still call FecharConexao on it in their finally blocks.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		public clsAcessoDados AcessoDados
		{
			get{ return acessoDados; }
			set{ acessoDados = value;}
		}

		

		 private string nuCnpj = null; 
		/// <summary>
		/// NuCnpj, DtAno and SqCancelamentorp together identify a row. They are the key sent by
		/// Atualizar, Excluir and ObterCancelamentoRestosApagar.
		/// </summary>
		[PrimaryKeyAttribute]
		public string NuCnpj
		{
			get{ return nuCnpj; }
			// Null and empty both store null; other input is trimmed, so " 123 " stores "123".
			// Every string property follows this rule.
			set{ nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); ; }
		}
		

		 private string dtAno = null; 
		[PrimaryKeyAttribute]
		public string DtAno
		{
			get{ return dtAno; }
			set{ dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); ; }
		}
		
		[PrimaryKeyAttribute]
		public int SqCancelamentorp
		{
			get{ return sqCancelamentorp; }
			set{ sqCancelamentorp = value; }
		}
		
		

		 private string nuProcesso = null; 
		public string NuProcesso
		{
			get{ return nuProcesso; }
			set{ nuProcesso = string.IsNullOrEmpty(value) ? null : value.Trim(); ; }
		}
		

		 private string tpRestosapagar = null; 
		public string TpRestosapagar
		{
			get{ return tpRestosapagar; }
			set{ tpRestosapagar = string.IsNullOrEmpty(value) ? null : value.Trim(); ; }
		}
		
		public int? NuEmpenho
		{
			get{ return nuEmpenho; }
			set{ nuEmpenho = value; }
		}
		

		 private string dtAnoempenho = null; 
		public string DtAnoempenho
		{
			get{ return dtAnoempenho; }
			set{ dtAnoempenho = string.IsNullOrEmpty(value) ? null : value.Trim(); ; }
		}
		
		public int? NuLiquidacao
		{
			get{ return nuLiquidacao; }
			set{ nuLiquidacao = value; }
		}
		
		public DateTime? DtCancelamento
		{
			get{ return dtCancelamento; }
			set{ dtCancelamento = value; }
		}
		
		public double? VlCancelamento
		{
			get{ return vlCancelamento; }
			set{ vlCancelamento = value; }
		}
		

		 private string dsMotivo = null; 
		public string DsMotivo
		{
			get{ return dsMotivo; }
			set{ dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); ; }
		}
		

		 private string dtAnomes = null; 
		public string DtAnomes
		{
			get{ return dtAnomes; }
			set{ dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); ; }
		}
		

		private void GravarLogEvento(Evento evento)
		{
			// Log receives the whole instance, so it records the current field values. In the list
			// overloads those are the values of the item just copied in.
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Handlers get the same clsAcessoDados that holds the open transaction, so their work
		/// commits or fails together with the insert.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CancelamentoRestosApagar c);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CancelamentoRestosApagar c);

		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		public void Inserir()
		{
			// Without a shared AcessoDados, a new object on ContabilConnection is created for this
			// call only.
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContabilConnection);
			try
			{
				D.IniciarTransacao();
				// Before-insert handlers run after the transaction starts. Parameters they leave
				// on D are discarded by the Clear that follows.
				if(AntesDeInserir != null)
				{
					AntesDeInserir(D, this);
				}

				D.Parametros.Clear();
				// The sequence is declared as a 4-byte Int output parameter, so the procedure can
				// return the generated key.
				D._ixvivexAddParametro("@sq_cancelamentorp", SqlDbType.Int, ParameterDirection.Output);D.Parametros["@sq_cancelamentorp"].Size = 4; D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar); D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho); D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho); D._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao); D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento); D._ixvivexAddParametro("@vl_cancelamento", SqlDbType.Float, vlCancelamento); D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo); D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				D._ixvivexExecProcedure("dbo.pi_Cancelamento_restos_apagar");
    
				// Read only after the procedure has run. If no numeric value comes back, the
				// conversion throws and the insert fails before the commit.
				sqCancelamentorp = Convert.ToInt32(D.Parametros["@sq_cancelamentorp"].Value.ToString());

				if(DepoisDeInserir != null)
				{
					DepoisDeInserir(D, this);
				}
				// The commit happens after the after-insert handlers, and the log is written only
				// once the commit succeeds.
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Criacao);
			}
			catch(Exception e)
			{
				// Any failure is rethrown as a plain Exception carrying only the original message.
				throw new Exception(e.Message);
			}
			finally
			{
				// Runs on success and on failure, including when D is the shared AcessoDados.
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Replace-style bulk insert. It optionally deletes the rows matching keysExclusao, then
		/// inserts each list item, all in one transaction.
		/// </summary>
		public void Inserir(List<CancelamentoRestosApagar> ListCancelamentoRestosApagar, Hashtable keysExclusao)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContabilConnection);
			try
			{
				D.IniciarTransacao();

				// An empty Hashtable skips the delete, so the items are only added.
				if(keysExclusao.Count>0)
				{
					foreach(var key in keysExclusao.Keys)
					{
						D._ixvivexAddParametro("@"+key, keysExclusao[key].ToString());
					}
					D._ixvivexExecProcedure("dbo.pe_Cancelamento_restos_apagar");
				}

				for(int i=0; i<ListCancelamentoRestosApagar.Count; i++)
				{
					// Clearing here also removes the exclusion parameters left from the delete
					// call.
					D.Parametros.Clear();
					// The item's values overwrite this instance's fields, so afterwards the object
					// holds the last item. The sequence is neither copied nor read back here.
					nuCnpj = ListCancelamentoRestosApagar[i].NuCnpj; dtAno = ListCancelamentoRestosApagar[i].DtAno; nuProcesso = ListCancelamentoRestosApagar[i].NuProcesso; tpRestosapagar = ListCancelamentoRestosApagar[i].TpRestosapagar; nuEmpenho = ListCancelamentoRestosApagar[i].NuEmpenho; dtAnoempenho = ListCancelamentoRestosApagar[i].DtAnoempenho; nuLiquidacao = ListCancelamentoRestosApagar[i].NuLiquidacao; dtCancelamento = ListCancelamentoRestosApagar[i].DtCancelamento; vlCancelamento = ListCancelamentoRestosApagar[i].VlCancelamento; dsMotivo = ListCancelamentoRestosApagar[i].DsMotivo; dtAnomes = ListCancelamentoRestosApagar[i].DtAnomes; 
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar); D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho); D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho); D._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao); D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento); D._ixvivexAddParametro("@vl_cancelamento", SqlDbType.Float, vlCancelamento); D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo); D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes); 
					D._ixvivexExecProcedure("dbo.pi_Cancelamento_restos_apagar");
					// Unlike the single insert, each log entry is written before the commit. If a
					// later item fails, entries stay for rows that were rolled back.
					GravarLogEvento(Evento.Criacao);
				}

				D.FinalizarTransacao();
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
		/// Sends every field, key included, to the update procedure. There is no transaction or
		/// Clear here. The default clsAcessoDados constructor is used, not ContabilConnection.
		/// </summary>
		public void Atualizar()
		{
			try
			{	
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); D._ixvivexAddParametro("@sq_cancelamentorp", SqlDbType.Int, sqCancelamentorp); D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar); D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho); D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho); D._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao); D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento); D._ixvivexAddParametro("@vl_cancelamento", SqlDbType.Float, vlCancelamento); D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo); D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes); 
				D._ixvivexExecProcedure("dbo.pa_Cancelamento_restos_apagar");

				GravarLogEvento(Evento.Modificacao);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletes the single row named by the three key fields, then logs Exclusao.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); D._ixvivexAddParametro("@sq_cancelamentorp", SqlDbType.Int, sqCancelamentorp); 
				D._ixvivexExecProcedure("dbo.pe_Cancelamento_restos_apagar");

				GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletes each item by its key inside one transaction. The last item's key remains in this
		/// instance's fields.
		/// </summary>
		public void Excluir(List<CancelamentoRestosApagar> ListCancelamentoRestosApagar)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContabilConnection);
			try
			{
				D.IniciarTransacao();

				for(int i=0; i<ListCancelamentoRestosApagar.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListCancelamentoRestosApagar[i].NuCnpj; dtAno = ListCancelamentoRestosApagar[i].DtAno; sqCancelamentorp = ListCancelamentoRestosApagar[i].SqCancelamentorp; 
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); D._ixvivexAddParametro("@sq_cancelamentorp", SqlDbType.Int, sqCancelamentorp); 
					D._ixvivexExecProcedure("dbo.pe_Cancelamento_restos_apagar");
					GravarLogEvento(Evento.Exclusao);
				}

				D.FinalizarTransacao();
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
		/// Returns false without touching the database when keys is empty. Otherwise the
		/// procedure's return value decides the result: "1" means true and anything else false.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
			if(keys.Count>0)
			{	
				var clsDados = new clsAcessoDados();
				foreach(var key in keys.Keys)
				{
					clsDados._ixvivexAddParametro("@"+key, keys[key].ToString());
				}
				
				clsDados._ixvivexAddParametro("ReturnValue",  System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				clsDados._ixvivexExecProcedure("dbo.pc_Cancelamento_restos_apagar_Existe");

				retorno = clsDados.Parametros["ReturnValue"].Value.ToString()=="1";
			}
			
			return retorno;

		}

		/// <summary>
		/// busca is passed through to the procedure, which decides how to match it.
		/// </summary>
		public static System.Data.DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
	  
				return D._ixvivexGetDataTable("dbo.pc_Cancelamento_restos_apagar");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same query as Consultar(busca), with each key added as an extra "@"+key filter
		/// parameter.
		/// </summary>
		public static System.Data.DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				
				foreach(var key in keys.Keys)
				{
					D._ixvivexAddParametro("@"+key, keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pc_Cancelamento_restos_apagar");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// The reader is handed to the caller, who must read and close it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
	  
				return D._ixvivexGetDataReader("dbo.pc_Cancelamento_restos_apagar");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				
				foreach(var key in keys.Keys)
				{
					D._ixvivexAddParametro("@"+key, keys[key].ToString());
				}

				return D._ixvivexGetDataReader("dbo.pc_Cancelamento_restos_apagar");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the caller's D, so it can run inside the caller's transaction. Parameters are
		/// appended without clearing. The first value returned is parsed as an int, and a
		/// non-numeric result throws.
		/// </summary>
		public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
		{
			try
			{	
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nu_cnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dt_ano);
				return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoCancelRP").ToString());
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}


		/// <summary>
		/// Runs a different procedure from Consultar with the same busca-plus-keys parameters.
		/// </summary>
		public static System.Data.DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				
				foreach(var key in keys.Keys)
				{
					D._ixvivexAddParametro("@"+key, keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pd_ConsCancelamentoRestosApagar");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public System.Data.DataTable ObterCancelamentoRestosApagar()
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();				
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				// Reads one row by the key fields currently held in this instance.
				D._ixvivexAddParametro("@sq_cancelamentoRP", System.Data.SqlDbType.Int, sqCancelamentorp);

				return D._ixvivexGetDataTable("dbo.pd_ObterCancelamentoRestosApagar");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Filters only by the given keys; there is no busca parameter.
		/// </summary>
		public static System.Data.DataTable ObterResumo(Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();								

				foreach(var key in keys.Keys)
				{
					D._ixvivexAddParametro("@"+key, keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pd_ObterResumoCancelamentoRP");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Like Inserir, but it first generates NuProcesso inside the same transaction, replacing
		/// any value already set.
		/// </summary>
		public void InserirCompleto()
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContabilConnection);
			try
			{
				D.IniciarTransacao();
				if(AntesDeInserir != null)
				{
					AntesDeInserir(D, this);
				}

				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, dtAno);
				// The cancellation date is passed as the movement date, and the fixed type
				// "CancelamentoRP" selects the numbering series.
				D._ixvivexAddParametro("@dt_movimento", System.Data.SqlDbType.DateTime, dtCancelamento);
				D._ixvivexAddParametro("@tp_processo", System.Data.SqlDbType.VarChar,"CancelamentoRP");
				nuProcesso = D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

				// Clearing here keeps the numbering parameters out of the insert call.
				D.Parametros.Clear();
				D._ixvivexAddParametro("@sq_cancelamentorp", SqlDbType.Int, ParameterDirection.Output);D.Parametros["@sq_cancelamentorp"].Size = 4; D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, tpRestosapagar); D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, nuEmpenho); D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, dtAnoempenho); D._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, nuLiquidacao); D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento); D._ixvivexAddParametro("@vl_cancelamento", SqlDbType.Float, vlCancelamento); D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo); D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				D._ixvivexExecProcedure("dbo.pi_Cancelamento_restos_apagar");
    
				sqCancelamentorp = Convert.ToInt32(D.Parametros["@sq_cancelamentorp"].Value.ToString());

				if(DepoisDeInserir != null)
				{
					DepoisDeInserir(D, this);
				}
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Criacao);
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

	}
}
