/*
 * Persists notification rows keyed by a CNPJ and a sequence number through stored procedures. Each
 * call uses a clsAcessoDados, either the one injected through AcessoDados or one it creates
 * itself. Instance methods copy the private fields into parameters and run the pi_, pa_ or pe_
 * procedure. The insert paths work between IniciarTransacao and FinalizarTransacao, raise the
 * before and after insert events, and write the generated sequence number back. Batch methods use
 * this object's fields as scratch, so afterwards they hold the last list item. Static methods run
 * lookup procedures with a search string plus optional key parameters.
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
    public class Notificacao
	{
        #region Keys
        /// <summary>
        /// Database names of the two key columns, matching the two properties marked PrimaryKey
        /// below.
        /// </summary>
        string[] keysName = new string[] {"nu_cnpj","sq_notificacao"};
        #endregion

        #region Save Events
        /// <summary>
        /// Raised after IniciarTransacao and before any parameters are bound; handlers receive the
        /// same clsAcessoDados the insert goes on to use, but any parameters they leave on it are
        /// cleared right after.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Notificacao n);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the procedure has run and SqNotificacao holds the generated value, and
        /// before FinalizarTransacao, so handlers can use the new key on the same data access
        /// object.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Notificacao n);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Private Data
        /// <summary>
        /// When set, every instance method uses this object instead of creating its own; the single
        /// and batch insert and batch delete still call FecharConexao on it in their finally
        /// blocks.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
	
		private string nuCnpj = null;
		/// <summary>
		/// Stays zero until Inserir fills it from the procedure's output parameter.
		/// </summary>
		private int sqNotificacao = 0;
		private DateTime dtLimiteresposta;
		private DateTime dtNotificacao;
		private string dsNotificacao = null;
		private string dsRespostacontribuinte = null;
		/// <summary>
		/// Nullable, unlike the two other dates, so it may stay unset.
		/// </summary>
		private System.DateTime? dtResposta;
		private int sqTermo;
		private double vlValor;

		#endregion

        #region Propriedades Públicas
        public _ixvivex.Dados.clsAcessoDados AcessoDados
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

        [_ixvivex.Dados.PrimaryKey]
		public string NuCnpj
		{
			// Blank input is stored as null and other text is trimmed: "" becomes null and " 123 "
			// becomes "123", but "   " becomes an empty string because IsNullOrEmpty is checked
			// before Trim.
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();}
			get{ return nuCnpj; }
		}

		[_ixvivex.Dados.PrimaryKey]
		public int SqNotificacao
		{
			set { sqNotificacao = value; }
			get{ return sqNotificacao; }
		}

		public DateTime DtLimiteresposta
		{
			set { dtLimiteresposta = value; }
			get{ return dtLimiteresposta; }
		}

		public DateTime DtNotificacao
		{
			set { dtNotificacao = value; }
			get{ return dtNotificacao; }
		}

		public string DsNotificacao
		{
			set { dsNotificacao = string.IsNullOrEmpty(value) ? null : value.Trim();}
			get{ return dsNotificacao; }
		}

		public string DsRespostacontribuinte
		{
			set { dsRespostacontribuinte = string.IsNullOrEmpty(value) ? null : value.Trim();}
			get{ return dsRespostacontribuinte; }
		}

		public DateTime? DtResposta
		{
			set { dtResposta = value; }
			get{ return dtResposta; }
		}

		public int SqTermo
		{
			set { sqTermo = value; }
			get{ return sqTermo; }
		}

		public double VlValor
		{
			set { vlValor = value; }
			get{ return vlValor; }
		}

        #endregion


		/// <summary>
		/// Writes one log entry for this instance through Dominus.Log; in the batch methods this
		/// instance's fields have just been copied from the current list item.
		/// </summary>
		void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }


        /// <summary>
        /// Inserts this notification: opens a transaction, raises AntesDeInserir, runs
        /// pi_Notificacao with every field, reads the new sequence number from the output
        /// parameter, raises DepoisDeInserir, finalizes, then logs. Without an injected AcessoDados
        /// it creates one on the ConexaoCRM connection.
        /// </summary>
        public void Inserir()
		{
			_ixvivex.Dados.clsAcessoDados objAcessoDados; 
			objAcessoDados = (acessoDados!=null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoCRM));
		
			// Any failure is rethrown as a plain Exception carrying only the original message, and
			// the finally closes the connection whether or not the insert succeeded.
			try 
			{ 	
                objAcessoDados.IniciarTransacao();
				
                if(AntesDeInserir!=null) AntesDeInserir(objAcessoDados, this);

				// Clearing here drops parameters left by earlier calls or by AntesDeInserir
				// handlers, so only the nine below reach the procedure.
				objAcessoDados.Parametros.Clear();
				// Output parameter sized to the four bytes of an Int; the procedure fills it with
				// the new sequence number, so the current SqNotificacao value is not sent.
				objAcessoDados._ixvivexAddParametro("@sq_notificacao",SqlDbType.Int,ParameterDirection.Output); objAcessoDados.Parametros["@sq_notificacao"].Size = 4;
				objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				objAcessoDados._ixvivexAddParametro("@dt_limiteresposta",SqlDbType.DateTime,dtLimiteresposta);
				objAcessoDados._ixvivexAddParametro("@dt_notificacao",SqlDbType.DateTime,dtNotificacao);
				objAcessoDados._ixvivexAddParametro("@ds_notificacao",SqlDbType.VarChar,dsNotificacao);
				objAcessoDados._ixvivexAddParametro("@ds_respostacontribuinte",SqlDbType.VarChar,dsRespostacontribuinte);
				objAcessoDados._ixvivexAddParametro("@dt_resposta",SqlDbType.DateTime,dtResposta);
				objAcessoDados._ixvivexAddParametro("@sq_termo",SqlDbType.Int,sqTermo);
				objAcessoDados._ixvivexAddParametro("@vl_valor",SqlDbType.Float,vlValor);
				objAcessoDados._ixvivexExecProcedure("dbo.pi_Notificacao");
				// Converted through its string form; the field is set before DepoisDeInserir runs,
				// so handlers see the new key.
				sqNotificacao = Convert.ToInt32(objAcessoDados.Parametros["@sq_notificacao"].Value.ToString());

				if(DepoisDeInserir!=null) DepoisDeInserir(objAcessoDados, this);

				objAcessoDados.FinalizarTransacao();
                // Logged only after FinalizarTransacao, so an insert that throws earlier writes no
                // log entry.
                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
			finally {objAcessoDados.FecharConexao();}
		}

        /// <summary>
        /// Replaces a set of rows in one transaction. If keysExclusao has entries they are passed
        /// to pe_Notificacao, then each list item is inserted and gets its generated SqNotificacao.
        /// The insert events are not raised here. With two items and one exclusion key,
        /// pe_Notificacao runs once and pi_Notificacao twice.
        /// </summary>
        public void Inserir(List<Notificacao> ListNotificacao, Hashtable keysExclusao)
		{
			_ixvivex.Dados.clsAcessoDados objAcessoDados;
			objAcessoDados = (acessoDados!=null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoCRM));
			try 
			{	
                objAcessoDados.IniciarTransacao();
				
                // An empty table skips the delete. Each entry becomes a parameter named "@" plus
                // the key, with the value's ToString as text, so key nu_cnpj becomes @nu_cnpj, and
                // a null value throws.
                if(keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        objAcessoDados._ixvivexAddParametro("@" + key ,keysExclusao[key].ToString());
                    }
                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Notificacao");
                }
				for (int i=0; i<ListNotificacao.Count; i++) 
				{
					// Drops the exclusion parameters, or the previous row's parameters, before
					// binding the next row.
					objAcessoDados.Parametros.Clear();
					// Copies the item into this object's fields, so they end up holding the last
					// item's values.
					nuCnpj = ListNotificacao[i].NuCnpj;
					dtLimiteresposta = ListNotificacao[i].DtLimiteresposta;
					dtNotificacao = ListNotificacao[i].DtNotificacao;
					dsNotificacao = ListNotificacao[i].DsNotificacao;
					dsRespostacontribuinte = ListNotificacao[i].DsRespostacontribuinte;
					dtResposta = ListNotificacao[i].DtResposta;
					sqTermo = ListNotificacao[i].SqTermo;
					vlValor = ListNotificacao[i].VlValor;
					objAcessoDados._ixvivexAddParametro("@sq_notificacao",SqlDbType.Int,ParameterDirection.Output); objAcessoDados.Parametros["@sq_notificacao"].Size = 4;
					objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
					objAcessoDados._ixvivexAddParametro("@dt_limiteresposta",SqlDbType.DateTime,dtLimiteresposta);
					objAcessoDados._ixvivexAddParametro("@dt_notificacao",SqlDbType.DateTime,dtNotificacao);
					objAcessoDados._ixvivexAddParametro("@ds_notificacao",SqlDbType.VarChar,dsNotificacao);
					objAcessoDados._ixvivexAddParametro("@ds_respostacontribuinte",SqlDbType.VarChar,dsRespostacontribuinte);
					objAcessoDados._ixvivexAddParametro("@dt_resposta",SqlDbType.DateTime,dtResposta);
					objAcessoDados._ixvivexAddParametro("@sq_termo",SqlDbType.Int,sqTermo);
					objAcessoDados._ixvivexAddParametro("@vl_valor",SqlDbType.Float,vlValor);
					objAcessoDados._ixvivexExecProcedure("dbo.pi_Notificacao");
					sqNotificacao = Convert.ToInt32(objAcessoDados.Parametros["@sq_notificacao"].Value.ToString());
					// Writes the generated key back into the caller's list item.
					ListNotificacao[i].SqNotificacao = sqNotificacao;
                    // Logged once per row inside the transaction, before FinalizarTransacao runs.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
				}
                objAcessoDados.FinalizarTransacao();
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
			finally {objAcessoDados.FecharConexao();}
		}

        /// <summary>
        /// Sends every field, both keys included, to pa_Notificacao. It opens no transaction and
        /// does not call FecharConexao. Without an injected AcessoDados it uses the default
        /// clsAcessoDados constructor.
        /// </summary>
        public void Atualizar()
		{
			try 
			{ 
				_ixvivex.Dados.clsAcessoDados objAcessoDados;
				objAcessoDados = (acessoDados!=null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());
				objAcessoDados.Parametros.Clear();
				objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				objAcessoDados._ixvivexAddParametro("@sq_notificacao",SqlDbType.Int,sqNotificacao);
				objAcessoDados._ixvivexAddParametro("@dt_limiteresposta",SqlDbType.DateTime,dtLimiteresposta);
				objAcessoDados._ixvivexAddParametro("@dt_notificacao",SqlDbType.DateTime,dtNotificacao);
				objAcessoDados._ixvivexAddParametro("@ds_notificacao",SqlDbType.VarChar,dsNotificacao);
				objAcessoDados._ixvivexAddParametro("@ds_respostacontribuinte",SqlDbType.VarChar,dsRespostacontribuinte);
				objAcessoDados._ixvivexAddParametro("@dt_resposta",SqlDbType.DateTime,dtResposta);
				objAcessoDados._ixvivexAddParametro("@sq_termo",SqlDbType.Int,sqTermo);
				objAcessoDados._ixvivexAddParametro("@vl_valor",SqlDbType.Float,vlValor);
				objAcessoDados._ixvivexExecProcedure("dbo.pa_Notificacao");
				
                GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
        }

        /// <summary>
        /// Deletes the row addressed by nuCnpj and sqNotificacao through pe_Notificacao, the same
        /// procedure batch insert runs with its exclusion keys.
        /// </summary>
        public void Excluir()
		{
			try 
			{ 
				_ixvivex.Dados.clsAcessoDados objAcessoDados;
				objAcessoDados = (acessoDados!=null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());
				objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				objAcessoDados._ixvivexAddParametro("@sq_notificacao",SqlDbType.Int,sqNotificacao);
				objAcessoDados._ixvivexExecProcedure("dbo.pe_Notificacao");
                
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
		}
		
        /// <summary>
        /// Deletes each list item by its two key fields inside one transaction, logging each row as
        /// it goes; this object's key fields are left holding the last item's keys.
        /// </summary>
        public void Excluir(List<Notificacao> ListNotificacao)
		{
			_ixvivex.Dados.clsAcessoDados objAcessoDados; 
			objAcessoDados = (acessoDados!=null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoCRM));
			
            try 
			{ 	
				objAcessoDados.IniciarTransacao();
				
                for (int i=0; i<ListNotificacao.Count; i++) 
				{
					objAcessoDados.Parametros.Clear();
					nuCnpj = ListNotificacao[i].NuCnpj;
					sqNotificacao = ListNotificacao[i].SqNotificacao;
					objAcessoDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
					objAcessoDados._ixvivexAddParametro("@sq_notificacao",SqlDbType.Int,sqNotificacao);
					objAcessoDados._ixvivexExecProcedure("dbo.pe_Notificacao");
					
                    GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
                }
				objAcessoDados.FinalizarTransacao();
            }
			catch (Exception ex) {throw new Exception(ex.Message);}
			finally {objAcessoDados.FecharConexao();}
		}

        /// <summary>
        /// Returns false without a database call when keys is empty. Otherwise it binds each entry
        /// as "@" plus the key, reads the procedure's Bit return value, and returns true only when
        /// that value's text is "1".
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            bool result = false;
            if(keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados objAcessoDados = new _ixvivex.Dados.clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                objAcessoDados._ixvivexExecProcedure("dbo.pc_Notificacao_Existe");
                result = (objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return result;
        }

        /// <summary>
        /// Runs pc_Notificacao with only the search text on a new default clsAcessoDados and
        /// returns the rows as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
		{
			try 
			{
				_ixvivex.Dados.clsAcessoDados objAcessoDados = new _ixvivex.Dados.clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Notificacao");
			}
			catch (Exception ex){throw new Exception(ex.Message);}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{
            try
            {
                _ixvivex.Dados.clsAcessoDados objAcessoDados = new _ixvivex.Dados.clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Notificacao");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
		}

		/// <summary>
		/// Returns the SqlDataReader produced by pc_Notificacao; nothing here disposes it, so that
		/// is left to the caller.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
            try
            {
                _ixvivex.Dados.clsAcessoDados objAcessoDados = new _ixvivex.Dados.clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Notificacao");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
		}

        /// <summary>
        /// Reader form of the keyed search, binding the same parameters as Consultar with keys.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados objAcessoDados = new _ixvivex.Dados.clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Notificacao");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
		}

		/// <summary>
		/// Same parameter binding as Consultar with keys, but a different procedure,
		/// pd_Tributos_ObterNotificacao.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
            try
            {
                _ixvivex.Dados.clsAcessoDados objAcessoDados = new _ixvivex.Dados.clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return objAcessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterNotificacao");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
		}
	}
}
