/*
 * Stores and reads the evolucao patrimonio rows of an LDO through stored procedures. Each row is
 * keyed by CNPJ, LDO year, patrimonio type and previdencia flag. The instance properties hold one
 * row. Inserir, Atualizar and Excluir send those fields to the pi_, pa_ and pe_ procedures and
 * then write a Log entry. The list overloads run inside one transaction and copy each item into
 * this instance's fields before sending it. Static methods build a fresh clsAcessoDados and turn
 * each Hashtable entry into a parameter named after its key, returning a flag, a DataTable or an
 * SqlDataReader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class LdoEvolucaoPatrimonio 
    {
        public LdoEvolucaoPatrimonio()
        { }

        //EVENTOS AntesDeInserir E DepoisDeInserir
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LdoEvolucaoPatrimonio l);
        /// <summary>
        /// Raised by the single-row Inserir after the transaction starts and before any row
        /// parameter is added. The handler receives the same clsAcessoDados, so its own procedure
        /// calls join the transaction. Any parameters it leaves behind are cleared before the
        /// insert. The list overload never raises this event.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LdoEvolucaoPatrimonio l);
        /// <summary>
        /// Raised by the single-row Inserir after dbo.pi_Ldo_evolucao_patrimonio has run and before
        /// FinalizarTransacao, so the handler's work shares the transaction. An exception thrown by
        /// the handler skips FinalizarTransacao and the log entry.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
       
        /// <summary>
        /// Database column names of the four [PrimaryKey] properties, in the order the properties
        /// are declared below.
        /// </summary>
        private string[] keysName = { "nu_cnpj","dt_anoLdo","tp_patrimonio","fl_previdencia" };

        /// <summary>
        /// Optional data access object shared with the caller. When it is set, every write method
        /// uses it instead of creating its own, so several entities can work on one connection and
        /// transaction. The transactional methods still call FecharConexao on it in their finally
        /// blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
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

        private string nuCnpj = null;
		[PrimaryKey] 
		public string NuCnpj
		{
			get
			{
				return nuCnpj;
			}

			set
			{
				// Null or empty input is stored as null, and anything else is trimmed: " 12 "
				// becomes "12". The emptiness check runs before Trim, so input made only of spaces
				// is stored as an empty string, not null.
				nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        private string dtAnoldo = null;
		[PrimaryKey] 
		public string DtAnoldo
		{
			get
			{
				return dtAnoldo;
			}

			set
			{
				// Follows the same null and trim rule as NuCnpj.
				dtAnoldo = String.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}

        /// <summary>
        /// Held as int but sent to every procedure as SqlDbType.SmallInt.
        /// </summary>
        private int tpPatrimonio;
		[PrimaryKey] 
		public int TpPatrimonio
		{
			get
			{
				return tpPatrimonio;
			}

			set
			{
				tpPatrimonio = value;
			}
		}

        private bool flPrevidencia;
		[PrimaryKey] 
		public bool FlPrevidencia
		{
			get
			{
				return flPrevidencia;
			}

			set
			{
				flPrevidencia = value;
			}
		}

        /// <summary>
        /// The three realized values are nullable and go to _ixvivexAddParametro without any
        /// default, so a missing value is not turned into zero here.
        /// </summary>
        private Nullable<double> vlRealizado1;
        public Nullable<double> VlRealizado1
		{
			get
			{
				return vlRealizado1;
			}

			set
			{
				vlRealizado1 = value;
			}
		}

        private Nullable<double> vlRealizado2;
        public Nullable<double> VlRealizado2
		{
			get
			{
				return vlRealizado2;
			}

			set
			{
				vlRealizado2 = value;
			}
		}

        private Nullable<double> vlRealizado3;
        public Nullable<double> VlRealizado3
		{
			get
			{
				return vlRealizado3;
			}

			set
			{
				vlRealizado3 = value;
			}
		}

        /// <summary>
        /// Builds the Log from this instance at call time, so the entry reflects whatever field
        /// values the instance holds then. The list overloads call it right after copying each item
        /// in, so each entry matches the item just sent.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the row held by this instance inside a transaction that also covers both insert
        /// events. Without a shared AcessoDados, it builds a new clsAcessoDados with the default
        /// Conexao value.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                objAcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(objAcessoDados, this);
                }

                // Empties the shared parameter list, including anything an AntesDeInserir handler
                // added, so only the seven row values reach the insert procedure.
                objAcessoDados.Parametros.Clear();
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                objAcessoDados._ixvivexAddParametro("@tp_patrimonio", SqlDbType.SmallInt, this.tpPatrimonio);
                objAcessoDados._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, this.flPrevidencia);
                objAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                objAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                objAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);

                objAcessoDados._ixvivexExecProcedure("dbo.pi_Ldo_evolucao_patrimonio");

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(objAcessoDados, this);
                }
                                             
                objAcessoDados.FinalizarTransacao();
                // Logged only after FinalizarTransacao, so a failed insert writes no Inclusao
                // entry. A failure while logging still goes to the catch, even though the row has
                // already been finalized.
                this.GravarLogEvento(Evento.Inclusao); 
            }
            catch (Exception err)
            {
                // Rethrows as a plain Exception that carries only the original message.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on both success and failure, including when the caller supplied the
                // AcessoDados.
                objAcessoDados.FecharConexao();
            }
        }

        public void Inserir(List<LdoEvolucaoPatrimonio>ListLdoEvolucaoPatrimonio, Hashtable keysExclusao)
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                objAcessoDados.IniciarTransacao();
                // An empty Hashtable skips the delete, so the items are only added alongside the
                // existing rows.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        // Each value is converted with ToString, so a null value in the Hashtable
                        // throws at this point.
                        objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keysExclusao[key].ToString());
                    }
                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo_evolucao_patrimonio");
                }                

                // Each item's values are copied into this instance's own fields, so after the call
                // the instance holds the last item's values. An empty list inserts nothing, but
                // the delete above still runs.
                for (int i = 0; i < ListLdoEvolucaoPatrimonio.Count; i++) {
                    // Clearing at the top of each item also drops the exclusion key parameters
                    // before the first insert.
                    objAcessoDados.Parametros.Clear();

                    nuCnpj = ListLdoEvolucaoPatrimonio[i].NuCnpj; 
                    dtAnoldo = ListLdoEvolucaoPatrimonio[i].DtAnoldo; 
                    tpPatrimonio = ListLdoEvolucaoPatrimonio[i].TpPatrimonio; 
                    flPrevidencia = ListLdoEvolucaoPatrimonio[i].FlPrevidencia; 
                    vlRealizado1 = ListLdoEvolucaoPatrimonio[i].VlRealizado1; 
                    vlRealizado2 = ListLdoEvolucaoPatrimonio[i].VlRealizado2; 
                    vlRealizado3 = ListLdoEvolucaoPatrimonio[i].VlRealizado3; 

                    objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                    objAcessoDados._ixvivexAddParametro("@tp_patrimonio", SqlDbType.SmallInt, this.tpPatrimonio);
                    objAcessoDados._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, this.flPrevidencia);
                    objAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                    objAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                    objAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);

                    objAcessoDados._ixvivexExecProcedure("dbo.pi_Ldo_evolucao_patrimonio");
                    // Logged per item before FinalizarTransacao runs, so items handled before a
                    // later failure already have Inclusao entries.
                    this.GravarLogEvento(Evento.Inclusao);
                }
                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }
        
        /// <summary>
        /// Updates the row matching the four key fields through dbo.pa_Ldo_evolucao_patrimonio,
        /// sending all seven values. It starts no transaction, does not clear the parameter list
        /// and calls no FecharConexao. Without a shared AcessoDados, it uses the parameterless
        /// clsAcessoDados constructor.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                objAcessoDados._ixvivexAddParametro("@tp_patrimonio", SqlDbType.SmallInt, this.tpPatrimonio);
                objAcessoDados._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, this.flPrevidencia);
                objAcessoDados._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                objAcessoDados._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                objAcessoDados._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);

                objAcessoDados._ixvivexExecProcedure("dbo.pa_Ldo_evolucao_patrimonio");
                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Deletes by the four key fields alone, through the same procedure the list Inserir calls
        /// with Hashtable keys. Like Atualizar, it has no transaction and no FecharConexao of its
        /// own.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                objAcessoDados._ixvivexAddParametro("@tp_patrimonio", SqlDbType.SmallInt, this.tpPatrimonio);
                objAcessoDados._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, this.flPrevidencia);

                objAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo_evolucao_patrimonio"); 
                this.GravarLogEvento(Evento.Exclusao); 
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Deletes each listed row by its four key fields inside one transaction. Only the key
        /// fields are copied into this instance, so its realized values keep their earlier
        /// contents.
        /// </summary>
        public void Excluir(List<LdoEvolucaoPatrimonio>ListLdoEvolucaoPatrimonio)
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;
            try
            {
                objAcessoDados.IniciarTransacao();

                for (int i = 0; i < ListLdoEvolucaoPatrimonio.Count; i++) {
                    objAcessoDados.Parametros.Clear();

                    nuCnpj = ListLdoEvolucaoPatrimonio[i].NuCnpj; 
                    dtAnoldo = ListLdoEvolucaoPatrimonio[i].DtAnoldo; 
                    tpPatrimonio = ListLdoEvolucaoPatrimonio[i].TpPatrimonio; 
                    flPrevidencia = ListLdoEvolucaoPatrimonio[i].FlPrevidencia; 
                    objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                    objAcessoDados._ixvivexAddParametro("@tp_patrimonio", SqlDbType.SmallInt, this.tpPatrimonio);
                    objAcessoDados._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, this.flPrevidencia);

                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo_evolucao_patrimonio");
                    this.GravarLogEvento(Evento.Exclusao);
                }
                    objAcessoDados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }
        
        /// <summary>
        /// Returns true only when the procedure's return value reads as "1". An empty Hashtable
        /// returns false without touching the database. There is no catch here, so database errors
        /// reach the caller unchanged.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                // Return-value parameter, read back by name after the call.
                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                objAcessoDados._ixvivexExecProcedure("dbo.pc_Ldo_evolucao_patrimonio_Existe");
                retorno = objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_evolucao_patrimonio");
            }
     
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_evolucao_patrimonio");
            }

            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader to the caller, who reads and disposes it. The clsAcessoDados
        /// built here is not closed by this method.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Ldo_evolucao_patrimonio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Reader form of the filtered Consultar, with the same per-key parameters.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Ldo_evolucao_patrimonio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataTable("dbo.pd_contabilidade_obterLdoEvolucaoPatrimonio");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
    }
}
