/*
 * Reads and writes event-to-account rows through the dbo.*_Evento_financeiro_conta_contabil stored
 * procedures, each row identified by four values: CNPJ, year, event sequence and account code. The
 * single-row Inserir, Atualizar and Excluir send the instance fields on a new connection, while
 * the list overloads run every item on one transactional connection. Each write is followed by a
 * log entry built from the current field values through PopularKeysLogEvento, which is why the
 * list methods copy each item into this instance before executing it. The static lookups take a
 * search string and/or a Hashtable of extra parameters and return a DataTable, a SqlDataReader or
 * an existence flag.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
	public class EventoFinanceiroContaContabil
	{
		/// <summary>
		/// The three string fields are stored trimmed, with empty input turned into null by the
		/// setters; sqEvento starts at 0.
		/// </summary>
		private String nuCnpj = null;
		private String dtAno = null;
		private int sqEvento;
		private String cdContacontabil = null;
		/// <summary>
		/// Reused log key set; PopularKeysLogEvento clears and refills it before every log write,
		/// so it only holds the row written last.
		/// </summary>
		private Hashtable keysLogEvento = new Hashtable();

		public String NuCnpj
		{
			get { return nuCnpj; }
			// Example: "  12.345 " is stored as "12.345", and "" is stored as null.
			set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public String DtAno
		{
			get { return dtAno; }
			set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public int SqEvento
		{
			get { return sqEvento; }
			set { sqEvento = value; }
		}

		public String CdContacontabil
		{
			get { return cdContacontabil; }
			set { cdContacontabil = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		#region Métodos privados

		/// <summary>
		/// Clear must come first because Hashtable.Add throws on a key that is already present, and
		/// the same four keys are added on every call.
		/// </summary>
		private void PopularKeysLogEvento()
		{
			keysLogEvento.Clear();
			keysLogEvento.Add("nu_cnpj", nuCnpj);
			keysLogEvento.Add("dt_ano", dtAno);
			keysLogEvento.Add("sq_evento", sqEvento);
			keysLogEvento.Add("cd_contaContabil", cdContacontabil);
		}

		/// <summary>
		/// Callers run this only after the procedure call has returned without error, so it logs
		/// the row just processed under the "EventoFinanceiroContaContabil" name.
		/// </summary>
		private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			this.PopularKeysLogEvento();
            LogEvento lEvento = new LogEvento("EventoFinanceiroContaContabil");
			lEvento.AddChaveValor(keysLogEvento);
            lEvento.Gravar(evento);
		}

		#endregion

		/// <summary>
		/// Inserts the row held in the fields on a new connection with no transaction, then logs
		/// it. Any failure reaches the caller as a plain Exception carrying only the original
		/// message, so specific exception types cannot be caught.
		/// </summary>
		public void Inserir()
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);

				acessoDados._ixvivexExecProcedure("dbo.pi_Evento_financeiro_conta_contabil");
                GravarLogEvento(Evento.Inserir);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

        /// <summary>
        /// Replaces a set of rows in one transaction: a non-empty keysExclusao drives a delete
        /// through the same procedure Excluir uses, then every list item is inserted. With an empty
        /// keysExclusao and an empty list, only the transaction is opened and finalized.
        /// </summary>
        public void Inserir(System.Collections.Generic.List<EventoFinanceiroContaContabil> ListEventoFinanceiroContaContabil, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Transacao);
            try 
            {
				    acessoDados.IniciarTransacao();
                    if (keysExclusao.Count > 0)
                    {
                        // Each key becomes a text parameter named "@" plus the key, so key
                        // "dt_ano" is sent as "@dt_ano" with its value converted by ToString.
                        foreach (object key in keysExclusao.Keys)
                            acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                        acessoDados._ixvivexExecProcedure("dbo.pe_Evento_financeiro_conta_contabil");
                    }

                    for (var count = 0; count < ListEventoFinanceiroContaContabil.Count; count++)
                    {
                        // Without this, the delete parameters and the previous item's parameters
                        // would still be on the shared object when the next procedure runs.
                        acessoDados.Parametros.Clear();

                        // The item is copied into this instance so the parameters below and the
                        // log keys use its values; after the loop this instance holds the last
                        // item.
                        this.nuCnpj = ListEventoFinanceiroContaContabil[count].NuCnpj;
                        this.dtAno = ListEventoFinanceiroContaContabil[count].DtAno;
                        this.sqEvento = ListEventoFinanceiroContaContabil[count].SqEvento;
                        this.cdContacontabil = ListEventoFinanceiroContaContabil[count].CdContacontabil;
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                        acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);

                        acessoDados._ixvivexExecProcedure("dbo.pi_Evento_financeiro_conta_contabil");
                        // One log entry per item is written inside the loop, before
                        // FinalizarTransacao runs.
                        GravarLogEvento(Evento.Inserir);
				    }
                    // Reached only if every delete and insert succeeded; an exception skips it and
                    // goes to the catch, and finally calls FecharConexao in both cases.
                    acessoDados.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Sends the same four parameters as Inserir to the update procedure and logs the operation
		/// as Alterar.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);

				acessoDados._ixvivexExecProcedure("dbo.pa_Evento_financeiro_conta_contabil");
                GravarLogEvento(Evento.Alterar);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletes the single row identified by the four fields and logs it as Excluir.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
				acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);

				acessoDados._ixvivexExecProcedure("dbo.pe_Evento_financeiro_conta_contabil");
                GravarLogEvento(Evento.Excluir);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletes each list item by its four fields inside one transaction, logging each one as it
		/// goes; unlike the Inserir overload, no prior bulk delete is run.
		/// </summary>
		public void Excluir(System.Collections.Generic.List<EventoFinanceiroContaContabil> ListEventoFinanceiroContaContabil)
		{
				clsAcessoDados acessoDados = new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Transacao);
				try {
				    acessoDados.IniciarTransacao();

                    for (var count = 0; count < ListEventoFinanceiroContaContabil.Count; count++)
                    {
                        acessoDados.Parametros.Clear();

                        this.nuCnpj = ListEventoFinanceiroContaContabil[count].NuCnpj;
                        this.dtAno = ListEventoFinanceiroContaContabil[count].DtAno;
                        this.sqEvento = ListEventoFinanceiroContaContabil[count].SqEvento;
                        this.cdContacontabil = ListEventoFinanceiroContaContabil[count].CdContacontabil;
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                        acessoDados._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContacontabil);

                        acessoDados._ixvivexExecProcedure("dbo.pe_Evento_financeiro_conta_contabil");
                        GravarLogEvento(Evento.Excluir);
					}
					acessoDados.FinalizarTransacao();
				}
				catch (Exception e)
				{
					throw new Exception(e.Message);
				}
				finally
				{
					acessoDados.FecharConexao();
				}
		}

		/// <summary>
		/// Returns false without touching the database when keys is empty. Otherwise each entry
		/// becomes an "@"+key text parameter, and the result is true only when the procedure's
		/// return value, read back through the ReturnValue parameter, converts to the string "1".
		/// Errors are not rewrapped here.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
			if(keys.Count > 0)
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				foreach(object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				
				acessoDados._ixvivexAddParametro("ReturnValue",SqlDbType.Bit, ParameterDirection.ReturnValue);

				acessoDados._ixvivexExecProcedure("dbo.pc_Evento_financeiro_conta_contabil_Existe");
				retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return retorno;
		}

		/// <summary>
		/// Runs the query procedure with the search text alone and returns the whole result loaded
		/// into a DataTable.
		/// </summary>
		public static System.Data.DataTable Consultar(String busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return acessoDados._ixvivexGetDataTable("dbo.pc_Evento_financeiro_conta_contabil");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public static System.Data.DataTable Consultar(String busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return acessoDados._ixvivexGetDataTable("dbo.pc_Evento_financeiro_conta_contabil");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns a SqlDataReader over the query result instead of a loaded table; the method
		/// keeps no reference to it, so the caller reads and closes it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return acessoDados._ixvivexGetDataReader("dbo.pc_Evento_financeiro_conta_contabil");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Reader form of Consultar(busca, keys), with the same parameter order and the same duty
		/// for the caller to close the reader.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return acessoDados._ixvivexGetDataReader("dbo.pc_Evento_financeiro_conta_contabil");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
	}
}
