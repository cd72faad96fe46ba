/*
 * Stores, deletes and looks up insurance policy rows keyed by two CNPJ strings and a sequence
 * number, all through stored procedures called via clsAcessoDados. Instance fields hold one
 * record, and the string setters trim input and turn empty values into null. Write methods reuse
 * the assigned AcessoDados or build their own. The insert and batch methods run inside
 * IniciarTransacao/FinalizarTransacao and close the connection in finally, and each record written
 * is logged. Static query methods always build a fresh data access object and send a search string
 * plus optional key/value filters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ApoliceSeguro
	{
		/// <summary>
		/// Column names of the three key parts, matching the three properties marked with
		/// PrimaryKeyAttribute.
		/// </summary>
		private string[] keysName = { "nu_cnpj",
	"nu_cnpjSeguradora",
	"sq_apolice"
				};
		/// <summary>
		/// When null, every write method creates its own clsAcessoDados; when set, that same object
		/// is used for every call on this instance.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		private string nuCnpj = null;
		private string nuCnpjseguradora = null;
		/// <summary>
		/// Starts at 0, is overwritten by the insert procedure's output parameter, and is sent as a
		/// key by update and delete.
		/// </summary>
		private int sqApolice = new int();
		private string nmApolice = null;
		private string nuApolice = null;
		private DateTime? dtInicio = null;
		private DateTime? dtFim = null;
		private double? vlFranquia = null;
		private double? vlPremio = null;
		private string dsObservacao = null;
		
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		
		[PrimaryKeyAttribute()]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Null or "" stores null and anything else is trimmed, so " 123 " becomes "123"; an
			// all-space string is not empty, so it is trimmed to "" rather than null.
			set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKeyAttribute()]
		public string NuCnpjseguradora
		{
			get { return nuCnpjseguradora; }
			set { nuCnpjseguradora = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKeyAttribute()]
		public int SqApolice
		{
			get { return sqApolice; }
			set { sqApolice = value; }
		}
		public string NmApolice
		{
			get { return nmApolice; }
			set { nmApolice = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		public string NuApolice
		{
			get { return nuApolice; }
			set { nuApolice = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		public DateTime? DtInicio
		{
			get { return dtInicio; }
			set { dtInicio = value; }
		}
		public DateTime? DtFim
		{
			get { return dtFim; }
			set { dtFim = value; }
		}
		public double? VlFranquia
		{
			get { return vlFranquia; }
			set { vlFranquia = value; }
		}
		public double? VlPremio
		{
			get { return vlPremio; }
			set { vlPremio = value; }
		}
		public string DsObservacao
		{
			get { return dsObservacao; }
			set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		/// <summary>
		/// Hands this instance to Log, so whatever the fields hold at that moment goes with the
		/// event; in the batch methods that is the current list item's copied values.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Raised only by the single-record Inserir, after the transaction has started and with the
		/// same banco, so handler commands run on that object before and after the insert.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ApoliceSeguro e);
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ApoliceSeguro e);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		public void Inserir()
		{
			clsAcessoDados banco = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);

			try
			{
				banco.IniciarTransacao();
				
				// Antes de Inserir
				if (AntesDeInserir != null)
					AntesDeInserir(banco, this);
				
				// Inclusão do registro
				banco.Parametros.Clear();
				// The output parameter receives the new sequence number; Size 4 matches an Int,
				// and the Clear just before it drops parameters a handler or earlier call may have
				// left on a shared banco.
				banco._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, ParameterDirection.Output);
				banco.Parametros["@sq_apolice"].Size = 4;
				banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				banco._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
				banco._ixvivexAddParametro("@nm_apolice", SqlDbType.VarChar, nmApolice);
				banco._ixvivexAddParametro("@nu_apolice", SqlDbType.VarChar, nuApolice);
				banco._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
				banco._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
				banco._ixvivexAddParametro("@vl_franquia", SqlDbType.Float, vlFranquia);
				banco._ixvivexAddParametro("@vl_premio", SqlDbType.Float, vlPremio);
				banco._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				banco._ixvivexExecProcedure("dbo.pi_Apolice_seguro");
				// The output value goes through ToString before conversion, so a procedure
				// returning 7 leaves sqApolice = 7; a DBNull output becomes "" and Convert.ToInt32
				// throws, which is caught below.
				sqApolice = Convert.ToInt32(banco.Parametros["@sq_apolice"].Value.ToString());
				
				// Depois de Inserir
				if (DepoisDeInserir != null)
					DepoisDeInserir(banco, this);
				
				banco.FinalizarTransacao();
				// Logging comes after FinalizarTransacao returns, so a failure in the procedure or
				// in either handler skips the log entry.
				GravarLogEvento(Evento.INSERIR);
			}
			catch (Exception erro)
			{
				// Only the message survives; the original exception type, stack trace and inner
				// exception are not passed on to the caller.
				throw (new Exception(erro.Message));
			}
			finally
			{
				// Runs on success or failure, including when banco came from the AcessoDados
				// property.
				banco.FecharConexao();
			}
		}
        /// <summary>
        /// Optionally deletes by keysExclusao, then inserts every list item, all inside one
        /// transaction; each item gets its generated sequence number written back.
        /// </summary>
        public void Inserir(List<ApoliceSeguro> ListApoliceSeguro, Hashtable keysExclusao)
        {
            clsAcessoDados banco = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try
            {
                banco.IniciarTransacao();
                if (keysExclusao.Count > 0) {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named "@" + key with the value as a string,
                        // e.g. {"nu_cnpj": "123"} sends @nu_cnpj = "123" to the delete procedure.
                        banco._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    banco._ixvivexExecProcedure("dbo.pe_Apolice_seguro");
                }					
                for (int i = 0; i < ListApoliceSeguro.Count; i++)
                {
                    banco.Parametros.Clear();
                    // Item values are copied into this instance's fields, so parameters and the
                    // log use them; after the loop this object holds the last item's values.
                    nuCnpj = ListApoliceSeguro[i].NuCnpj;
                    nuCnpjseguradora = ListApoliceSeguro[i].NuCnpjseguradora;
                    nmApolice = ListApoliceSeguro[i].NmApolice;
                    nuApolice = ListApoliceSeguro[i].NuApolice;
                    dtInicio = ListApoliceSeguro[i].DtInicio;
                    dtFim = ListApoliceSeguro[i].DtFim;
                    vlFranquia = ListApoliceSeguro[i].VlFranquia;
                    vlPremio = ListApoliceSeguro[i].VlPremio;
                    dsObservacao = ListApoliceSeguro[i].DsObservacao;
                    banco._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, ParameterDirection.Output);
                    banco.Parametros["@sq_apolice"].Size = 4;
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
                    banco._ixvivexAddParametro("@nm_apolice", SqlDbType.VarChar, nmApolice);
                    banco._ixvivexAddParametro("@nu_apolice", SqlDbType.VarChar, nuApolice);
                    banco._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                    banco._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                    banco._ixvivexAddParametro("@vl_franquia", SqlDbType.Float, vlFranquia);
                    banco._ixvivexAddParametro("@vl_premio", SqlDbType.Float, vlPremio);
                    banco._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
					banco._ixvivexExecProcedure("dbo.pi_Apolice_seguro");
					sqApolice = Convert.ToInt32(banco.Parametros["@sq_apolice"].Value.ToString());
					ListApoliceSeguro[i].SqApolice = sqApolice;
					// Logged per item inside the transaction, unlike the single insert, which logs
					// only after FinalizarTransacao.
					GravarLogEvento(Evento.INSERIR);
                }
                banco.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw (new Exception(erro.Message));
            }
            finally
            {
                banco.FecharConexao();
            }
		}
		
		
		/// <summary>
		/// Sends the key and every other field to the update procedure; unlike the insert paths it
		/// starts no transaction, does not clear parameters and does not close the connection.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados banco = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				banco._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
				banco._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, sqApolice);
				banco._ixvivexAddParametro("@nm_apolice", SqlDbType.VarChar, nmApolice);
				banco._ixvivexAddParametro("@nu_apolice", SqlDbType.VarChar, nuApolice);
				banco._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
				banco._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
				banco._ixvivexAddParametro("@vl_franquia", SqlDbType.Float, vlFranquia);
				banco._ixvivexAddParametro("@vl_premio", SqlDbType.Float, vlPremio);
				banco._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				banco._ixvivexExecProcedure("dbo.pa_Apolice_seguro");	
				GravarLogEvento(Evento.ATUALIZAR);
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
		}
		
		public void Excluir()
		{
			try
			{
				// Only the three key fields are sent, so the delete procedure identifies the row
				// by NuCnpj, NuCnpjseguradora and SqApolice.
				clsAcessoDados banco = (acessoDados == null ? new clsAcessoDados() : acessoDados);
				banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				banco._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
				banco._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, sqApolice);
				banco._ixvivexExecProcedure("dbo.pe_Apolice_seguro");	
				GravarLogEvento(Evento.EXCLUIR);
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
		}

		/// <summary>
		/// Deletes each list item by its three keys in one transaction; an exception in any
		/// iteration skips FinalizarTransacao, and the connection is still closed in finally.
		/// </summary>
		public void Excluir(List<ApoliceSeguro> ListApoliceSeguro)
		{
			clsAcessoDados banco = (acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);

			try
			{
				banco.IniciarTransacao();

				for (int i = 0; i < ListApoliceSeguro.Count; i++)
				{
					banco.Parametros.Clear();
					nuCnpj = ListApoliceSeguro[i].NuCnpj;
					nuCnpjseguradora = ListApoliceSeguro[i].NuCnpjseguradora;
					// Copying keys into the fields makes the log for this iteration carry the item
					// being deleted.
					sqApolice = ListApoliceSeguro[i].SqApolice;
					banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					banco._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
					banco._ixvivexAddParametro("@sq_apolice", SqlDbType.Int, sqApolice);
					banco._ixvivexExecProcedure("dbo.pe_Apolice_seguro");
					GravarLogEvento(Evento.EXCLUIR);
				}

				banco.FinalizarTransacao();
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
			finally
			{
				banco.FecharConexao();
			}
		}
		

		public static bool Existe(Hashtable keys)
		{
			bool existe = false;

			// With an empty table no database call is made and false is returned.
			if (keys.Count > 0)
			{
				clsAcessoDados banco = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				banco._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				banco._ixvivexExecProcedure("dbo.pc_Apolice_seguro_Existe");

				// The procedure's return value is compared as text, so a return of 1 gives true
				// and 0 or any other value gives false.
				existe = (banco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}

			return existe;
		}

		/// <summary>
		/// Passes only the search text; the result is the procedure's rows loaded into a DataTable.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();
				banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return banco._ixvivexGetDataTable("dbo.pc_Apolice_seguro");
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
		}
		

		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();
				banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// Every filter value is sent as a string via ToString, whatever its original type;
				// a null value throws and is rewrapped below.
				foreach (object key in keys.Keys)
				{
					banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				return banco._ixvivexGetDataTable("dbo.pc_Apolice_seguro");
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
		}

		/// <summary>
		/// No FecharConexao call is made here, so the reader is returned with banco's connection in
		/// whatever state _ixvivexGetDataReader left it.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();
				banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return banco._ixvivexGetDataReader("dbo.pc_Apolice_seguro");
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
		}

		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();
				banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object key in keys.Keys)
				{
					banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				return banco._ixvivexGetDataReader("dbo.pc_Apolice_seguro");
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
		}
		/// <summary>
		/// Same parameters as Consultar with keys, but served by a different procedure,
		/// pd_ConsApolice_seguro, instead of pc_Apolice_seguro.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados banco = new clsAcessoDados();
				 banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
				return banco._ixvivexGetDataTable("dbo.pd_ConsApolice_seguro");
			}
			catch (Exception erro)
			{
				throw (new Exception(erro.Message));
			}
		}
	}
}
