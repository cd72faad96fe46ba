/*
 * Manages TipoOcorrencia records whose key is the pair cd_banco plus tp_ocorrencia, alongside a
 * name, a level code and a deactivation date. Property values go as named parameters, through
 * clsAcessoDados, to the pi_, pa_, pe_ and pc_ procedures of Tipo_ocorrencia. The clsAcessoDados
 * comes from AcessoDados when set or is built per call. Inserts and batch deletes run inside
 * IniciarTransacao and FinalizarTransacao, with FecharConexao in finally, and each write is
 * followed by a Log entry for this object. Static Existe, Consultar and ConsultarReader search by
 * text and optional key columns without needing an instance.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{	
	public class TipoOcorrencia
	{
        /// <summary>
        /// Only the single Inserir raises these. It passes the D it is using, so handler calls on D
        /// come between IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoOcorrencia t);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoOcorrencia t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new String[] { "cd_banco", "tp_ocorrencia" };

        /// <summary>
        /// Null means each write creates its own clsAcessoDados; a shared one still has
        /// FecharConexao called on it by the finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string cdBanco = null;
        [PrimaryKey]
        public string CdBanco
        {
            get { return cdBanco; }
            // Both key parts follow the same rule: null or empty becomes null, anything else is
            // trimmed, so " 001" is stored as "001".
            set { cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }

        }
        private string tpOcorrencia = null;
        [PrimaryKey]
        public string TpOcorrencia
        {
            get { return tpOcorrencia; }
            set { tpOcorrencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmTipoocorrencia = null;
        public string NmTipoocorrencia
        {
            get { return nmTipoocorrencia; }
            set { nmTipoocorrencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Held as a string but sent as SqlDbType.Char; the setter trims it like the other text
        /// fields.
        /// </summary>
        private string nuNivel = null;
        public string NuNivel
        {
            get { return nuNivel; }
            set { nuNivel = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao = null;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// A new Log is built per call from this object's fields at that moment.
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

				// Cleared after AntesDeInserir, so parameters a handler left on D do not reach
				// pi_Tipo_ocorrencia.
				D.Parametros.Clear();
				D._ixvivexAddParametro("@cd_banco",SqlDbType.VarChar,CdBanco);
				D._ixvivexAddParametro("@tp_ocorrencia",SqlDbType.VarChar,TpOcorrencia);
				D._ixvivexAddParametro("@nm_tipoocorrencia",SqlDbType.VarChar,NmTipoocorrencia);
				D._ixvivexAddParametro("@nu_nivel",SqlDbType.Char,NuNivel);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,DtDesativacao);
             	D._ixvivexExecProcedure("dbo.pi_Tipo_ocorrencia");
                
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                
				// Finalized before logging. A failure in the procedure or DepoisDeInserir skips
				// both FinalizarTransacao and the log, while a failing log comes after
				// finalization.
				D.FinalizarTransacao();
			    
                GravarLogEvento(Evento.Inserir);
               
            }
			catch(Exception e)
			{
				// Only the message is kept; the exception type and stack trace are lost.
				throw new Exception(e.Message);
			}
            finally
            {
                D.FecharConexao();
            }
        }

        public void Inserir(List<TipoOcorrencia> ListTipoOcorrencia, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object Key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + Key.ToString(), keysExclusao[Key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Tipo_ocorrencia");
                }

                for (int i = 0; i < ListTipoOcorrencia.Count; i++)
                {
                    D.Parametros.Clear();

                    // All five fields are copied straight into the backing fields, bypassing the
                    // setters, so after the loop this object holds the last item.
                    this.cdBanco = ListTipoOcorrencia[i].CdBanco;
                    this.tpOcorrencia = ListTipoOcorrencia[i].TpOcorrencia;
                    this.nmTipoocorrencia = ListTipoOcorrencia[i].NmTipoocorrencia;
                    this.nuNivel = ListTipoOcorrencia[i].NuNivel;
                    this.dtDesativacao = ListTipoOcorrencia[i].DtDesativacao;
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, CdBanco);
                    D._ixvivexAddParametro("@tp_ocorrencia", SqlDbType.VarChar, TpOcorrencia);
                    D._ixvivexAddParametro("@nm_tipoocorrencia", SqlDbType.VarChar, NmTipoocorrencia);
                    D._ixvivexAddParametro("@nu_nivel", SqlDbType.Char, NuNivel);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, DtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_ocorrencia");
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
		/// Unlike Inserir, this uses a parameterless clsAcessoDados, does not clear parameters and
		/// calls neither the transaction methods nor FecharConexao.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@cd_banco",SqlDbType.VarChar,CdBanco);
				D._ixvivexAddParametro("@tp_ocorrencia",SqlDbType.VarChar,TpOcorrencia);
				D._ixvivexAddParametro("@nm_tipoocorrencia",SqlDbType.VarChar,NmTipoocorrencia);
				D._ixvivexAddParametro("@nu_nivel",SqlDbType.Char,NuNivel);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,DtDesativacao);
			 	D._ixvivexExecProcedure("dbo.pa_Tipo_ocorrencia");
                GravarLogEvento(Evento.Atualizar);
            }
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Deletion passes both key parts; neither is checked for null here.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@cd_banco",SqlDbType.VarChar,CdBanco);
				D._ixvivexAddParametro("@tp_ocorrencia",SqlDbType.VarChar,TpOcorrencia);			
				D._ixvivexExecProcedure("dbo.pe_Tipo_ocorrencia");
				GravarLogEvento(Evento.Excluir);
			}
			catch(Exception e)
			{			
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Only CdBanco and TpOcorrencia are copied per item, so name, level and date keep their
        /// earlier values in each log entry. A null list throws at Count and is rethrown.
        /// </summary>
        public void Excluir(List<TipoOcorrencia> ListTipoOcorrencia)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTipoOcorrencia.Count; i++)
                {
                    D.Parametros.Clear();

                    this.cdBanco = ListTipoOcorrencia[i].CdBanco;
                    this.tpOcorrencia = ListTipoOcorrencia[i].TpOcorrencia;
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, CdBanco);
                    D._ixvivexAddParametro("@tp_ocorrencia", SqlDbType.VarChar, TpOcorrencia);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_ocorrencia");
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
        /// There is no try block here, so errors propagate unwrapped; an empty table returns false
        /// without a database call.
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
                D._ixvivexExecProcedure("dbo.pc_Tipo_ocorrencia_Existe");

                // Only a return value whose text is "1" is true; 0 or any other value is false.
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

				return D._ixvivexGetDataTable("dbo.pc_Tipo_ocorrencia");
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

                return D._ixvivexGetDataTable("dbo.pc_Tipo_ocorrencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Tipo_ocorrencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Takes the same parameters as the keyed Consultar but returns the reader; FecharConexao
        /// is not called here.
        /// </summary>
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

                return D._ixvivexGetDataReader("dbo.pc_Tipo_ocorrencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
	}
}
