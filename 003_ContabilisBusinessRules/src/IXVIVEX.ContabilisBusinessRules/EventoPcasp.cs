/*
 * Reads and writes PCASP event and sub-event rows through the dbo.*_Evento_pcasp procedures and
 * several dbo.pd_Contabilidade_* procedures, each row keyed by CNPJ, year, event code and
 * sub-event code. Instance methods send the fields as parameters on the clsAcessoDados given
 * through AcessoDados when one is set, or on a new one, so a caller can run several objects on a
 * shared connection. Inserir wraps its insert in a transaction and raises AntesDeInserir and
 * DepoisDeInserir with the live data access object. Every write is logged by passing this whole
 * instance to Log, and the list overloads copy each item into this instance first so that the log
 * sees that item.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
	public class EventoPcasp
    {
        private String[] keysName = { "nu_cnpj", "dt_ano", "cd_eventoPcasp", "cd_subEventoPcasp" };

        private String nuCnpj = null;
        private String dtAno = null;
        private int cdEventopcasp;
        private int cdSubeventopcasp;
        private String nmEventopcasp = null;
        private String nmSubeventopcasp = null;
        /// <summary>
        /// Nullable, so a row can carry no deactivation date at all.
        /// </summary>
        private DateTime? dtDesativacao;

        /// <summary>
        /// Optional shared data access object. When set, every instance write method uses it
        /// instead of creating its own, and Inserir and both list overloads also begin a
        /// transaction on it and call FecharConexao on it in their finally block.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// These four keys are the only fields Excluir and both Excluir overloads send to identify
        /// a row.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public String DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public int CdEventopcasp
        {
            get { return cdEventopcasp; }
            set { cdEventopcasp = value; }
        }

        [PrimaryKey]
        public int CdSubeventopcasp
        {
            get { return cdSubeventopcasp; }
            set { cdSubeventopcasp = value; }
        }

        public String NmEventopcasp
        {
            get { return nmEventopcasp; }
            set { nmEventopcasp = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        public String NmSubeventopcasp
        {
            get { return nmSubeventopcasp; }
            set { nmSubeventopcasp = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #region Métodos privados

        /// <summary>
        /// The log receives the whole instance instead of a key table, so it reflects whatever the
        /// fields hold at the moment of the call.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

		#endregion

        /// <summary>
        /// Raised inside the transaction before the insert parameters are built; handlers get the
        /// same clsAcessoDados and can run their own procedures within that transaction.
        /// </summary>
        public event EventoPcasp.AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the insert procedure returns but before FinalizarTransacao, so work done by
        /// handlers belongs to the same transaction.
        /// </summary>
        public event EventoPcasp.DepoisDeInserirEventHandler DepoisDeInserir;
        
		public void Inserir()
		{
            // Uses the injected object when one is present, otherwise a new transactional one;
            // either way FecharConexao is called on it in finally.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Transacao);
			try
			{
                acessoDados.IniciarTransacao();

                if (this.AntesDeInserir != null)
                    this.AntesDeInserir(acessoDados, this);

                // AntesDeInserir handlers may have left parameters on the shared object; clearing
                // them leaves only the seven insert parameters added below.
                acessoDados.Parametros.Clear();

				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
				acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                acessoDados._ixvivexAddParametro("@nm_eventopcasp", SqlDbType.VarChar, nmEventopcasp);
                acessoDados._ixvivexAddParametro("@nm_subeventopcasp", SqlDbType.VarChar, nmSubeventopcasp);
				acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

				acessoDados._ixvivexExecProcedure("dbo.pi_Evento_pcasp");

                if (this.DepoisDeInserir != null)
                    this.DepoisDeInserir(acessoDados, this);

                // The log is written only after FinalizarTransacao, so a failed insert or a
                // failing handler leaves no log entry.
                acessoDados.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
			}
			catch (Exception e)
			{
				// Any failure, including one thrown by an event handler, reaches the caller as a
				// plain Exception that keeps only the original message.
				throw new Exception(e.Message);
			}
            finally
            {
                acessoDados.FecharConexao();
            }
		}

        /// <summary>
        /// Bulk replace in one transaction: an optional delete driven by keysExclusao through the
        /// same procedure as Excluir, then one insert per list item. No events are raised here, and
        /// each item is logged inside the loop before FinalizarTransacao.
        /// </summary>
        public void Inserir(System.Collections.Generic.List<EventoPcasp> ListEventoPcasp, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Transacao);
            try 
            {
				    acessoDados.IniciarTransacao();

                    if (keysExclusao.Count > 0)
                    {
                        foreach (object key in keysExclusao.Keys)
                            acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                        acessoDados._ixvivexExecProcedure("dbo.pe_Evento_pcasp");
                    }

                    
                    for (var count = 0; count < ListEventoPcasp.Count; count++)
                    {
                        // Removes the delete parameters or the previous item's parameters before
                        // this item's seven are added.
                        acessoDados.Parametros.Clear();

                        // Copied into this instance so both the parameters and the instance-based
                        // log describe the current item; afterwards this instance holds the last
                        // item.
                        this.nuCnpj = ListEventoPcasp[count].NuCnpj;
                        this.dtAno = ListEventoPcasp[count].DtAno;
						this.cdEventopcasp = ListEventoPcasp[count].CdEventopcasp;
						this.cdSubeventopcasp = ListEventoPcasp[count].CdSubeventopcasp;
                        this.nmEventopcasp = ListEventoPcasp[count].NmEventopcasp;
                        this.nmSubeventopcasp = ListEventoPcasp[count].NmSubeventopcasp;
						this.dtDesativacao = ListEventoPcasp[count].DtDesativacao;

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                        acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                        acessoDados._ixvivexAddParametro("@nm_eventopcasp", SqlDbType.VarChar, nmEventopcasp);
                        acessoDados._ixvivexAddParametro("@nm_subeventopcasp", SqlDbType.VarChar, nmSubeventopcasp);
                        acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                        acessoDados._ixvivexExecProcedure("dbo.pi_Evento_pcasp");

                        GravarLogEvento(Evento.Inserir);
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
		/// Updates the row on the injected or a new object; no transaction is started and no
		/// FecharConexao call is made here. The names and date are sent along with the four keys.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
				acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                acessoDados._ixvivexAddParametro("@nm_eventopcasp", SqlDbType.VarChar, nmEventopcasp);
                acessoDados._ixvivexAddParametro("@nm_subeventopcasp", SqlDbType.VarChar, nmSubeventopcasp);
				acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

				acessoDados._ixvivexExecProcedure("dbo.pa_Evento_pcasp");
                GravarLogEvento(Evento.Alterar);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Sends only the four key fields to the delete procedure, since the names and date are not
		/// needed to identify the row.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
				acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);

				acessoDados._ixvivexExecProcedure("dbo.pe_Evento_pcasp");
                GravarLogEvento(Evento.Excluir);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Per-item delete in one transaction. Only the four key fields are copied from each item,
		/// so the name and date fields of this instance keep their earlier values when each log
		/// entry is written.
		/// </summary>
		public void Excluir(System.Collections.Generic.List<EventoPcasp> ListEventoPcasp)
		{
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Transacao);
				try {
				    acessoDados.IniciarTransacao();

                    for (var count = 0; count < ListEventoPcasp.Count; count++)
                    {
                        acessoDados.Parametros.Clear();

                        this.nuCnpj = ListEventoPcasp[count].NuCnpj;
                        this.dtAno = ListEventoPcasp[count].DtAno;
						this.cdEventopcasp = ListEventoPcasp[count].CdEventopcasp;
						this.cdSubeventopcasp = ListEventoPcasp[count].CdSubeventopcasp;

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                        acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);

                        acessoDados._ixvivexExecProcedure("dbo.pe_Evento_pcasp");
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
		/// Returns false with no database call when keys is empty; otherwise each entry becomes an
		/// "@"+key text parameter and the result is true only when the procedure's return value
		/// converts to the string "1".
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

				acessoDados._ixvivexExecProcedure("dbo.pc_Evento_pcasp_Existe");
				retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return retorno;
		}

		/// <summary>
		/// Query by search text alone, with the result loaded into a DataTable.
		/// </summary>
		public static System.Data.DataTable Consultar(String busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return acessoDados._ixvivexGetDataTable("dbo.pc_Evento_pcasp");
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

				return acessoDados._ixvivexGetDataTable("dbo.pc_Evento_pcasp");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns an open SqlDataReader that this method keeps no reference to, so the caller
		/// reads and closes it.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return acessoDados._ixvivexGetDataReader("dbo.pc_Evento_pcasp");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Reader form of Consultar(busca, keys); the caller closes the returned reader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDados._ixvivexGetDataReader("dbo.pc_Evento_pcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static System.Data.DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsEventoPcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes only Hashtable parameters; with an empty table the procedure is called with no
        /// parameters at all.
        /// </summary>
        public static System.Data.DataTable ListEventoPcasp(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ListEventoPcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sub-event query driven solely by the key table, built the same way as ListEventoPcasp.
        /// </summary>
        public static System.Data.DataTable ConsultarSubevento(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsSubEventoPcasp");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Desativar(bool desativar)
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acessoDados._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                acessoDados._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                if(desativar)
                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, DateTime.Today);

                acessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_DesativarEventoPCASP");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception e)
            {
                // throw e rethrows the same exception object, so its type is kept, unlike the
                // other methods, but its stack trace restarts at this line.
                throw e;
            }
        }

		/// <summary>
		/// Handler signature: the data access object of the running transaction and the instance
		/// being inserted.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, EventoPcasp e);

        /// <summary>
        /// Same arguments as AntesDeInserirEventHandler, passed after the insert procedure has run.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, EventoPcasp e);
	}
}
