/*
 * Stores a record with a name and an e-mail address, keyed by nu_cnpj and a sequence number,
 * together with a child table of alert rows, by calling stored procedures through clsAcessoDados.
 * The insert methods first run the parent insert, then read back the generated sequence, then
 * insert the alert rows from the alertaemail DataTable, all inside one transaction that also hosts
 * the AntesDeInserir and DepoisDeInserir handlers. The update methods update the parent row and
 * then send only the alert rows that DifferenceTable.Compare reports as removed, changed or
 * inserted against a baseline. That baseline is the snapshot taken by getAlertaEmail or
 * obterAlertasDias, or else the table cached under "alerta_email", so a load should come before an
 * update. Static methods search or test for existence using keys passed in a Hashtable.
 */
using System;
using System.Collections;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Report;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using System.Windows.Forms;
using _ixvivex.Web;
using System.Drawing;

namespace _ixvivex.ContabilisBusinessRules
{
        public class EmailResponsavel
        {

		#region Chaves Primárias
		/// <summary>
		/// Column names of the two-part key, matching the two properties marked [PrimaryKey] below.
		/// </summary>
		private string[] keysName = new string[] {"nu_cnpj","sq_emailResponsavel"};
		#endregion

		#region Delegates
		/// <summary>
		/// Handlers receive the same data-access object the insert uses, so any commands they run
		/// join the open transaction.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, EmailResponsavel e);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, EmailResponsavel e);
		#endregion

		#region Eventos
		/// <summary>
		/// Raised right after the transaction begins. Any parameters a handler leaves on D are
		/// discarded by the Parametros.Clear that follows.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		/// <summary>
		/// Raised after the parent and all alert rows are inserted and before the commit, so
		/// sqEmailresponsavel already holds the new key.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion

		#region Variaveis Internas
		/// <summary>
		/// When assigned, every instance method reuses this object instead of creating its own. The
		/// transactional methods still call FecharConexao on it in their finally blocks.
		/// </summary>
		clsAcessoDados acessoDados = null;
		string nuCnpj = null;
		int sqEmailresponsavel;
		string nmResponsavel = null;
		string dsEmail = null;
		/// <summary>
		/// Current alert rows. Insert and update read this table, and when it is null they leave
		/// the alert rows untouched.
		/// </summary>
		DataTable alertaemail;
		/// <summary>
		/// Separate copy of the alert rows as last loaded, used as the baseline for the update
		/// diff. While it is null the cached "alerta_email" table is used instead.
		/// </summary>
		DataTable alertaemailOriginal = null;

		#endregion

	#region Propriedades

                public clsAcessoDados AcessoDados {
			get{ return acessoDados ; }
			set{ acessoDados = value;}
                }
		[PrimaryKey]
                public string NuCnpj {
			get{ return nuCnpj ;}
			// An empty string becomes null, but a whitespace-only value trims to an empty string,
			// not to null.
			set{ nuCnpj=  string.IsNullOrEmpty(value) ? null : value.Trim() ; }
                }
		[PrimaryKey]
                public int SqEmailresponsavel {
			get{ return sqEmailresponsavel ;}
			set{ sqEmailresponsavel= value ; }
                }
                public string NmResponsavel {
			get{ return nmResponsavel ;}
			set{ nmResponsavel=  string.IsNullOrEmpty(value) ? null : value.Trim() ; }
                }
                public string DsEmail {
			get{ return dsEmail ;}
			set{ dsEmail=  string.IsNullOrEmpty(value) ? null : value.Trim() ; }
                }
		/// <summary>
		/// Names the child table and the four columns that together identify one alert row.
		/// </summary>
		[PrimaryKey(TableName = "alerta_email", CollectionKey = new string[]{"nu_cnpj", "dt_ano", "sq_emailResponsavel","sq_alertaEmail"})]
                public System.Data.DataTable AlertaEmail {
			get{ return alertaemail ;}
			set{ alertaemail= value ; }
                }
		/// <summary>
		/// Set by the Completo insert paths once per inserted alert row, so after inserting three
		/// rows it holds the third row's key.
		/// </summary>
		public int SqAlertaEmail { get; set; }
		/// <summary>
		/// Sent as the third parameter by ExcluirCompleto. It is not trimmed, unlike the string
		/// properties above.
		/// </summary>
		public string SgTemplate { get; set; }
		public string NmTemplate { get; set; }
		public int SqSistema { get; set; }
		public string NmSistema { get; set; }
		public string NuDias { get; set; }

		#endregion

		#region Gravar Log Evento
                /// <summary>
                /// Wraps this instance in a Log and records the given event.
                /// </summary>
                private void GravarLogEvento(Evento evento)
                {
			Log log = new Log(this);
			log.Gravar(evento);
                }
		#endregion

		#region Funcoes Basicas
		public void Inserir() 
		{
			// Uses the assigned object or a new one on the Contabilis connection. The
			// non-transactional methods use the parameterless constructor instead.
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis));

			try
			{
				/*********************************
				 * Iniciar Transação
				 * *******************************/
				
				D.IniciarTransacao();

				if (AntesDeInserir != null) AntesDeInserir(D, this);


                // Clears anything left by earlier calls or by the AntesDeInserir handler, so the
                // procedure receives only the parameters below.
                D.Parametros.Clear();

		// Output parameter that receives the generated sequence. A size of 4 matches the byte
		// width of an Int.
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , System.Data.ParameterDirection.Output);
                D.Parametros["@sq_emailresponsavel"].Size = 4; // 4
		D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@nm_responsavel",System.Data.SqlDbType.VarChar , nmResponsavel );
		D._ixvivexAddParametro("@ds_email",System.Data.SqlDbType.VarChar , dsEmail );
                D._ixvivexExecProcedure("dbo.pi_Email_responsavel");

		// Read only after the procedure has run. If it comes back as DBNull, ToString yields an
		// empty string and Convert.ToInt32 throws a FormatException, which the catch below
		// rewraps.
		sqEmailresponsavel = System.Convert.ToInt32(D.Parametros["@sq_emailresponsavel"].Value.ToString());

		// A null table skips the alert inserts, and an empty table runs the loop zero times.
		if(alertaemail != null)
                for(int i = 0; i < alertaemail.Rows.Count; i++)
                {
			// Each row needs its own parameter set, so the previous row's parameters are cleared
			// first.
			D.Parametros.Clear();
		// nu_cnpj and the sequence come from this object and not from the row, so every inserted
		// row attaches to the parent just created.
		D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar , alertaemail.Rows[i]["dt_ano"]);
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , sqEmailresponsavel );
		D._ixvivexAddParametro("@sq_sistema",System.Data.SqlDbType.Int , alertaemail.Rows[i]["sq_sistema"]);
		D._ixvivexAddParametro("@sg_template",System.Data.SqlDbType.VarChar , alertaemail.Rows[i]["sg_template"]);
		D._ixvivexAddParametro("@nu_dias",System.Data.SqlDbType.VarChar , alertaemail.Rows[i]["nu_dias"]);

                // Unlike InserirCompleto, no alert key is read back here.
                D._ixvivexExecProcedure("dbo.pi_email_responsavel_alerta_email");


                }

				/*********************************
				 * Tabelas Dependentes - Após ter inserido o registro PAI
				 * *******************************/

				if (DepoisDeInserir != null) DepoisDeInserir(D, this);

				/*********************************
				 * FINALIZAR TRANSAÇÃO
				 * *******************************/

				D.FinalizarTransacao();

			}
			catch(Exception f)
			{
				// Rethrows a new plain Exception that carries only the message, so callers cannot
				// catch by the original exception type.
				throw new Exception(f.Message);
			}

			finally
			{
				// Runs on success and on failure, including when acessoDados was supplied by the
				// caller.
				D.FecharConexao();
			}

		}

		public void Atualizar()
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis));

			try
			{
				/*********************************
				 * Iniciar Transação
				 * *******************************/
				
				D.IniciarTransacao();

				// Updates the parent row identified by nuCnpj and sqEmailresponsavel before any
				// alert rows are processed.
				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , sqEmailresponsavel );
		D._ixvivexAddParametro("@nm_responsavel",System.Data.SqlDbType.VarChar , nmResponsavel );
		D._ixvivexAddParametro("@ds_email",System.Data.SqlDbType.VarChar , dsEmail );
                D._ixvivexExecProcedure("dbo.pa_Email_responsavel");

				// Alert rows are synchronised only when a current table is present.
				if(alertaemail != null)
                {
					// Compares the baseline with the current table. If Compare reports one
					// removed, two changed and one inserted row, four procedure calls run in that
					// order, all in the same transaction.
					DifferenceTable alertaemailDifference = DifferenceTable.Compare<EmailResponsavel>(alertaemailOriginal ?? CacheDataTable.Instance.getCacheTable("alerta_email"), alertaemail);

					for (int i = 0; i < alertaemailDifference.RemovedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
				// Removed rows take all four key values from the row itself, because the row no
				// longer exists in the current table.
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, alertaemailDifference.RemovedRows.Rows[i]["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, alertaemailDifference.RemovedRows.Rows[i]["dt_ano"]);
                D._ixvivexAddParametro("@sq_emailresponsavel", System.Data.SqlDbType.Int, alertaemailDifference.RemovedRows.Rows[i]["sq_emailresponsavel"]);
                D._ixvivexAddParametro("@sq_alertaemail", System.Data.SqlDbType.Int, alertaemailDifference.RemovedRows.Rows[i]["sq_alertaemail"]);


						D._ixvivexExecProcedure("dbo.pe_email_responsavel_alerta_email");


					}

					// Changed rows send their full key plus the editable columns sq_sistema,
					// sg_template and nu_dias.
					for (int i = 0; i < alertaemailDifference.ChangedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["dt_ano"]);
                D._ixvivexAddParametro("@sq_emailresponsavel", System.Data.SqlDbType.Int, alertaemailDifference.ChangedRows.Rows[i]["sq_emailresponsavel"]);
                D._ixvivexAddParametro("@sq_alertaemail", System.Data.SqlDbType.Int, alertaemailDifference.ChangedRows.Rows[i]["sq_alertaemail"]);
                D._ixvivexAddParametro("@sq_sistema", System.Data.SqlDbType.Int, alertaemailDifference.ChangedRows.Rows[i]["sq_sistema"]);
                D._ixvivexAddParametro("@sg_template", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["sg_template"]);
                D._ixvivexAddParametro("@nu_dias", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["nu_dias"]);


						D._ixvivexExecProcedure("dbo.pa_email_responsavel_alerta_email");


					}

					for (int i = 0; i < alertaemailDifference.InsertedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
				// Inserted rows take nu_cnpj and the sequence from this object rather than from
				// the row, so new rows attach to this parent even if their own key columns are
				// empty.
				D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, alertaemailDifference.InsertedRows.Rows[i]["dt_ano"]);
                D._ixvivexAddParametro("@sq_emailresponsavel", System.Data.SqlDbType.Int, sqEmailresponsavel);
                D._ixvivexAddParametro("@sq_sistema", System.Data.SqlDbType.Int, alertaemailDifference.InsertedRows.Rows[i]["sq_sistema"]);
                D._ixvivexAddParametro("@sg_template", System.Data.SqlDbType.VarChar, alertaemailDifference.InsertedRows.Rows[i]["sg_template"]);
                D._ixvivexAddParametro("@nu_dias", System.Data.SqlDbType.VarChar, alertaemailDifference.InsertedRows.Rows[i]["nu_dias"]);

						D._ixvivexExecProcedure("dbo.pi_email_responsavel_alerta_email");
					}

				}
				/*********************************
				 * FINALIZAR TRANSAÇÃO
				 * *******************************/

				D.FinalizarTransacao();
			}
			catch(Exception f)
			{
				throw new Exception(f.Message);
			}

			finally
			{
				D.FecharConexao();
			}

		}

        /// <summary>
        /// Deletes the parent by nuCnpj and sqEmailresponsavel with a single call and no
        /// transaction. This method sends no deletes for alert rows.
        /// </summary>
        public void Excluir()
        {
            try
            {
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , sqEmailresponsavel );
                D._ixvivexExecProcedure("dbo.pe_Email_responsavel");
            }
            catch(Exception g)
            {
                // Rewraps as a plain Exception that carries only the message.
                throw new Exception(g.Message);
            }
        }

		
		/// <summary>
		/// Loads the alert rows of the parent identified by nuCnpj and sqEmailresponsavel, so both
		/// keys should be set before calling.
		/// </summary>
		public DataTable getAlertaEmail()
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_emailresponsavel", System.Data.SqlDbType.Int, sqEmailresponsavel);
                DataTable dtTemp = D._ixvivexGetDataTable("dbo.pc_Email_responsavel_Alerta_email");
				// Named to match both the cache key and the TableName in the PrimaryKey attribute.
				dtTemp.TableName = "alerta_email";

				// Replaces whatever obterResponsaveis or obterAlertasDias last cached under the
				// same key.
				CacheDataTable.Instance.Add("alerta_email", dtTemp);
				// Copy is a separate table, so edits made to the returned table do not alter this
				// baseline. That separation is what lets the update find differences.
				alertaemailOriginal = dtTemp.Copy();

				return dtTemp;
				
			}
			catch(Exception h)
			{
				throw new Exception(h.Message);
			}
		}

		public DataTable getAlertaEmail(string busca)
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());

				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar , busca );
		D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , sqEmailresponsavel );
                DataTable dtTemp = D._ixvivexGetDataTable("dbo.pc_Email_responsavel_Alerta_email");
				dtTemp.TableName = "alerta_email";

				CacheDataTable.Instance.Add("alerta_email", dtTemp);
				// Resets the update baseline to these filtered rows, so rows that the filter
				// leaves out are absent from the baseline.
				alertaemailOriginal = dtTemp.Copy();

				return dtTemp;
				
			}
			catch(Exception i)
			{
				throw new Exception(i.Message);
			}
		}


		

		/// <summary>
		/// Returns false without touching the database when keys is empty. Otherwise each entry
		/// becomes an "@"+key parameter holding value.ToString(), and a null value throws
		/// NullReferenceException.
		/// </summary>
		public static bool Existe(Hashtable keys)
        {
            bool bRetorno = false;

            if (keys.Count > 0)
            {
		        clsAcessoDados D = new clsAcessoDados();
                foreach (object o in keys.Keys)
                {
                       D._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                // Captures the procedure's return code.
                D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Email_responsavel_Existe");

                // Only a return value of 1 counts as found. Zero or any other value gives false.
                bRetorno = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return bRetorno;
        }

        /// <summary>
        /// Runs a free-text search on pc_Email_responsavel with no key filter.
        /// </summary>
        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
				clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

		        return D._ixvivexGetDataTable("dbo.pc_Email_responsavel");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
				clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
		foreach (object o in keys.Keys)
		{
                       D._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Email_responsavel");
            }
            catch(Exception j)
            {
                throw new Exception(j.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader, which keeps its connection until the caller closes or
        /// disposes it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
				clsAcessoDados D = new clsAcessoDados();

		        D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Email_responsavel");
            }
            catch (Exception k)
            {
                throw new Exception(k.Message);
            }
        }

        /// <summary>
        /// Same as the filtered Consultar, but it returns a reader instead of a filled table.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
				clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
		foreach (object o in keys.Keys)
		{
                       D._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Email_responsavel");
            }
            catch(Exception l)
            {
                throw new Exception(l.Message);
            }
        }

		/// <summary>
		/// Same flow as Inserir, except that each alert row goes through
		/// pd_email_responsavel_alerta_email and its generated key is read back.
		/// </summary>
		public void InserirCompleto() 
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis));

			try
			{
				/*********************************
				 * Iniciar Transação
				 * *******************************/
				
				D.IniciarTransacao();

				if (AntesDeInserir != null) AntesDeInserir(D, this);


                D.Parametros.Clear();

		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , System.Data.ParameterDirection.Output);
                D.Parametros["@sq_emailresponsavel"].Size = 4; // 4
		D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@nm_responsavel",System.Data.SqlDbType.VarChar , nmResponsavel );
		D._ixvivexAddParametro("@ds_email",System.Data.SqlDbType.VarChar , dsEmail );
                D._ixvivexExecProcedure("dbo.pi_Email_responsavel");

		// Assigns through the property, which has the same effect as assigning the field directly.
		SqEmailresponsavel = System.Convert.ToInt32(D.Parametros["@sq_emailresponsavel"].Value.ToString());

		if(alertaemail != null)
                for(int i = 0; i < alertaemail.Rows.Count; i++)
                {
			D.Parametros.Clear();

		// Output parameter for the alert row's generated key. It has to be added again after every
		// Clear.
		D._ixvivexAddParametro("@sq_alertaemail",System.Data.SqlDbType.Int , System.Data.ParameterDirection.Output);
                D.Parametros["@sq_alertaemail"].Size = 4; // 4

		D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar , alertaemail.Rows[i]["dt_ano"]);
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , SqEmailresponsavel );
		D._ixvivexAddParametro("@sq_sistema",System.Data.SqlDbType.Int , alertaemail.Rows[i]["sq_sistema"]);
		D._ixvivexAddParametro("@sg_template",System.Data.SqlDbType.VarChar , alertaemail.Rows[i]["sg_template"]);
		D._ixvivexAddParametro("@nu_dias",System.Data.SqlDbType.VarChar , alertaemail.Rows[i]["nu_dias"]);
                D._ixvivexExecProcedure("dbo.pd_email_responsavel_alerta_email");

		// Overwritten on each row. With no alert rows, SqAlertaEmail keeps whatever value it held
		// before.
		SqAlertaEmail = System.Convert.ToInt32(D.Parametros["@sq_alertaemail"].Value.ToString());

                }

				/*********************************
				 * Tabelas Dependentes - Após ter inserido o registro PAI
				 * *******************************/

				if (DepoisDeInserir != null) DepoisDeInserir(D, this);

				/*********************************
				 * FINALIZAR TRANSAÇÃO
				 * *******************************/

				D.FinalizarTransacao();

			}
			catch(Exception m)
			{
				throw new Exception(m.Message);
			}

			finally
			{
				D.FecharConexao();
			}

		}

		/// <summary>
		/// Same as Atualizar, except that inserted alert rows go through
		/// pd_email_responsavel_alerta_email and their generated key is read back.
		/// </summary>
		public void AtualizarCompleto()
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Contabilis));

			try
			{
				/*********************************
				 * Iniciar Transação
				 * *******************************/
				
				D.IniciarTransacao();

				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , sqEmailresponsavel );
		D._ixvivexAddParametro("@nm_responsavel",System.Data.SqlDbType.VarChar , nmResponsavel );
		D._ixvivexAddParametro("@ds_email",System.Data.SqlDbType.VarChar , dsEmail );
                D._ixvivexExecProcedure("dbo.pa_Email_responsavel");

				if(alertaemail != null)
                {
					// Uses the same baseline rule as Atualizar: the snapshot, or else the cached
					// "alerta_email" table.
					DifferenceTable alertaemailDifference = DifferenceTable.Compare<EmailResponsavel>(alertaemailOriginal ?? CacheDataTable.Instance.getCacheTable("alerta_email"), alertaemail);

					for (int i = 0; i < alertaemailDifference.RemovedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
								D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, alertaemailDifference.RemovedRows.Rows[i]["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, alertaemailDifference.RemovedRows.Rows[i]["dt_ano"]);
                D._ixvivexAddParametro("@sq_emailresponsavel", System.Data.SqlDbType.Int, alertaemailDifference.RemovedRows.Rows[i]["sq_emailresponsavel"]);
                D._ixvivexAddParametro("@sq_alertaemail", System.Data.SqlDbType.Int, alertaemailDifference.RemovedRows.Rows[i]["sq_alertaemail"]);

						D._ixvivexExecProcedure("dbo.pe_email_responsavel_alerta_email");

					}

					for (int i = 0; i < alertaemailDifference.ChangedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["dt_ano"]);
                D._ixvivexAddParametro("@sq_emailresponsavel", System.Data.SqlDbType.Int, alertaemailDifference.ChangedRows.Rows[i]["sq_emailresponsavel"]);
                D._ixvivexAddParametro("@sq_alertaemail", System.Data.SqlDbType.Int, alertaemailDifference.ChangedRows.Rows[i]["sq_alertaemail"]);
                D._ixvivexAddParametro("@sq_sistema", System.Data.SqlDbType.Int, alertaemailDifference.ChangedRows.Rows[i]["sq_sistema"]);
                D._ixvivexAddParametro("@sg_template", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["sg_template"]);
                D._ixvivexAddParametro("@nu_dias", System.Data.SqlDbType.VarChar, alertaemailDifference.ChangedRows.Rows[i]["nu_dias"]);

					D._ixvivexExecProcedure("dbo.pa_email_responsavel_alerta_email");
					}

					for (int i = 0; i < alertaemailDifference.InsertedRows.Rows.Count; i++)
					{
						D.Parametros.Clear();

						// Output parameter for the new alert key, added first on each iteration
						// because the parameters were just cleared.
						D._ixvivexAddParametro("@sq_alertaemail",System.Data.SqlDbType.Int , System.Data.ParameterDirection.Output);
                D.Parametros["@sq_alertaemail"].Size = 4; // 4

						D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, alertaemailDifference.InsertedRows.Rows[i]["dt_ano"]);
                D._ixvivexAddParametro("@sq_emailresponsavel", System.Data.SqlDbType.Int, sqEmailresponsavel);
                D._ixvivexAddParametro("@sq_sistema", System.Data.SqlDbType.Int, alertaemailDifference.InsertedRows.Rows[i]["sq_sistema"]);
                D._ixvivexAddParametro("@sg_template", System.Data.SqlDbType.VarChar, alertaemailDifference.InsertedRows.Rows[i]["sg_template"]);
                D._ixvivexAddParametro("@nu_dias", System.Data.SqlDbType.VarChar, alertaemailDifference.InsertedRows.Rows[i]["nu_dias"]);

						D._ixvivexExecProcedure("dbo.pd_email_responsavel_alerta_email");

						// After several inserted rows, this holds only the last row's key.
						SqAlertaEmail = System.Convert.ToInt32(D.Parametros["@sq_alertaemail"].Value.ToString());

					}

				}
				/*********************************
				 * FINALIZAR TRANSAÇÃO
				 * *******************************/

				D.FinalizarTransacao();
			}
			catch(Exception n)
			{
				throw new Exception(n.Message);
			}

			finally
			{
				D.FecharConexao();
			}

		}



		/// <summary>
		/// Static, so it cannot set alertaemailOriginal. It does replace the "alerta_email" cache
		/// entry, which an update with no snapshot would then use as its baseline.
		/// </summary>
		public static DataTable obterResponsaveis(Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object o in keys.Keys)
				{
					D._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
				}

				// The filter comes entirely from the Hashtable entries, each sent as a string
				// parameter.
				DataTable dtTemp = D._ixvivexGetDataTable("dbo.pd_global_obterResponsaveis");
				dtTemp.TableName = "alerta_email";

				CacheDataTable.Instance.Add("alerta_email", dtTemp);

				return dtTemp;



			}
			catch(Exception o)
			{
				throw new Exception(o.Message);
			}

		}

		/// <summary>
		/// Takes no parameters and neither caches the result nor changes any snapshot.
		/// </summary>
		public static DataTable obterAlertas()
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				return D._ixvivexGetDataTable("dbo.pd_global_obterTipoAlerta");



			}
			catch(Exception p)
			{
				throw new Exception(p.Message);
			}

		}

		/// <summary>
		/// Instance method that resets both the cache entry and alertaemailOriginal, so calling it
		/// after getAlertaEmail changes the baseline that later updates diff against.
		/// </summary>
		public DataTable obterAlertasDias(Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object o in keys.Keys)
				{
					D._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
				}

				DataTable dtTemp = D._ixvivexGetDataTable("dbo.pd_global_obterAlertasDias");
				dtTemp.TableName = "alerta_email";

				CacheDataTable.Instance.Add("alerta_email", dtTemp);
				alertaemailOriginal = dtTemp.Copy();

				return dtTemp;



			}
			catch(Exception q)
			{
				throw new Exception(q.Message);
			}

		}



		/// <summary>
		/// Same contract as Existe, including false for an empty Hashtable and only 1 counting as
		/// found, but it calls pd_Email_responsavel_Existe.
		/// </summary>
		public static bool ExisteCompleto(Hashtable keys)
        {
            bool bRetorno = false;

            if (keys.Count > 0)
            {
		        clsAcessoDados D = new clsAcessoDados();
                foreach (object o in keys.Keys)
                {
                       D._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_Email_responsavel_Existe");

                bRetorno = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return bRetorno;
        }

        /// <summary>
        /// Deletes by nuCnpj, sqEmailresponsavel and SgTemplate with a single call and no
        /// transaction, so SgTemplate must be set before calling.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());

		D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar , nuCnpj );
		D._ixvivexAddParametro("@sq_emailresponsavel",System.Data.SqlDbType.Int , sqEmailresponsavel );
		D._ixvivexAddParametro("@sg_template",System.Data.SqlDbType.VarChar , SgTemplate );
                D._ixvivexExecProcedure("dbo.pd_Email_responsavelExcluir");
            }
            catch(Exception r)
            {
                throw new Exception(r.Message);
            }
        }

		

        #endregion
	}

}
