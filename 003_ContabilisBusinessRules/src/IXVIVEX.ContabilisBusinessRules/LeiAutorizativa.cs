/*
 * Reads and writes rows through the stored procedures named for Lei_autorizativa, passing this
 * object's fields as parameters through clsAcessoDados. Instance methods cover single and batch
 * insert, update, delete, and the GravarLei and ExcluirCompleto calls to separate procedures;
 * static methods query by a search string plus an optional Hashtable of extra parameters. The
 * batch methods copy each list item's values onto this instance before sending them. After such a
 * call the instance holds the last item's values, and the log entry written for each item sees
 * that item. A caller can set AcessoDados so several calls share one clsAcessoDados; otherwise
 * each method builds its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// The six properties marked PrimaryKeyAttribute are the same six parameters that Excluir and
    /// the Excluir loop send to dbo.pe_Lei_autorizativa.
    /// </summary>
    public class LeiAutorizativa
    {
        /// <summary>
        /// Raised only by the single-record Inserir, not the batch overload, and always with the
        /// clsAcessoDados that Inserir is using. A handler can therefore run its own commands
        /// between IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LeiAutorizativa l);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LeiAutorizativa l);

        string[] keysName = { "nu_cnpj", "dt_ano", "sg_uf", "tp_creditoFundamento", "dt_anoLei", "nu_leiAutorizativa" };

        /// <summary>
        /// When set through AcessoDados, Inserir, Atualizar and both Excluir overloads use this
        /// instance instead of creating one. The Inserir overloads and Excluir(List) still call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

        #region Properties

        string nuCnpj = null;
        [PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed. For example, "
            // 12345 " becomes "12345". A whitespace-only value such as "  " passes the
            // IsNullOrEmpty test and is stored as "" after Trim, not as null. The other string
            // setters follow the same rule.
            set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        string dtAno = null;
	    [PrimaryKeyAttribute]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        string sgUf = null;
	    [PrimaryKeyAttribute]
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        string tpCreditofundamento = null;
	    [PrimaryKeyAttribute]
        public string TpCreditofundamento
        {
            get { return tpCreditofundamento; }
            set { tpCreditofundamento = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        string dtAnolei = null;
	    [PrimaryKeyAttribute]
        public string DtAnolei
        {
            get { return dtAnolei; }
            set { dtAnolei = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        int nuLeiautorizativa;
	    [PrimaryKeyAttribute]
        public int NuLeiautorizativa
        {
            get { return nuLeiautorizativa; }
            set { nuLeiautorizativa = value; }
        }
        string nmLeiautorizativa = null;
	    public string NmLeiautorizativa
        {
            get { return nmLeiautorizativa; }
            set { nmLeiautorizativa = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        DateTime? dtPublicacao = null;
	    public DateTime? DtPublicacao
        {
            get { return dtPublicacao; }
            set { dtPublicacao = value; }
        }
        double? vlAutanulacao = null;
	    public double? VlAutanulacao
        {
            get { return vlAutanulacao; }
            set { vlAutanulacao = value; }
        }
        double? vlAutsuperavit = null;
	    public double? VlAutsuperavit
        {
            get { return vlAutsuperavit; }
            set { vlAutsuperavit = value; }
        }
        double? vlAutexcessoarrec = null;
	    public double? VlAutexcessoarrec
        {
            get { return vlAutexcessoarrec; }
            set { vlAutexcessoarrec = value; }
        }
        double? vlAutoperacaocredito = null;
	    public double? VlAutoperacaocredito
        {
            get { return vlAutoperacaocredito; }
            set { vlAutoperacaocredito = value; }
        }
        /// <summary>
        /// Unlike the other string properties, this setter stores the value as given, without
        /// trimming or turning empty into null. Only GravarLei sends it.
        /// </summary>
        string dtAnoleianterior = null;
        public string DtAnoleianterior
        {
            get { return dtAnoleianterior; }
            set { dtAnoleianterior = value; }
        }


        #endregion Properties

        /// <summary>
        /// Log is built from this, so the entry reflects whatever field values the instance holds
        /// at the moment of the call. The batch loops copy each item onto this before logging for
        /// that reason.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log _ixvivexLog = new Log(this);
            _ixvivexLog.Gravar(evento);
        }

        /// <summary>
        /// Order matters here: the transaction starts, AntesDeInserir runs, parameters are rebuilt
        /// and the procedure runs, then DepoisDeInserir runs before FinalizarTransacao. The log is
        /// written only after finalizing succeeds.
        /// </summary>
        public void Inserir()
        {
            // The connection built here uses the default Conexao value, whereas Atualizar and
            // Excluir use the parameterless constructor.
            clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                db.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(db, this);

                // Clearing comes after AntesDeInserir. Any parameter a handler leaves in
                // Parametros is discarded, and a shared AcessoDados does not carry over parameters
                // from an earlier call.
                db.Parametros.Clear();
                
    			db._ixvivexAddParametro("@nu_cnpj"					, SqlDbType.VarChar, nuCnpj);
			    db._ixvivexAddParametro("@dt_ano"					, SqlDbType.VarChar, dtAno);
			    db._ixvivexAddParametro("@sg_uf"					, SqlDbType.VarChar, sgUf);
			    db._ixvivexAddParametro("@tp_creditofundamento"		, SqlDbType.VarChar, tpCreditofundamento);
			    db._ixvivexAddParametro("@dt_anolei"				, SqlDbType.VarChar, dtAnolei);
			    db._ixvivexAddParametro("@nu_leiautorizativa"		, SqlDbType.Int, nuLeiautorizativa);
			    db._ixvivexAddParametro("@nm_leiautorizativa"		, SqlDbType.VarChar, nmLeiautorizativa);
			    db._ixvivexAddParametro("@dt_publicacao"			, SqlDbType.DateTime, dtPublicacao);
			    db._ixvivexAddParametro("@vl_autanulacao"			, SqlDbType.Float, vlAutanulacao);
			    db._ixvivexAddParametro("@vl_autsuperavit"			, SqlDbType.Float, vlAutsuperavit);
			    db._ixvivexAddParametro("@vl_autexcessoarrec"		, SqlDbType.Float, vlAutexcessoarrec);
			    db._ixvivexAddParametro("@vl_autoperacaocredito"	, SqlDbType.Float, vlAutoperacaocredito);

			    db._ixvivexExecProcedure("dbo.pi_Lei_autorizativa");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(db, this);
                db.FinalizarTransacao();

                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as a plain Exception carrying only the original
                // message, so callers cannot catch by the original exception type. The same
                // wrapping is used in every method here except Existe.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs whether or not the insert succeeded, including when the clsAcessoDados came
                // from the AcessoDados property.
                db.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes rows matching keysExclusao, then inserts every list item. All of this
        /// runs between one IniciarTransacao and FinalizarTransacao pair on a single
        /// clsAcessoDados. The events are not raised here.
        /// </summary>
        public void Inserir(List<LeiAutorizativa> ListLeiAutorizativa, Hashtable keysExclusao)
        {
            clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                db.IniciarTransacao();

                // An empty Hashtable skips the delete entirely. A null Hashtable throws at Count
                // and surfaces as the wrapped Exception.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with "@" prepended and its value sent
                        // as a string with no SqlDbType. A key "nu_cnpj" with value 123 is sent as
                        // @nu_cnpj = "123".
                        db._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    db._ixvivexExecProcedure("dbo.pe_Lei_autorizativa");
                }
                
                // An empty list still reaches FinalizarTransacao, so the call can consist of only
                // the delete step.
                for (int ind = 0; ind < ListLeiAutorizativa.Count; ind ++)
                {
                    // Clearing at the start of each iteration drops both the delete parameters and
                    // the previous item's insert parameters. Without it, pi_Lei_autorizativa would
                    // receive duplicate names.
                    db.Parametros.Clear();
                    // The fields are assigned directly, so the setters' trimming is not reapplied.
                    // The values read from the list items' properties have already been through
                    // their own setters, except where an item's fields were set some other way.
                    this.nuCnpj						= ListLeiAutorizativa[ind].NuCnpj; 
                    this.dtAno						= ListLeiAutorizativa[ind].DtAno; 
                    this.sgUf						= ListLeiAutorizativa[ind].SgUf; 
                    this.tpCreditofundamento		= ListLeiAutorizativa[ind].TpCreditofundamento;
                    this.dtAnolei					= ListLeiAutorizativa[ind].DtAnolei;
                    this.nuLeiautorizativa			= ListLeiAutorizativa[ind].NuLeiautorizativa;
                    this.nmLeiautorizativa			= ListLeiAutorizativa[ind].NmLeiautorizativa;
                    this.dtPublicacao				= ListLeiAutorizativa[ind].DtPublicacao;
                    this.vlAutanulacao				= ListLeiAutorizativa[ind].VlAutanulacao;
                    this.vlAutsuperavit				= ListLeiAutorizativa[ind].VlAutsuperavit;
                    this.vlAutexcessoarrec			= ListLeiAutorizativa[ind].VlAutexcessoarrec;
                    this.vlAutoperacaocredito		= ListLeiAutorizativa[ind].VlAutoperacaocredito;
                
    			db._ixvivexAddParametro("@nu_cnpj"					, SqlDbType.VarChar, nuCnpj); 
			    db._ixvivexAddParametro("@dt_ano"					, SqlDbType.VarChar, dtAno); 
			    db._ixvivexAddParametro("@sg_uf"					, SqlDbType.VarChar, sgUf); 
			    db._ixvivexAddParametro("@tp_creditofundamento"		, SqlDbType.VarChar, tpCreditofundamento);
			    db._ixvivexAddParametro("@dt_anolei"				, SqlDbType.VarChar, dtAnolei);
			    db._ixvivexAddParametro("@nu_leiautorizativa"		, SqlDbType.Int, nuLeiautorizativa);
			    db._ixvivexAddParametro("@nm_leiautorizativa"		, SqlDbType.VarChar, nmLeiautorizativa);
			    db._ixvivexAddParametro("@dt_publicacao"			, SqlDbType.DateTime, dtPublicacao);
			    db._ixvivexAddParametro("@vl_autanulacao"			, SqlDbType.Float, vlAutanulacao);
			    db._ixvivexAddParametro("@vl_autsuperavit"			, SqlDbType.Float, vlAutsuperavit);
			    db._ixvivexAddParametro("@vl_autexcessoarrec"		, SqlDbType.Float, vlAutexcessoarrec);
			    db._ixvivexAddParametro("@vl_autoperacaocredito"	, SqlDbType.Float, vlAutoperacaocredito);
                    
			        db._ixvivexExecProcedure("dbo.pi_Lei_autorizativa");

                    // Logged per item inside the loop, before FinalizarTransacao, so an entry is
                    // written even if a later item fails.
                    GravarLogEvento(Evento.Incluir);
                }
                db.FinalizarTransacao();
                
                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                db.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all twelve fields to dbo.pa_Lei_autorizativa. There is no IniciarTransacao, no
        /// Parametros.Clear and no FecharConexao, so any state on a shared AcessoDados is left as
        /// the procedure call leaves it.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // The clsAcessoDados is created inside the try here, unlike the Inserir overloads,
                // so a constructor failure is also wrapped.
                clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                
                db._ixvivexAddParametro("@nu_cnpj"					,SqlDbType.VarChar	, nuCnpj);
			    db._ixvivexAddParametro("@dt_ano"					,SqlDbType.VarChar	, dtAno);
			    db._ixvivexAddParametro("@sg_uf"					,SqlDbType.VarChar	, sgUf);
			    db._ixvivexAddParametro("@tp_creditofundamento"		,SqlDbType.VarChar	, tpCreditofundamento);
			    db._ixvivexAddParametro("@dt_anolei"				,SqlDbType.VarChar	, dtAnolei);
			    db._ixvivexAddParametro("@nu_leiautorizativa"		,SqlDbType.Int		, nuLeiautorizativa);
			    db._ixvivexAddParametro("@nm_leiautorizativa"		,SqlDbType.VarChar	, nmLeiautorizativa);
			    db._ixvivexAddParametro("@dt_publicacao"			,SqlDbType.DateTime	, dtPublicacao);
			    db._ixvivexAddParametro("@vl_autanulacao"			,SqlDbType.Float	, vlAutanulacao);
			    db._ixvivexAddParametro("@vl_autsuperavit"			,SqlDbType.Float	, vlAutsuperavit);
			    db._ixvivexAddParametro("@vl_autexcessoarrec"		,SqlDbType.Float	, vlAutexcessoarrec);
			    db._ixvivexAddParametro("@vl_autoperacaocredito"	,SqlDbType.Float	, vlAutoperacaocredito);

			    db._ixvivexExecProcedure("dbo.pa_Lei_autorizativa");

                GravarLogEvento(Evento.Alterar);
            }
            catch(Exception ex) 
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by the six key fields alone; the name, date and value fields are not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                
                db._ixvivexAddParametro("@nu_cnpj"					,SqlDbType.VarChar	, nuCnpj);
			    db._ixvivexAddParametro("@dt_ano"					,SqlDbType.VarChar	, dtAno);
			    db._ixvivexAddParametro("@sg_uf"					,SqlDbType.VarChar	, sgUf);
			    db._ixvivexAddParametro("@tp_creditofundamento"		,SqlDbType.VarChar	, tpCreditofundamento);
			    db._ixvivexAddParametro("@dt_anolei"				,SqlDbType.VarChar	, dtAnolei);
			    db._ixvivexAddParametro("@nu_leiautorizativa"		,SqlDbType.Int		, nuLeiautorizativa);
                                 
                db._ixvivexExecProcedure("dbo.pe_Lei_autorizativa");

                GravarLogEvento(Evento.Excluir);
            }
            catch(Exception ex) 
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each list item by its six keys inside one transaction. The key fields of this
        /// instance are overwritten per item, while the non-key fields keep whatever they held
        /// before. An empty list starts and finalizes a transaction without deleting anything.
        /// </summary>
        public void Excluir(List<LeiAutorizativa> ListLeiAutorizativa)
        {
            clsAcessoDados db = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                db.IniciarTransacao();
                for (int ind = 0; ind < ListLeiAutorizativa.Count; ind++)
                {
                    db.Parametros.Clear();
                    this.nuCnpj = ListLeiAutorizativa[ind].NuCnpj;
                    this.dtAno = ListLeiAutorizativa[ind].DtAno;
                    this.sgUf = ListLeiAutorizativa[ind].SgUf;
                    this.tpCreditofundamento = ListLeiAutorizativa[ind].TpCreditofundamento;
                    this.dtAnolei = ListLeiAutorizativa[ind].DtAnolei;
                    this.nuLeiautorizativa = ListLeiAutorizativa[ind].NuLeiautorizativa;

                    db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    db._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    db._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, tpCreditofundamento);
                    db._ixvivexAddParametro("@dt_anolei", SqlDbType.VarChar, dtAnolei);
                    db._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, nuLeiautorizativa);

                    db._ixvivexExecProcedure("dbo.pe_Lei_autorizativa");

                    // As in the batch insert, the entry is written per item before
                    // FinalizarTransacao.
                    GravarLogEvento(Evento.Excluir);

                }
                db.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                db.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise each Hashtable
        /// entry becomes an "@"-prefixed string parameter for dbo.pc_Lei_autorizativa_Existe.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                // This method has no try/catch, so failures reach the caller with their original
                // type and stack, unlike the other methods.
                clsAcessoDados db = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The return parameter is named without "@", and the lookup below must use the
                // same "ReturnValue" string to find it.
                db._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                db._ixvivexExecProcedure("dbo.pc_Lei_autorizativa_Existe");

                // The result is true only when the returned value's text is exactly "1". Any other
                // value, for example "0", gives false.
                retorno = (db.Parametros["ReturnValue"].Value.ToString() == "1");

            }
            return retorno;
        }

        /// <summary>
        /// Returns the rows from dbo.pc_Lei_autorizativa filtered by busca alone. The overload
        /// below adds extra parameters to the same procedure.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();

                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);                  
                                 
                return db._ixvivexGetDataTable("dbo.pc_Lei_autorizativa");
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
                clsAcessoDados db = new clsAcessoDados();

                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());                  
                }
                return db._ixvivexGetDataTable("dbo.pc_Lei_autorizativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same parameters and procedure as Consultar(busca), but returns a SqlDataReader from
        /// _ixvivexGetDataReader instead of a filled DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();

                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);                  
                return db._ixvivexGetDataReader("dbo.pc_Lei_autorizativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } 
        /// <summary>
        /// Reader form of Consultar(busca, keys), built the same way.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();

                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                    
                }
                return db._ixvivexGetDataReader("dbo.pc_Lei_autorizativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Takes the same parameters as Consultar(busca, keys) but reads from
        /// dbo.pd_ConsLei_autorizativa.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();

                db._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    db._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return db._ixvivexGetDataTable("dbo.pd_ConsLei_autorizativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        public void GravarLei()
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();               
                db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                db._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                db._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, tpCreditofundamento);
                db._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, nuLeiautorizativa);
                db._ixvivexAddParametro("@nm_leiautorizativa", SqlDbType.VarChar, nmLeiautorizativa);
                // DtAnoleianterior is a string, but it is declared here as SqlDbType.Int. Its
                // value must therefore be text the parameter can convert to an integer, or null.
                db._ixvivexAddParametro("@dt_anoLeiAnterior", SqlDbType.Int, dtAnoleianterior);
                db._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                db._ixvivexAddParametro("@vl_autanulacao", SqlDbType.Float, vlAutanulacao);
                db._ixvivexAddParametro("@vl_autsuperavit", SqlDbType.Float, vlAutsuperavit);
                db._ixvivexAddParametro("@vl_autexcessoarrec", SqlDbType.Float, vlAutexcessoarrec);
                db._ixvivexAddParametro("@vl_autoperacaocredito", SqlDbType.Float, vlAutoperacaocredito);
                db._ixvivexExecProcedure("dbo.pd_Contabilidade_GravarLeiAutorizativa");

                //Grava Evento
                GravarLogEvento(Evento.Alterar);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados db = new clsAcessoDados();
                db._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                db._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                db._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                db._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, tpCreditofundamento);
                db._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, nuLeiautorizativa);
                // DtAnolei is held as a string but declared as SqlDbType.Int here, so its text
                // must convert to an integer. Inserir sends the same field as VarChar.
                db._ixvivexAddParametro("@dt_anoLei", SqlDbType.Int, dtAnolei);
                db._ixvivexExecProcedure("dbo.pd_ExcluirLeiAutorizativa");

                //Grava Evento
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
