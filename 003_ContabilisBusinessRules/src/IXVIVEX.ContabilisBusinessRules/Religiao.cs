/*
 * Maintains religion records, each made of a TinyInt key and a trimmed name, through stored
 * procedures called via clsAcessoDados. Instance methods use the object set in AcessoDados if
 * there is one, otherwise a new one. The single-record Inserir and the list versions of Inserir
 * and Excluir run in a transaction and close the connection in a finally block. The list methods
 * copy each item into this instance's fields as they go, so afterwards those fields hold the last
 * item's values. Static methods query and check existence with a new data-access object on each
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using _ixvivex.Web;
using _ixvivex.ContabilisBusinessRules;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Religiao
	{

		private string[] keysName = new string[]{"sq_religiao"};

        public delegate void AntesDeInserirEventHandler (clsAcessoDados D, Religiao r);
		/// <summary>
		/// Only the single-record Inserir raises these events: AntesDeInserir inside the
		/// transaction before the parameters are cleared, and DepoisDeInserir after sqReligiao is
		/// set but before the commit.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler (clsAcessoDados D, Religiao r);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		clsAcessoDados acessoDados = null;
		/// <summary>
		/// When set, the instance methods share this object and its transaction; the transactional
		/// methods close its connection when they finish.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

        /// <summary>
        /// Sent as TinyInt, so the stored procedures work with keys from 0 to 255.
        /// </summary>
        int sqReligiao;
        [PrimaryKey]
        public int SqReligiao
        {
		    get { return sqReligiao; }
		    set { sqReligiao = value; }
        }
        string nmReligiao = null;
        public string NmReligiao
        {
		    get { return nmReligiao; }
    		// Empty input becomes null and other input is trimmed.
    		set { nmReligiao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		
		public void Inserir ()
		{
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();

			try
			{
				acessoDados.IniciarTransacao();

				if (AntesDeInserir != null)
				{
					AntesDeInserir(acessoDados, this);
				}

				acessoDados.Parametros.Clear();
				// The new key returns through this one-byte output parameter and is read right
				// after the call.
				acessoDados._ixvivexAddParametro("@sq_religiao", SqlDbType.TinyInt, ParameterDirection.Output);
					acessoDados.Parametros["@sq_religiao"].Size = 1;
				acessoDados._ixvivexAddParametro("@nm_religiao", SqlDbType.VarChar, nmReligiao);
				acessoDados._ixvivexExecProcedure("dbo.pi_Religiao");
                sqReligiao = Convert.ToInt32 (acessoDados.Parametros["@sq_religiao"].Value.ToString ());
				
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir (acessoDados, this);
				}
				
				acessoDados.FinalizarTransacao();

				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex) 
			{
				// Callers receive a plain Exception that carries only the original message.
				throw new Exception (ex.Message);
			}
            finally
            {
                acessoDados.FecharConexao();
            }
		}

		public void Inserir (List<Religiao> ListReligiao, Hashtable keysExclusao)
		{
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();

			try
			{
				acessoDados.IniciarTransacao();

				if (keysExclusao.Count > 0)
                {
					foreach (object key in keysExclusao.Keys)
						acessoDados._ixvivexAddParametro("@"+key.ToString(), keysExclusao[key].ToString());			
					
					acessoDados._ixvivexExecProcedure("dbo.pe_Religiao");
				}

				for (int i = 0; i < ListReligiao.Count; i++)
				{
					// Clearing here also removes the deletion parameters before the first insert.
					acessoDados.Parametros.Clear();
					// The item's name is copied into this instance's field, which feeds the
					// parameter and is left holding the last item's name.
					this.nmReligiao = ListReligiao[i].NmReligiao;
					acessoDados._ixvivexAddParametro("@nm_religiao", SqlDbType.VarChar, nmReligiao);
					acessoDados._ixvivexExecProcedure("dbo.pi_Religiao");
				    // Logs once per item, inside the transaction and before the commit.
				    GravarLogEvento(Evento.Inclusao);
				}

				acessoDados.FinalizarTransacao();
			}
			catch (Exception ex) 
			{
				throw new Exception (ex.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
            }
		}

		/// <summary>
		/// One update call with no transaction; the event is logged only if the call returns.
		/// </summary>
		public void Atualizar ()
		{
		    try 
		    {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();
				acessoDados._ixvivexAddParametro("@sq_religiao", SqlDbType.TinyInt, sqReligiao);
				acessoDados._ixvivexAddParametro("@nm_religiao", SqlDbType.VarChar, nmReligiao);
				acessoDados._ixvivexExecProcedure("dbo.pa_Religiao");
			    GravarLogEvento(Evento.Alteracao);
		    }
		    catch (Exception ex)
		    {
		        throw new Exception(ex.Message);
		    }
		}

		public void Excluir ()
		{
		    try 
		    {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();
				acessoDados._ixvivexAddParametro("@sq_religiao", SqlDbType.TinyInt, sqReligiao);
				acessoDados._ixvivexExecProcedure("dbo.pe_Religiao");
				GravarLogEvento(Evento.Exclusao);
		    }
		    catch (Exception ex)
		    {
		        throw new Exception(ex.Message);
		    }
		}

		/// <summary>
		/// Deletes each listed record by its key, in one transaction, logging each deletion before
		/// the commit; an empty list only begins and commits.
		/// </summary>
		public void Excluir (List<Religiao> ListReligiao)
		{
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados ();

			try
			{
				acessoDados.IniciarTransacao();

				for (int i = 0; i < ListReligiao.Count; i++)
				{
					acessoDados.Parametros.Clear();
					this.sqReligiao = ListReligiao[i].SqReligiao;
					acessoDados._ixvivexAddParametro("@sq_religiao", SqlDbType.TinyInt, sqReligiao);
					acessoDados._ixvivexExecProcedure("dbo.pe_Religiao");
				    GravarLogEvento(Evento.Exclusao);
				}

				acessoDados.FinalizarTransacao();
			}
			catch (Exception ex) 
			{
				throw new Exception (ex.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
            }
		}

		/// <summary>
		/// Builds parameters as "@" plus each key with the value's string. An empty hashtable
		/// returns false with no database call, and otherwise the result is true only when the
		/// return value reads "1".
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool existe = false;

            if (keys.Count > 0)
			{
				clsAcessoDados acessoDados = new clsAcessoDados ();

				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());			

				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);	
				acessoDados._ixvivexExecProcedure("dbo.pc_Religiao_Existe");			

				existe = (acessoDados.Parametros["ReturnValue"].Value.ToString () == "1" ? true : false);
			}

			return existe;
		}
		
		public static DataTable Consultar(string busca)
		{
            try 
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Religiao");
            } 
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		
		public static DataTable Consultar(string busca, Hashtable keys)
		{
		    try
		    {
                clsAcessoDados acessoDados = new clsAcessoDados();
			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

			    foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());			
					
                return acessoDados._ixvivexGetDataTable("dbo.pc_Religiao");
		    }
		    catch (Exception ex)
		    {
		        throw new Exception(ex.Message);
		    }
		}

		/// <summary>
		/// Returns the reader from pc_Religiao for the caller to consume, instead of a filled
		/// DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
		    try
		    {
                clsAcessoDados acessoDados = new clsAcessoDados();
			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Religiao");
		    }
		    catch (Exception ex)
		    {
		        throw new Exception(ex.Message);
		    }
		}
		
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
            try 
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
			    acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

			    foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());			
					
                return acessoDados._ixvivexGetDataReader("dbo.pc_Religiao");
            } 
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
	}
}
