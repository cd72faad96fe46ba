/*
 * Reads and writes one BaseLegal record, keyed by cd_baselegal, sending five fields to the
 * Base_legal stored procedures through clsAcessoDados. Inserts, single or from a list, and the
 * list delete wrap their calls in IniciarTransacao and FinalizarTransacao and close D in finally.
 * Atualizar and single Excluir each issue one call. Each successful write is logged by a Log
 * constructed from this instance. Static methods search with a busca string plus optional keyed
 * parameters, returning a DataTable or SqlDataReader, or check existence; ConsultarCompleto reads
 * through its own procedure, dbo.pd_ConsBase_legal.
 */
using System;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{

    [Serializable]
    public class BaseLegal
    {
        private String[] keysName = { "cd_baseLegal" };

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BaseLegal b);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BaseLegal b);

        /// <summary>
        /// An injected object replaces the one each instance method would otherwise create; static
        /// methods always build a fresh clsAcessoDados.
        /// </summary>
        clsAcessoDados acessoDados = null;

        private String cdBaselegal = null;
        private String nmBaselegal = null;
        private DateTime? dtDesativacao = null;
        private String tpModalidade = null;
        private String dsBaselegal = null;

        public event AntesDeInserirEventHandler AntesDeInserir;

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public String CdBaselegal
        {
            get { return cdBaselegal; }
            // Null or empty becomes null, anything else is trimmed: " A1 " is stored as "A1",
            // while "   " is stored as "" because it is not empty before trimming.
            set { cdBaselegal = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        public String NmBaselegal
        {
            get { return nmBaselegal; }
            set { nmBaselegal = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }
        public String TpModalidade
        {
            get { return tpModalidade; }
            // Same null-or-trim rule as the other strings; this value is later sent as
            // SqlDbType.Char rather than VarChar.
            set { tpModalidade = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        public String DsBaselegal
        {
            get { return dsBaselegal; }
            set { dsBaselegal = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// The entry is built from this object, so it carries the field values present when it is
        /// called.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Without an injected object, a new one is opened with Conexao.PropriaConexao and
            // closed in finally.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PropriaConexao));
            try
            {
                D.IniciarTransacao();
                // Handlers get the D that already has a transaction begun, so work they do joins
                // it; if one throws, nothing is inserted.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

	            // Removes anything a handler added to D, leaving only the five parameters below
	            // for dbo.pi_Base_legal.
	            D.Parametros.Clear();
				D._ixvivexAddParametro("@cd_baselegal", System.Data.SqlDbType.VarChar, cdBaselegal);
				D._ixvivexAddParametro("@nm_baselegal", System.Data.SqlDbType.VarChar, nmBaselegal);
				D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
				D._ixvivexAddParametro("@tp_modalidade", System.Data.SqlDbType.Char, tpModalidade);
				D._ixvivexAddParametro("@ds_baselegal", System.Data.SqlDbType.VarChar, dsBaselegal);
		        D._ixvivexExecProcedure("dbo.pi_Base_legal");
                if (DepoisDeInserir != null)
                {
                    // Runs after the insert and before FinalizarTransacao; an exception here skips
                    // FinalizarTransacao and the log entry.
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                // Logged only once FinalizarTransacao has returned.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Only the message survives; the exception type and stack trace of the failure are
                // replaced by a plain Exception.
                throw new Exception(ex.Message);
            }
            finally 
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Within one transaction on one D: if keysExclusao has entries, dbo.pe_Base_legal runs
        /// once with them, then each list item is inserted. keysExclusao must not be null. An empty
        /// list with an empty table just begins and finishes the transaction.
        /// </summary>
        public void Inserir(System.Collections.Generic.List<BaseLegal> ListBaseLegal, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PropriaConexao));
            try
            {
                D.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
					foreach (object key in keysExclusao.Keys)
					{
						// A key tp_modalidade with value 'A' becomes @tp_modalidade = "A"; every
						// value is turned to text with ToString, so a null value throws here.
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}
					D._ixvivexExecProcedure("dbo.pe_Base_legal");
                }
                for (int i = 0; i < ListBaseLegal.Count; i++)
                {
					// Without this, the deletion parameters and the previous item's five values
					// would still be on D for the next insert.
					D.Parametros.Clear();
					// All five fields are overwritten from the item, so the per-item log sees that
					// item and this instance ends holding the last item's data.
					cdBaselegal = ListBaseLegal[i].CdBaselegal;
					nmBaselegal = ListBaseLegal[i].NmBaselegal;
					dtDesativacao = ListBaseLegal[i].DtDesativacao;
					tpModalidade = ListBaseLegal[i].TpModalidade;
					dsBaselegal = ListBaseLegal[i].DsBaselegal;
					D._ixvivexAddParametro("@cd_baselegal", System.Data.SqlDbType.VarChar, cdBaselegal);
					D._ixvivexAddParametro("@nm_baselegal", System.Data.SqlDbType.VarChar, nmBaselegal);
					D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
					D._ixvivexAddParametro("@tp_modalidade", System.Data.SqlDbType.Char, tpModalidade);
					D._ixvivexAddParametro("@ds_baselegal", System.Data.SqlDbType.VarChar, dsBaselegal);
					D._ixvivexExecProcedure("dbo.pi_Base_legal");

                    // Written inside the loop, before FinalizarTransacao, so entries exist for
                    // items processed before any later failure.
                    GravarLogEvento(Evento.Inserir);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally 
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// One call to dbo.pa_Base_legal with all five current fields and no transaction begun
        /// here; an Alterar entry follows only if the call returns.
        /// </summary>
        public void Atualizar()
        {
           try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@cd_baselegal", System.Data.SqlDbType.VarChar, cdBaselegal);
				D._ixvivexAddParametro("@nm_baselegal", System.Data.SqlDbType.VarChar, nmBaselegal);
				D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
				D._ixvivexAddParametro("@tp_modalidade", System.Data.SqlDbType.Char, tpModalidade);
				D._ixvivexAddParametro("@ds_baselegal", System.Data.SqlDbType.VarChar, dsBaselegal);
		        D._ixvivexExecProcedure("dbo.pa_Base_legal");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends only cdBaselegal to dbo.pe_Base_legal; the other four fields are ignored.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@cd_baselegal", System.Data.SqlDbType.VarChar, cdBaselegal);

		        D._ixvivexExecProcedure("dbo.pe_Base_legal");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Each item's CdBaselegal is copied into this instance and deleted in turn, all under one
        /// transaction, with an Excluir entry per item.
        /// </summary>
        public void Excluir(System.Collections.Generic.List<BaseLegal> ListBaseLegal)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PropriaConexao));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListBaseLegal.Count; i++)
                {
					D.Parametros.Clear();
					cdBaselegal = ListBaseLegal[i].CdBaselegal;
					D._ixvivexAddParametro("@cd_baselegal", System.Data.SqlDbType.VarChar, cdBaselegal);
					D._ixvivexExecProcedure("dbo.pe_Base_legal");
					GravarLogEvento(Evento.Excluir);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally 
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Returns false without touching the database when keys is empty; otherwise every entry
        /// becomes an "@"-prefixed string parameter.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            Boolean retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Base_legal_Existe");
				// The Bit ReturnValue is read back as text, so only a value whose ToString is "1"
				// counts as existing.
				retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1");

            }
            return retorno;
        }
        public static System.Data.DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Base_legal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static System.Data.DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pc_Base_legal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The reader from dbo.pc_Base_legal is handed to the caller, who reads and disposes it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Base_legal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
             return D._ixvivexGetDataReader("dbo.pc_Base_legal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		/// <summary>
		/// Builds parameters exactly like Consultar(busca, keys) but reads from
		/// dbo.pd_ConsBase_legal instead of dbo.pc_Base_legal.
		/// </summary>
		public static System.Data.DataTable ConsultarCompleto(String busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pd_ConsBase_legal");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
