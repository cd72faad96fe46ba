/*
 * Turns one modalidade-type record into stored procedure calls through clsAcessoDados. Instance
 * methods insert, update or delete the values held in its properties, and static methods test
 * existence, search and list. Each write uses the caller's AcessoDados when set, or else builds
 * its own, and records a Log entry for this object afterwards. The insert methods and the batch
 * delete bracket their calls with IniciarTransacao and FinalizarTransacao and call FecharConexao
 * in finally, while Atualizar and the single Excluir call neither. Failures in the methods with
 * try blocks come back as a plain Exception holding only the original message.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{	
	public class TipoModalidade
	{
        /// <summary>
        /// Raised only by the single-record Inserir, after IniciarTransacao and before the insert.
        /// The handler gets the same D, so its own calls fall inside that bracket; a throwing
        /// handler stops the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoModalidade t);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoModalidade t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new String[] { "tp_modalidade" };

        /// <summary>
        /// When null, each method builds its own clsAcessoDados. When set, the methods with a
        /// finally block still call FecharConexao on it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string tpModalidade = null;
        [PrimaryKey]
        public string TpModalidade
        {
            get { return tpModalidade; }
            // Null or empty becomes null and anything else is trimmed: " 07 " is stored as "07",
            // but "   " becomes an empty string rather than null.
            set { tpModalidade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmTipomodalidade = null;
        public string NmTipomodalidade
        {
            get { return nmTipomodalidade; }
            set { nmTipomodalidade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao = null;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// Log receives this object as it stands when called, so in the batch methods each entry
        /// carries the item just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

		public void Inserir()
		{ 
			clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
			try
			{
				D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

				// Runs after AntesDeInserir, so parameters left on a shared D are dropped,
				// including any a handler added.
				D.Parametros.Clear();
				D._ixvivexAddParametro("@tp_modalidade",SqlDbType.VarChar,TpModalidade);
				D._ixvivexAddParametro("@nm_tipomodalidade",SqlDbType.VarChar,NmTipomodalidade);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,DtDesativacao);
             	D._ixvivexExecProcedure("dbo.pi_Tipo_modalidade");
                
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                
				// Logging comes after FinalizarTransacao, so an error in GravarLogEvento is
				// reported after the insert has already been finalized.
				D.FinalizarTransacao();
			    
                GravarLogEvento(Evento.Inserir);
               
            }
			catch(Exception e)
			{
				// Only the message survives; the original exception type and stack trace are not
				// passed on.
				throw new Exception(e.Message);
			}
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Runs pe_Tipo_modalidade with the keysExclusao entries, then inserts each list item, all
        /// between one IniciarTransacao and FinalizarTransacao; no events are raised. A null table
        /// throws at Count and is rethrown as a plain Exception.
        /// </summary>
        public void Inserir(List<TipoModalidade> ListTipoModalidade, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
            try
            {
                D.IniciarTransacao();

                // An empty table skips the delete. Each entry becomes a parameter named "@" plus
                // the key, so key tp_modalidade with value 3 gives @tp_modalidade = "3".
                if (keysExclusao.Count > 0)
                {
                    foreach (object Key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + Key.ToString(), keysExclusao[Key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Tipo_modalidade");
                }

                for (int i = 0; i < ListTipoModalidade.Count; i++)
                {
                    D.Parametros.Clear();

                    // Writes the backing fields directly, bypassing the setters' trimming, and
                    // leaves this object holding the last item's values after the loop.
                    this.tpModalidade = ListTipoModalidade[i].TpModalidade;
                    this.nmTipomodalidade = ListTipoModalidade[i].NmTipomodalidade;
                    this.dtDesativacao = ListTipoModalidade[i].DtDesativacao;
                    D._ixvivexAddParametro("@tp_modalidade", SqlDbType.VarChar, TpModalidade);
                    D._ixvivexAddParametro("@nm_tipomodalidade", SqlDbType.VarChar, NmTipomodalidade);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, DtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_modalidade");
                    GravarLogEvento(Evento.Inserir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

		/// <summary>
		/// Sends the current values to pa_Tipo_modalidade using a clsAcessoDados from the
		/// parameterless constructor. It does this without clearing parameters, without the
		/// transaction calls and without FecharConexao.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@tp_modalidade",SqlDbType.VarChar,TpModalidade);
				D._ixvivexAddParametro("@nm_tipomodalidade",SqlDbType.VarChar,NmTipomodalidade);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,DtDesativacao);
			 	D._ixvivexExecProcedure("dbo.pa_Tipo_modalidade");
                GravarLogEvento(Evento.Atualizar);
            }
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@tp_modalidade",SqlDbType.VarChar,TpModalidade);			
				D._ixvivexExecProcedure("dbo.pe_Tipo_modalidade");
				GravarLogEvento(Evento.Excluir);
			}
			catch(Exception e)
			{			
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Only the key field is copied per item, so the other fields keep their earlier values in
        /// each log entry. An empty list still runs IniciarTransacao and FinalizarTransacao with no
        /// deletes.
        /// </summary>
        public void Excluir(List<TipoModalidade> ListTipoModalidade)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTipoModalidade.Count; i++)
                {
                    D.Parametros.Clear();

                    this.tpModalidade = ListTipoModalidade[i].TpModalidade;
                    D._ixvivexAddParametro("@tp_modalidade", SqlDbType.VarChar, TpModalidade);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_modalidade");
                    GravarLogEvento(Evento.Excluir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without any database call when keys is empty. There is no try block, so
        /// errors reach the caller unwrapped, and a null keys throws at Count.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {           
            bool retorno = false;            

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tipo_modalidade_Existe");

                // The return value is compared as text, so only "1" yields true.
                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return retorno;
        }
		public static DataTable Consultar(string busca)
		{
			try
			{				
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return D._ixvivexGetDataTable("dbo.pc_Tipo_modalidade");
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

                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Tipo_modalidade");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Hands back the reader from the search procedure; this method keeps no reference to D and
        /// never calls FecharConexao.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Tipo_modalidade");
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
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Tipo_modalidade");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists through pd_Tipo_modalidade with no parameters, a different procedure from the
        /// searches.
        /// </summary>
        public static DataTable ConsultarModalidade()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                return D._ixvivexGetDataTable("dbo.pd_Tipo_modalidade");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
	}
}
