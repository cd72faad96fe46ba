/*
 * Maps one row of the cancelamento_dispensa table, keyed by nu_cnpj, dt_ano, sg_uf, cd_modalidade
 * and sq_dispensa, onto properties, and moves it through stored procedures: pi_ to insert, pa_ to
 * update, pe_ to delete, and pc_/pd_ procedures to check existence and to query. Instance methods
 * send this object's own fields as parameters. The list overloads copy each item into those same
 * fields before sending it, so the instance is shared working state. Each write logs an event by
 * handing this instance to Log. The query methods are static, build their own clsAcessoDados, and
 * turn Hashtable keys into parameter names.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Web;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Classe das regras de negócio da tabela Cancelamento_dispensa
	/// </summary>
	public class CancelamentoDispensa
	{
		#region atributos de classe
		/// <summary>
		/// Raised only by the single-record Inserir, after the transaction has started and before
		/// the insert parameters are built, so a handler can run its own commands on the same
		/// clsAcessoDados inside that transaction.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CancelamentoDispensa c);
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Raised by the single-record Inserir after pi_Cancelamento_dispensa has run but before
		/// FinalizarTransacao, so a handler's work belongs to the same transaction; the list
		/// overload of Inserir raises neither event.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CancelamentoDispensa c);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region propriedades publicas da tabela cancelamento_dispensa

        /// <summary>
        /// When set, every instance method uses this object instead of creating its own; Inserir
        /// and the list form of Excluir call FecharConexao on it in their finally blocks, so it has
        /// been closed once those return.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        /// <summary>
        /// Holds the five key column names in the same order as the parameters Excluir sends to
        /// pe_Cancelamento_dispensa.
        /// </summary>
        private string[] keysName = {"nu_cnpj", "dt_ano", "sg_uf", "cd_modalidade", "sq_dispensa"};
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        /// <summary>
		/// Propriedade que representa o campo NuCnpj.
		/// </summary>
		public string NuCnpj
		{
			get {return this.nuCnpj;}
			// Each string setter stores null for null or "", and otherwise the trimmed text: " 123
			// " becomes "123", but "   " becomes "" because IsNullOrEmpty does not treat
			// whitespace as empty.
			set {this.nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim());}
		}

		private string dtAno = null;
		/// <summary>
		/// Propriedade que representa o campo DtAno.
		/// </summary>
		public string DtAno
		{
			get {return this.dtAno;}
			set {this.dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim());}
		}

		private string sgUf = null;
		/// <summary>
		/// Propriedade que representa o campo SgUf.
		/// </summary>
		public string SgUf
		{
			get {return this.sgUf;}
			set {this.sgUf = (String.IsNullOrEmpty(value) ? null : value.Trim());}
		}

		private string cdModalidade = null;
		/// <summary>
		/// Propriedade que representa o campo CdModalidade.
		/// </summary>
		public string CdModalidade
		{
			get {return this.cdModalidade;}
			set {this.cdModalidade = (String.IsNullOrEmpty(value) ? null : value.Trim());}
		}

		private int sqDispensa;
		/// <summary>
		/// Propriedade que representa o campo SqDispensa.
		/// </summary>
		public int SqDispensa
		{
			get {return this.sqDispensa;}
			set {this.sqDispensa = value;}
		}

		private DateTime? dtCancelamento;
		/// <summary>
		/// Propriedade que representa o campo DtCancelamento.
		/// </summary>
		public DateTime? DtCancelamento
		{
			get {return this.dtCancelamento;}
			set {this.dtCancelamento = value;}
		}

		private string dsMotivo = null;
		/// <summary>
		/// Propriedade que representa o campo DsMotivo.
		/// </summary>
		public string DsMotivo
		{
			get {return this.dsMotivo;}
			set {this.dsMotivo = (String.IsNullOrEmpty(value) ? null : value.Trim());}
		}

		private DateTime? dtPublicacao;
		/// <summary>
		/// Propriedade que representa o campo DtPublicacao.
		/// </summary>
		public DateTime? DtPublicacao
		{
			get {return this.dtPublicacao;}
			set {this.dtPublicacao = value;}
		}

		private string tpPublicacao = null;
		/// <summary>
		/// Propriedade que representa o campo TpPublicacao.
		/// </summary>
		public string TpPublicacao
		{
			get {return this.tpPublicacao;}
			set {this.tpPublicacao = (String.IsNullOrEmpty(value) ? null : value.Trim());}
		}

		private string dtAnomes = null;
		/// <summary>
		/// Propriedade que representa o campo DtAnomes.
		/// </summary>
		public string DtAnomes
		{
			get {return this.dtAnomes;}
			set {this.dtAnomes = (String.IsNullOrEmpty(value) ? null : value.Trim());}
		}

		#endregion

		/// <summary>
		/// Grava log de eventos
		/// </summary>
		/// <param name="evento">Tipo do evento</param>
		private void GravarLogEvento(Evento evento)
		{
			// Log is built from this instance at the moment of the call, so in the list overloads
			// it sees the item whose values were just copied into the fields.
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Insere um registro na tabela cancelamento_dispensa
		/// </summary>
        public void Inserir()
        {
            // A new clsAcessoDados built with the default Conexao value is used only when no
            // AcessoDados was injected.
            clsAcessoDados DAL = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // The transaction opens before AntesDeInserir so that anything a handler executes
                // on DAL shares it.
                DAL.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(DAL, this);

                // Clearing here drops any parameters a handler left on DAL, so
                // pi_Cancelamento_dispensa receives only the ten columns below.
                DAL.Parametros.Clear();

                DAL._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAL._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAL._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                DAL._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                DAL._ixvivexAddParametro("@sq_dispensa", SqlDbType.Int, sqDispensa);
                DAL._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                DAL._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                DAL._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                DAL._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                DAL._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                DAL._ixvivexExecProcedure("dbo.pi_Cancelamento_dispensa");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(DAL, this);

                // The log entry is written only after FinalizarTransacao returns; an exception
                // from Log is still caught below and rethrown.
                DAL.FinalizarTransacao();

                GravarLogEvento(Evento.INCLUSAO);
            }
            catch (Exception exc)
            {
                // Callers get a plain Exception that carries only the message text; the original
                // exception type and stack trace are not attached.
                throw new Exception(exc.Message);
            }
            finally
            {
                // Runs on success and on failure, and closes an injected AcessoDados as well as a
                // locally created one.
                DAL.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction: an optional delete driven by keysExclusao,
        /// then one pi_Cancelamento_dispensa call per list item. The AntesDeInserir and
        /// DepoisDeInserir events are not raised here.
        /// </summary>
        public void Inserir(List<CancelamentoDispensa> ListCancelamentoDispensa, Hashtable keysExclusao)
        {
            clsAcessoDados DAL = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                DAL.IniciarTransacao();

                // Each Hashtable key becomes a parameter named "@" plus the key with the value's
                // ToString text, e.g. key "dt_ano" with value 2020 sends @dt_ano = "2020". An
                // empty table skips the delete, and a null keysExclusao fails on Count and
                // surfaces as the wrapped exception.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        DAL._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }
                    DAL._ixvivexExecProcedure("dbo.pe_Cancelamento_dispensa");
                }

                for (int cancelamentoDispensaIndex = 0; cancelamentoDispensaIndex < ListCancelamentoDispensa.Count; ++cancelamentoDispensaIndex)
                {
                    // Clearing at the top of each pass keeps the delete parameters and the
                    // previous item's parameters out of this insert.
                    DAL.Parametros.Clear();

                    // Copying into this object's own fields means that after the call the instance
                    // holds the last item's values; with an empty list the fields are left
                    // unchanged.
                    nuCnpj = ListCancelamentoDispensa[cancelamentoDispensaIndex].NuCnpj;
                    dtAno = ListCancelamentoDispensa[cancelamentoDispensaIndex].DtAno;
                    sgUf = ListCancelamentoDispensa[cancelamentoDispensaIndex].SgUf;
                    cdModalidade = ListCancelamentoDispensa[cancelamentoDispensaIndex].CdModalidade;
                    sqDispensa = ListCancelamentoDispensa[cancelamentoDispensaIndex].SqDispensa;
                    dtCancelamento = ListCancelamentoDispensa[cancelamentoDispensaIndex].DtCancelamento;
                    dsMotivo = ListCancelamentoDispensa[cancelamentoDispensaIndex].DsMotivo;
                    dtPublicacao = ListCancelamentoDispensa[cancelamentoDispensaIndex].DtPublicacao;
                    tpPublicacao = ListCancelamentoDispensa[cancelamentoDispensaIndex].TpPublicacao;
                    dtAnomes = ListCancelamentoDispensa[cancelamentoDispensaIndex].DtAnomes;

                    DAL._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    DAL._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    DAL._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    DAL._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    DAL._ixvivexAddParametro("@sq_dispensa", SqlDbType.Int, sqDispensa);
                    DAL._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                    DAL._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    DAL._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                    DAL._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                    DAL._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    DAL._ixvivexExecProcedure("dbo.pi_Cancelamento_dispensa");

                    // Logged per item, before FinalizarTransacao, so an item that fails leaves
                    // earlier items already logged.
                    GravarLogEvento(Evento.INCLUSAO);
                }

                DAL.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                DAL.FecharConexao();
            }
        }

		/// <summary>
		/// Atualiza um registro na tabela Cancelamento_dispensa
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// Unlike Inserir, this opens no transaction, does not clear the parameter list and
				// never calls FecharConexao; without an injected AcessoDados it uses the
				// parameterless constructor.
				clsAcessoDados DAL = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                DAL._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAL._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAL._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                DAL._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                DAL._ixvivexAddParametro("@sq_dispensa", SqlDbType.Int, sqDispensa);
                DAL._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                DAL._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                DAL._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                DAL._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                DAL._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                // pa_Cancelamento_dispensa receives all ten columns, the five key columns
                // included, matched by name.
                DAL._ixvivexExecProcedure("dbo.pa_Cancelamento_dispensa");

                GravarLogEvento(Evento.ATUALIZACAO);
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		/// <summary>
		/// Exclui um registro na tabela Cancelamento_dispensa
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados DAL = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                // Only the five key columns are sent; the other fields do not affect which row is
                // deleted.
                DAL._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAL._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAL._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                DAL._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                DAL._ixvivexAddParametro("@sq_dispensa", SqlDbType.Int, sqDispensa);
                DAL._ixvivexExecProcedure("dbo.pe_Cancelamento_dispensa");

                GravarLogEvento(Evento.EXCLUSAO);
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

        /// <summary>
        /// Deletes each listed record by key in one transaction; only the key fields are copied
        /// from each item, so this instance's remaining fields keep whatever they held before.
        /// </summary>
        public void Excluir(List<CancelamentoDispensa> ListCancelamentoDispensa)
        {
            clsAcessoDados DAL = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                DAL.IniciarTransacao();

                for (int cancelamentoDispensaIndex = 0; cancelamentoDispensaIndex < ListCancelamentoDispensa.Count; ++cancelamentoDispensaIndex)
                {
                    DAL.Parametros.Clear();

                    nuCnpj = ListCancelamentoDispensa[cancelamentoDispensaIndex].NuCnpj;
                    dtAno = ListCancelamentoDispensa[cancelamentoDispensaIndex].DtAno;
                    sgUf = ListCancelamentoDispensa[cancelamentoDispensaIndex].SgUf;
                    cdModalidade = ListCancelamentoDispensa[cancelamentoDispensaIndex].CdModalidade;
                    sqDispensa = ListCancelamentoDispensa[cancelamentoDispensaIndex].SqDispensa;

                    DAL._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    DAL._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    DAL._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    DAL._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    DAL._ixvivexAddParametro("@sq_dispensa", SqlDbType.Int, sqDispensa);
                    DAL._ixvivexExecProcedure("dbo.pe_Cancelamento_dispensa");

                    GravarLogEvento(Evento.EXCLUSAO);
                }

                DAL.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                DAL.FecharConexao();
            }
        }
		
		/// <summary>
		/// Verifica se existe registros de acordo com a(s) chave(s) passada(s)
		/// </summary>
		/// <param name="keys">Chave única ou mais chaves para o model</param>
		/// <returns>Booleano indicando se existe ou não</returns>
		public static bool Existe(Hashtable keys)
		{
			// Returns false without touching the database when keys is empty.
			bool retorno = false;
			if(keys.Count > 0)
			{
				clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
				foreach(object key in keys.Keys)
				{
					// There is no try block here, so a null Hashtable value throws
					// NullReferenceException from ToString unwrapped, unlike the other methods.
					_ixvivexAcessoDados._ixvivexAddParametro("@"+key,keys[key].ToString());
				}
				// The procedure's return code is read through this ReturnValue parameter after
				// execution.
				_ixvivexAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				_ixvivexAcessoDados._ixvivexExecProcedure("dbo.pc_Cancelamento_dispensa_Existe");
				// Only a value whose text is exactly "1" counts as existing; 0 or any other code
				// gives false.
				retorno = (_ixvivexAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return retorno;
		}
		
		/// <summary>
		/// Retorna um DataTable com os registros conforme os parametros passados
		/// </summary>
		/// <returns>DataTable com resultado do SP</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
				// @busca is the only filter; any other filtering depends on
				// pc_Cancelamento_dispensa itself.
				_ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pc_Cancelamento_dispensa");
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
		
		/// <summary>
		/// Retorna um DataTable com os registros conforme os parametros passados
		/// </summary>
		/// <returns>DataTable com resultado do SP</returns>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
				_ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// The extra keys are added after @busca, each as "@" plus the key name; an empty
				// table gives the same call as Consultar(busca), and a null one fails and is
				// rethrown wrapped.
				foreach(object key in keys.Keys)
				{
					_ixvivexAcessoDados._ixvivexAddParametro("@"+key,keys[key].ToString());
				}
				return _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pc_Cancelamento_dispensa");
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
		
		/// <summary>
		/// Retorn um DataReader com os registros conforme os parametros passados
		/// </summary>
		/// <returns>DataReader com resultado do SP</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				// This method never calls FecharConexao, so releasing the reader is left to the
				// caller.
				clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
				_ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return _ixvivexAcessoDados._ixvivexGetDataReader("dbo.pc_Cancelamento_dispensa");
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
		
		/// <summary>
		/// Retorn um DataReader com os registros conforme os parametros passados
		/// </summary>
		/// <returns>DataReader com resultado do SP</returns>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
				// Builds the same parameters as Consultar(busca, keys) but hands back the reader
				// instead of a filled DataTable.
				_ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
				{
					_ixvivexAcessoDados._ixvivexAddParametro("@"+key,keys[key].ToString());
				}
				return _ixvivexAcessoDados._ixvivexGetDataReader("dbo.pc_Cancelamento_dispensa");
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		/// <summary>
		/// Retorna um DataTable com os registros conforme os parametros passados
		/// </summary>
		/// <returns>DataTable com resultado do SP</returns>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
				_ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
				{
					_ixvivexAcessoDados._ixvivexAddParametro("@"+key,keys[key].ToString());
				}
				// Same parameter shape as Consultar(busca, keys) but calls
				// pd_ObterCancelamentoDispensa instead of pc_Cancelamento_dispensa.
				return _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pd_ObterCancelamentoDispensa");
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
    }
}
