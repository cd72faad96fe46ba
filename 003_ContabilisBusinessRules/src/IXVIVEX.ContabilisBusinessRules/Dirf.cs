/*
 * Holds one Dirf record, keyed by CNPJ and calendar year, and moves it to and from the database
 * through stored procedures run on a clsAcessoDados. The instance methods send the seventeen
 * private fields as named parameters: pi_Dirf inserts, pa_Dirf updates and pe_Dirf deletes, and
 * each write is followed by a log entry built from this instance. Both Inserir overloads and the
 * list form of Excluir do their work between IniciarTransacao and FinalizarTransacao and call
 * FecharConexao in finally. The static methods build their own clsAcessoDados and pass Hashtable
 * keys as extra "@"-prefixed string parameters to the query procedures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules { 
	
	public class Dirf {

		private string[] keysName = { "nu_cnpj", "dt_anoCalendario" };
		/// <summary>
		/// Optional data-access object supplied by the caller. When it is null, each instance
		/// method creates a fresh clsAcessoDados. When it is set, that object is reused, and the
		/// transactional methods call FecharConexao on it in their finally blocks. The static
		/// methods never use it.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		private string nuCnpj = null;
		private string dtAnocalendario = null;
		private string dtAnoreferencia = null;
		private bool flRetificadora;
		private string nuRecibo = null;
		private bool flPossuicertificado;
		private string nuCpfresponsavel = null;
		private string tpNatureza = null;
		private bool flSocioostensivo;
		private bool flDepositariocredito;
		private bool flRendpagosresidente;
		private bool flPlanoprivado;
		private bool flDeclaranteinsadm;
		private bool flSituacaoespecial;
		private Nullable<DateTime> dtEvento;
		private bool flPagamentojogosolimpicos2016;
		private bool flUniaodetemmaioriacapital;
		
		/*********************************************************************
		Delegates
		*********************************************************************/
		
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Dirf d);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Dirf d);
		
		/*********************************************************************
		Eventos
		*********************************************************************/
		
		public event AntesDeInserirEventHandler AntesDeInserir;
		/// <summary>
		/// Both events are raised only by the single-record Inserir, after IniciarTransacao and on
		/// the same clsAcessoDados. Neither list overload raises them.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
	
		
		/*********************************************************************
		Parametros
		*********************************************************************/
		
		public clsAcessoDados AcessoDados 
		{
			get { return this.acessoDados; }
			set { this.acessoDados = value; }
		}
		
		
		
		/// <summary>
		/// NuCnpj and DtAnocalendario are the two properties marked as key. They are the only
		/// values that Excluir sends to pe_Dirf.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Null or empty input is stored as null, and anything else is trimmed. For example, "
			// 123 " becomes "123". A whitespace-only value such as "  " is not empty, so it is
			// stored as "" rather than null. The other string setters follow the same rule.
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();; }
		} 
		
		[PrimaryKey]
		public string DtAnocalendario
		{
			get { return dtAnocalendario; }
			set { dtAnocalendario = string.IsNullOrEmpty(value) ? null : value.Trim();; }
		} 
		public string DtAnoreferencia
		{
			get { return dtAnoreferencia; }
			set { dtAnoreferencia = string.IsNullOrEmpty(value) ? null : value.Trim();; }
		} 
		public bool FlRetificadora
		{
			get { return flRetificadora; }
			set { flRetificadora = value; }
		} 
		public string NuRecibo
		{
			get { return nuRecibo; }
			set { nuRecibo = string.IsNullOrEmpty(value) ? null : value.Trim();; }
		} 
		public bool FlPossuicertificado
		{
			get { return flPossuicertificado; }
			set { flPossuicertificado = value; }
		} 
		public string NuCpfresponsavel
		{
			get { return nuCpfresponsavel; }
			set { nuCpfresponsavel = string.IsNullOrEmpty(value) ? null : value.Trim();; }
		} 
		public string TpNatureza
		{
			get { return tpNatureza; }
			set { tpNatureza = string.IsNullOrEmpty(value) ? null : value.Trim();; }
		} 
		public bool FlSocioostensivo
		{
			get { return flSocioostensivo; }
			set { flSocioostensivo = value; }
		} 
		public bool FlDepositariocredito
		{
			get { return flDepositariocredito; }
			set { flDepositariocredito = value; }
		} 
		public bool FlRendpagosresidente
		{
			get { return flRendpagosresidente; }
			set { flRendpagosresidente = value; }
		} 
		public bool FlPlanoprivado
		{
			get { return flPlanoprivado; }
			set { flPlanoprivado = value; }
		} 
		public bool FlDeclaranteinsadm
		{
			get { return flDeclaranteinsadm; }
			set { flDeclaranteinsadm = value; }
		} 
		public bool FlSituacaoespecial
		{
			get { return flSituacaoespecial; }
			set { flSituacaoespecial = value; }
		} 
		/// <summary>
		/// Nullable, so a record can carry no event date. It is still passed with
		/// SqlDbType.DateTime in every write.
		/// </summary>
		public Nullable<DateTime> DtEvento
		{
			get { return dtEvento; }
			set { dtEvento = value; }
		} 
		public bool FlPagamentojogosolimpicos2016
		{
			get { return flPagamentojogosolimpicos2016; }
			set { flPagamentojogosolimpicos2016 = value; }
		} 
		public bool FlUniaodetemmaioriacapital
		{
			get { return flUniaodetemmaioriacapital; }
			set { flUniaodetemmaioriacapital = value; }
		} 

		/*********************************************************************
		Privadas
		*********************************************************************/
		private void GravarLogEvento(Evento evento)
		{
			// The Log is given this instance. The list methods copy each item into these fields
			// before logging, so the instance they log from holds the item just written.
			Log L = new Log(this);
			L.Gravar(evento);
		}

		/*********************************************************************
		Funções
		*********************************************************************/
		public void Inserir()
		{
			// A caller-supplied acessoDados takes part in this transaction. Otherwise a private
			// clsAcessoDados is used.
			clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
			try
			{
				AD.IniciarTransacao();
		
				// The handler receives the same AD after the transaction has started, so any
				// statements it runs through AD fall inside this insert's transaction.
				if(AntesDeInserir != null)
					AntesDeInserir(AD,this); 

				// Clear runs after AntesDeInserir. Any parameters the handler left on AD are
				// therefore dropped before the insert's own seventeen are added.
				AD.Parametros.Clear();
		
				AD._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);	
				AD._ixvivexAddParametro("@dt_anocalendario",SqlDbType.VarChar,dtAnocalendario);	
				AD._ixvivexAddParametro("@dt_anoreferencia",SqlDbType.VarChar,dtAnoreferencia);	
				AD._ixvivexAddParametro("@fl_retificadora",SqlDbType.Bit,flRetificadora);	
				AD._ixvivexAddParametro("@nu_recibo",SqlDbType.VarChar,nuRecibo);	
				AD._ixvivexAddParametro("@fl_possuicertificado",SqlDbType.Bit,flPossuicertificado);	
				AD._ixvivexAddParametro("@nu_cpfresponsavel",SqlDbType.VarChar,nuCpfresponsavel);	
				// tp_natureza is the only value sent as Char. The other strings go as VarChar.
				AD._ixvivexAddParametro("@tp_natureza",SqlDbType.Char,tpNatureza);	
				AD._ixvivexAddParametro("@fl_socioostensivo",SqlDbType.Bit,flSocioostensivo);	
				AD._ixvivexAddParametro("@fl_depositariocredito",SqlDbType.Bit,flDepositariocredito);	
				AD._ixvivexAddParametro("@fl_rendpagosresidente",SqlDbType.Bit,flRendpagosresidente);	
				AD._ixvivexAddParametro("@fl_planoprivado",SqlDbType.Bit,flPlanoprivado);	
				AD._ixvivexAddParametro("@fl_declaranteinsadm",SqlDbType.Bit,flDeclaranteinsadm);	
				AD._ixvivexAddParametro("@fl_situacaoespecial",SqlDbType.Bit,flSituacaoespecial);	
				AD._ixvivexAddParametro("@dt_evento",SqlDbType.DateTime,dtEvento);	
				AD._ixvivexAddParametro("@fl_pagamentojogosolimpicos2016",SqlDbType.Bit,flPagamentojogosolimpicos2016);	
				AD._ixvivexAddParametro("@fl_uniaodetemmaioriacapital",SqlDbType.Bit,flUniaodetemmaioriacapital);	

				AD._ixvivexExecProcedure("dbo.pi_Dirf");

				// DepoisDeInserir runs after pi_Dirf but before FinalizarTransacao. Work it does
				// through AD is part of the same transaction, and an exception it throws skips
				// FinalizarTransacao and the log.
				if(DepoisDeInserir != null)
					DepoisDeInserir(AD, this); 

				AD.FinalizarTransacao();
				// Logged only after FinalizarTransacao returns, so a failed insert writes no
				// Inserir log entry.
				GravarLogEvento(Evento.Inserir);
			}	
			catch(Exception E)
			{
				// Every failure is rethrown as a plain Exception that carries only the original
				// message. The original type and inner exception do not reach the caller.
				throw new Exception(E.Message);
			}
			finally
			{
				// Runs on success and on failure, including when AD is the caller's shared
				// acessoDados.
				AD.FecharConexao();
			}
		}


		  /// <summary>
		  /// Optionally deletes existing rows matching keysExclusao, then inserts every item in
		  /// ListDirf, all in one transaction. It overwrites this instance's fields with each item,
		  /// so afterwards the instance holds the last item's values.
		  /// </summary>
		  public void Inserir(List<Dirf> ListDirf, Hashtable keysExclusao)
		{
			clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
			try
			{
				AD.IniciarTransacao();

                // The delete runs first, so the rows it removes can be replaced by the inserts. An
                // empty Hashtable skips it. A null keysExclusao throws here and comes back as a
                // plain Exception.
                if (keysExclusao.Count > 0)
                {
                    foreach (var k in keysExclusao.Keys)
                    {
                        // Each key name gets "@" prepended and its value sent as a string. For
                        // example, a key "nu_cnpj" with value "123" becomes parameter @nu_cnpj =
                        // "123".
                        AD._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());
                    }

                    AD._ixvivexExecProcedure("dbo.pe_Dirf");
                }
		
                // An empty list still starts and finishes the transaction, with only the optional
                // pe_Dirf call inside it.
                for (int i = 0; i < ListDirf.Count; i++)
                {
                    // Clearing on every pass removes both the exclusion keys and the previous
                    // item's parameters, so each pi_Dirf call sees one item's values only.
                    AD.Parametros.Clear();

                    // The item's values are copied into this instance's fields, not only into
                    // parameters, because GravarLogEvento builds its Log from this instance.
                    nuCnpj = ListDirf[i].NuCnpj;
                    dtAnocalendario = ListDirf[i].DtAnocalendario;
                    dtAnoreferencia = ListDirf[i].DtAnoreferencia;
                    flRetificadora = ListDirf[i].FlRetificadora;
                    nuRecibo = ListDirf[i].NuRecibo;
                    flPossuicertificado = ListDirf[i].FlPossuicertificado;
                    nuCpfresponsavel = ListDirf[i].NuCpfresponsavel;
                    tpNatureza = ListDirf[i].TpNatureza;
                    flSocioostensivo = ListDirf[i].FlSocioostensivo;
                    flDepositariocredito = ListDirf[i].FlDepositariocredito;
                    flRendpagosresidente = ListDirf[i].FlRendpagosresidente;
                    flPlanoprivado = ListDirf[i].FlPlanoprivado;
                    flDeclaranteinsadm = ListDirf[i].FlDeclaranteinsadm;
                    flSituacaoespecial = ListDirf[i].FlSituacaoespecial;
                    dtEvento = ListDirf[i].DtEvento;
                    flPagamentojogosolimpicos2016 = ListDirf[i].FlPagamentojogosolimpicos2016;
                    flUniaodetemmaioriacapital = ListDirf[i].FlUniaodetemmaioriacapital;

                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    AD._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                    AD._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, dtAnoreferencia);
                    AD._ixvivexAddParametro("@fl_retificadora", SqlDbType.Bit, flRetificadora);
                    AD._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, nuRecibo);
                    AD._ixvivexAddParametro("@fl_possuicertificado", SqlDbType.Bit, flPossuicertificado);
                    AD._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, nuCpfresponsavel);
                    AD._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, tpNatureza);
                    AD._ixvivexAddParametro("@fl_socioostensivo", SqlDbType.Bit, flSocioostensivo);
                    AD._ixvivexAddParametro("@fl_depositariocredito", SqlDbType.Bit, flDepositariocredito);
                    AD._ixvivexAddParametro("@fl_rendpagosresidente", SqlDbType.Bit, flRendpagosresidente);
                    AD._ixvivexAddParametro("@fl_planoprivado", SqlDbType.Bit, flPlanoprivado);
                    AD._ixvivexAddParametro("@fl_declaranteinsadm", SqlDbType.Bit, flDeclaranteinsadm);
                    AD._ixvivexAddParametro("@fl_situacaoespecial", SqlDbType.Bit, flSituacaoespecial);
                    AD._ixvivexAddParametro("@dt_evento", SqlDbType.DateTime, dtEvento);
                    AD._ixvivexAddParametro("@fl_pagamentojogosolimpicos2016", SqlDbType.Bit, flPagamentojogosolimpicos2016);
                    AD._ixvivexAddParametro("@fl_uniaodetemmaioriacapital", SqlDbType.Bit, flUniaodetemmaioriacapital);

                    AD._ixvivexExecProcedure("dbo.pi_Dirf");
                    // Logged per item inside the loop, before FinalizarTransacao. A later failure
                    // can therefore follow log entries for items already sent.
                    GravarLogEvento(Evento.Inserir);
                }

				AD.FinalizarTransacao();
			}
			catch(Exception E)
			{
				throw new Exception(E.Message);
			}
			finally
			{
				AD.FecharConexao();
			}
		}

  
		  /// <summary>
		  /// Sends all seventeen fields to pa_Dirf and logs Alterar once the procedure returns. It
		  /// calls neither IniciarTransacao nor FecharConexao.
		  /// </summary>
		  public void Atualizar()
		{
            try
            {
                clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
		
				AD._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);	
				AD._ixvivexAddParametro("@dt_anocalendario",SqlDbType.VarChar,dtAnocalendario);	
				AD._ixvivexAddParametro("@dt_anoreferencia",SqlDbType.VarChar,dtAnoreferencia);	
				AD._ixvivexAddParametro("@fl_retificadora",SqlDbType.Bit,flRetificadora);	
				AD._ixvivexAddParametro("@nu_recibo",SqlDbType.VarChar,nuRecibo);	
				AD._ixvivexAddParametro("@fl_possuicertificado",SqlDbType.Bit,flPossuicertificado);	
				AD._ixvivexAddParametro("@nu_cpfresponsavel",SqlDbType.VarChar,nuCpfresponsavel);	
				AD._ixvivexAddParametro("@tp_natureza",SqlDbType.Char,tpNatureza);	
				AD._ixvivexAddParametro("@fl_socioostensivo",SqlDbType.Bit,flSocioostensivo);	
				AD._ixvivexAddParametro("@fl_depositariocredito",SqlDbType.Bit,flDepositariocredito);	
				AD._ixvivexAddParametro("@fl_rendpagosresidente",SqlDbType.Bit,flRendpagosresidente);	
				AD._ixvivexAddParametro("@fl_planoprivado",SqlDbType.Bit,flPlanoprivado);	
				AD._ixvivexAddParametro("@fl_declaranteinsadm",SqlDbType.Bit,flDeclaranteinsadm);	
				AD._ixvivexAddParametro("@fl_situacaoespecial",SqlDbType.Bit,flSituacaoespecial);	
				AD._ixvivexAddParametro("@dt_evento",SqlDbType.DateTime,dtEvento);	
				AD._ixvivexAddParametro("@fl_pagamentojogosolimpicos2016",SqlDbType.Bit,flPagamentojogosolimpicos2016);	
				AD._ixvivexAddParametro("@fl_uniaodetemmaioriacapital",SqlDbType.Bit,flUniaodetemmaioriacapital);	
				AD._ixvivexExecProcedure("dbo.pa_Dirf");
                GravarLogEvento(Evento.Alterar);                
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }		
		}
	
		/// <summary>
		/// Deletes the row identified by the two key fields through pe_Dirf and logs Exclusao. The
		/// other fields are not sent.
		/// </summary>
		public void Excluir()
		{
            try
            {
                clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();			

                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AD._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                AD._ixvivexExecProcedure("dbo.pe_Dirf");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }		
		}

		  /// <summary>
		  /// Deletes each item by its two key fields inside one transaction. The keys are copied
		  /// into this instance first so each Exclusao log is built from the item just deleted.
		  /// </summary>
		  public void Excluir(List<Dirf> ListDirf)
		{
			clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
			try
			{
				AD.IniciarTransacao();

                for (int i = 0; i < ListDirf.Count; i++)
                {
                    AD.Parametros.Clear();
                    nuCnpj = ListDirf[i].NuCnpj;
                    dtAnocalendario = ListDirf[i].DtAnocalendario;
                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    AD._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                    AD._ixvivexExecProcedure("dbo.pe_Dirf");
                    GravarLogEvento(Evento.Exclusao);
                }

				AD.FinalizarTransacao();
			}
			catch(Exception E)
			{
				throw new Exception(E.Message);
			}
			finally
			{
				AD.FecharConexao();
			}
		}

		   /// <summary>
		   /// Asks pc_Dirf_Existe whether a row matches the given keys. An empty Hashtable returns
		   /// false without touching the database. This method has no catch, so exceptions reach
		   /// the caller unchanged.
		   /// </summary>
		   public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados AD = new clsAcessoDados();

                foreach (var k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                // The procedure's return value is read through this ReturnValue-direction
                // parameter after execution.
                AD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                AD._ixvivexExecProcedure("dbo.pc_Dirf_Existe");

                // The result is compared as text. A return value of 1 gives true, while 0, or any
                // other value, gives false.
                retorno = (AD.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;               
            }           

            return retorno;

		}

		  /// <summary>
		  /// Returns the pc_Dirf result for the given search text as a DataTable.
		  /// </summary>
		  public static DataTable Consultar(string busca)
		{
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return AD._ixvivexGetDataTable("dbo.pc_Dirf");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
		}       

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (var k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return AD._ixvivexGetDataTable("dbo.pc_Dirf");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

          /// <summary>
          /// Returns the reader from pc_Dirf as is. This method never closes it, so reading and
          /// closing it falls to the caller.
          /// </summary>
          public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
		{
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return AD._ixvivexGetDataReader("dbo.pc_Dirf");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
		}

           /// <summary>
           /// Reader form of the Hashtable overload of Consultar. The returned reader must likewise
           /// be closed by the caller.
           /// </summary>
           public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (var k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return AD._ixvivexGetDataReader("dbo.pc_Dirf");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Same parameters as the keyed Consultar, but runs pd_ConsDirf instead of pc_Dirf.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (var k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return AD._ixvivexGetDataTable("dbo.pd_ConsDirf");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        public static DataTable ObterDeclaranteDirf(Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                foreach (var k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return AD._ixvivexGetDataTable("dbo.pd_exportacao_ObterDeclaranteDirf");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
	}
}
