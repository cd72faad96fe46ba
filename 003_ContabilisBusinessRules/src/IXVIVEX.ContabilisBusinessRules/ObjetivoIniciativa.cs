/*
 * Persists initiative rows under an objective through pi_, pa_ and pe_ stored procedures. Rows are
 * keyed by CNPJ, objective code, a PPA year string and initiative code. Each call uses either an
 * injected clsAcessoDados or one created per call. Single insert runs in a transaction between
 * AntesDeInserir and DepoisDeInserir and reads the generated cdIniciativa back. Batch insert first
 * deletes by optional exclusion keys, then inserts each item without reading codes back. Batch
 * methods copy each list item into this object's fields, and static methods run existence and
 * lookup procedures with a search string and optional key parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ObjetivoIniciativa
	{
        #region Keys
        /// <summary>
        /// Names of the four key columns, matching the four properties marked PrimaryKey.
        /// </summary>
        string[] keysName = new string[] {"nu_cnpj","cd_objetivo","dt_anoPpa","cd_iniciativa"};
        #endregion

		#region Save Events
        /// <summary>
        /// Raised after IniciarTransacao and before parameters are cleared and bound, with the same
        /// data access object the insert then uses.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ObjetivoIniciativa o);
		public event AntesDeInserirEventHandler AntesDeInserir;  
        /// <summary>
        /// Raised once cdIniciativa holds the generated code and before FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ObjetivoIniciativa o);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

		#region Private Data
		/// <summary>
		/// When set, it replaces the per-call data access object in every instance method; the
		/// transactional methods still close its connection in their finally blocks.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private int cdObjetivo = 0;
		/// <summary>
		/// Year kept as a string and bound as VarChar; its setter trims it and turns empty input
		/// into null like the other strings.
		/// </summary>
		private string dtAnoppa = null;
		/// <summary>
		/// Filled by the single Inserir from the output parameter; batch insert leaves it
		/// unchanged.
		/// </summary>
		private int cdIniciativa = 0;
		private string nmIniciativa = null;
		private System.DateTime? dtDesativacao;
		#endregion

        #region Propriedades Públicas
        public clsAcessoDados AcessoDados
        {
            set
            {
                acessoDados = value;
            }
            get
            {
                return acessoDados;
            }
        }

        [PrimaryKey]
		public string NuCnpj
		{
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();}
			get{ return nuCnpj; }
		}

		[PrimaryKey]
		public int CdObjetivo
		{
			set { cdObjetivo = value; }
			get{ return cdObjetivo; }
		}

		[PrimaryKey]
		public string DtAnoppa
		{
			// "" and null become null, " abc " becomes "abc", and whitespace-only input becomes an
			// empty string, since emptiness is tested before trimming.
			set { dtAnoppa = string.IsNullOrEmpty(value) ? null : value.Trim();}
			get{ return dtAnoppa; }
		}

		[PrimaryKey]
		public int CdIniciativa
		{
			set { cdIniciativa = value; }
			get{ return cdIniciativa; }
		}

		public string NmIniciativa
		{
			set { nmIniciativa = string.IsNullOrEmpty(value) ? null : value.Trim();}
			get{ return nmIniciativa; }
		}

		/// <summary>
		/// Nullable, so it may be left unset.
		/// </summary>
		public DateTime? DtDesativacao
		{
			set { dtDesativacao = value; }
			get{ return dtDesativacao; }
		}
		#endregion

		/// <summary>
		/// Logs one event against this instance; batch callers invoke it right after copying a list
		/// item into the fields.
		/// </summary>
		void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

		/// <summary>
		/// Inserts this initiative in a transaction, binding cdIniciativa as an output parameter
		/// and the other five fields as inputs. The generated code replaces cdIniciativa before
		/// DepoisDeInserir runs, and the log is written after FinalizarTransacao.
		/// </summary>
		public void Inserir()
		{
			clsAcessoDados objAcessoDados;
			objAcessoDados = (acessoDados!=null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConexaoCRM));
			
            // Errors are rethrown as a plain Exception with only the original message; the finally
            // closes the connection on success or failure.
            try 
			{ 
				objAcessoDados.IniciarTransacao();
				
                if(AntesDeInserir!=null) AntesDeInserir(objAcessoDados, this);
				
                // Discards parameters left over from earlier use or from AntesDeInserir handlers.
                objAcessoDados.Parametros.Clear();
				// Four bytes for the Int output that carries the new code, so the current
				// CdIniciativa is not sent.
				objAcessoDados._ixvivexAddParametro("@cd_iniciativa",SqlDbType.Int,ParameterDirection.Output); objAcessoDados.Parametros["@cd_iniciativa"].Size = 4;
				objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				objAcessoDados._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo);
				objAcessoDados._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa);
				objAcessoDados._ixvivexAddParametro("@nm_iniciativa",SqlDbType.VarChar,nmIniciativa);
				objAcessoDados._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
				objAcessoDados._ixvivexExecProcedure("dbo.pi_Objetivo_iniciativa");
				cdIniciativa = Convert.ToInt32(objAcessoDados.Parametros["@cd_iniciativa"].Value.ToString());
				
                if(DepoisDeInserir!=null) DepoisDeInserir(objAcessoDados, this);
				
                objAcessoDados.FinalizarTransacao();
                
                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
			finally {objAcessoDados.FecharConexao();}
		}

		/// <summary>
		/// Runs pe_Objetivo_iniciativa once with the exclusion keys when any are given, then
		/// pi_Objetivo_iniciativa per item, all in one transaction. No output parameter is bound
		/// here, so the items' CdIniciativa values are neither sent nor updated. The insert events
		/// are not raised.
		/// </summary>
		public void Inserir(List<ObjetivoIniciativa> ListObjetivoIniciativa, Hashtable keysExclusao)
		{
            clsAcessoDados objAcessoDados;
			objAcessoDados = (acessoDados!=null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConexaoCRM));
			
            try 
			{ 
				objAcessoDados.IniciarTransacao();
				
                // Each exclusion entry is bound as "@" plus its key with the value's text, so an
                // entry cd_objetivo with value 3 becomes @cd_objetivo = "3"; a null value throws
                // on ToString.
                if(keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        objAcessoDados._ixvivexAddParametro("@" + key ,keysExclusao[key].ToString());
                    }
                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Objetivo_iniciativa");
                }
				for (int i=0; i<ListObjetivoIniciativa.Count; i++) 
				{
					// Removes the exclusion parameters, or the previous item's values, before
					// binding the next item.
					objAcessoDados.Parametros.Clear();
					// Item fields are copied into this object, which keeps the last item's values
					// afterwards; cdIniciativa is not copied.
					nuCnpj = ListObjetivoIniciativa[i].NuCnpj;
					cdObjetivo = ListObjetivoIniciativa[i].CdObjetivo;
					dtAnoppa = ListObjetivoIniciativa[i].DtAnoppa;
					nmIniciativa = ListObjetivoIniciativa[i].NmIniciativa;
					dtDesativacao = ListObjetivoIniciativa[i].DtDesativacao;
					objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
					objAcessoDados._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo);
					objAcessoDados._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa);
					objAcessoDados._ixvivexAddParametro("@nm_iniciativa",SqlDbType.VarChar,nmIniciativa);
					objAcessoDados._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
					objAcessoDados._ixvivexExecProcedure("dbo.pi_Objetivo_iniciativa");
					
                    // Logged per item inside the transaction, before it is finalized.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
                }
                objAcessoDados.FinalizarTransacao();
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
			finally {objAcessoDados.FecharConexao();}
		}

		/// <summary>
		/// Updates the row addressed by all four key fields with nmIniciativa and dtDesativacao
		/// through pa_Objetivo_iniciativa. It runs outside any transaction and without closing the
		/// connection, using the default clsAcessoDados constructor when none is injected.
		/// </summary>
		public void Atualizar()
		{
			try 
			{ 
				clsAcessoDados objAcessoDados;
				objAcessoDados = (acessoDados!=null ? acessoDados : new clsAcessoDados());
				objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				objAcessoDados._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo);
				objAcessoDados._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa);
				objAcessoDados._ixvivexAddParametro("@cd_iniciativa",SqlDbType.Int,cdIniciativa);
				objAcessoDados._ixvivexAddParametro("@nm_iniciativa",SqlDbType.VarChar,nmIniciativa);
				objAcessoDados._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
				objAcessoDados._ixvivexExecProcedure("dbo.pa_Objetivo_iniciativa");
				
                GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
        }

		/// <summary>
		/// Deletes the single row addressed by the four key fields through pe_Objetivo_iniciativa,
		/// the same procedure batch insert runs for exclusion.
		/// </summary>
		public void Excluir()
		{
			try 
			{ 
				clsAcessoDados objAcessoDados;
				objAcessoDados = (acessoDados!=null ? acessoDados : new clsAcessoDados());
				objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				objAcessoDados._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo);
				objAcessoDados._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa);
				objAcessoDados._ixvivexAddParametro("@cd_iniciativa",SqlDbType.Int,cdIniciativa);
				objAcessoDados._ixvivexExecProcedure("dbo.pe_Objetivo_iniciativa");
                
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
		}
		
        /// <summary>
        /// Deletes every list item by its four key fields in one transaction, logging each one, and
        /// leaves the last item's keys in this object.
        /// </summary>
        public void Excluir(List<ObjetivoIniciativa> ListObjetivoIniciativa)
		{
			clsAcessoDados objAcessoDados; 
			objAcessoDados = (acessoDados!=null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConexaoCRM));
			
            try 
			{ 	
				objAcessoDados.IniciarTransacao();
				
                for (int i=0; i<ListObjetivoIniciativa.Count; i++) 
				{
					objAcessoDados.Parametros.Clear();
					nuCnpj = ListObjetivoIniciativa[i].NuCnpj;
					cdObjetivo = ListObjetivoIniciativa[i].CdObjetivo;
					dtAnoppa = ListObjetivoIniciativa[i].DtAnoppa;
					cdIniciativa = ListObjetivoIniciativa[i].CdIniciativa;
					objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
					objAcessoDados._ixvivexAddParametro("@cd_objetivo",SqlDbType.Int,cdObjetivo);
					objAcessoDados._ixvivexAddParametro("@dt_anoppa",SqlDbType.VarChar,dtAnoppa);
					objAcessoDados._ixvivexAddParametro("@cd_iniciativa",SqlDbType.Int,cdIniciativa);
					objAcessoDados._ixvivexExecProcedure("dbo.pe_Objetivo_iniciativa");
					
                    GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
                }
				objAcessoDados.FinalizarTransacao();
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
			finally {objAcessoDados.FecharConexao();}
		}

        /// <summary>
        /// An empty keys table returns false with no database call. Otherwise the procedure's Bit
        /// return value decides, and only the text "1" counts as true.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            bool result = false;
            if(keys.Count > 0)
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                objAcessoDados._ixvivexExecProcedure("dbo.pc_Objetivo_iniciativa_Existe");
                result = (objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return result;
        }

        /// <summary>
        /// Runs pc_Objetivo_iniciativa with the search text alone and returns its rows.
        /// </summary>
        public static DataTable Consultar(string busca)
		{
			try 
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Objetivo_iniciativa");
			}
			catch (Exception ex){throw new Exception(ex.Message);}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try 
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (Object key in keys.Keys)
				{
					objAcessoDados._ixvivexAddParametro("@" + key ,keys[key].ToString());
				}
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Objetivo_iniciativa");
			}
			catch (Exception ex) {throw new Exception(ex.Message);}
		}

		/// <summary>
		/// Reader form of the search; disposing the returned reader is left to the caller.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try 
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Objetivo_iniciativa");
			}
            catch (Exception ex) { throw new Exception(ex.Message); }
		}
		
        /// <summary>
        /// Reader form of the keyed search, with the same parameter binding.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try 
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (Object key in keys.Keys)
				{
					objAcessoDados._ixvivexAddParametro("@" + key ,keys[key].ToString());
				}
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Objetivo_iniciativa");
			}
            catch (Exception ex) { throw new Exception(ex.Message); }
		}

		/// <summary>
		/// Keyed search against pd_Contabilidade_PPA_ConsObjetivoIniciativa instead of
		/// pc_Objetivo_iniciativa.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try 
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (Object key in keys.Keys)
				{
					objAcessoDados._ixvivexAddParametro("@" + key ,keys[key].ToString());
				}
				return objAcessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_PPA_ConsObjetivoIniciativa");
			}
			catch (Exception ex) {throw new Exception(ex.Message);}
		}
	}
}
