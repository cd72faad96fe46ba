/*
 * Saves a sector record, keyed by CNPJ and sector sequence, and its child service-type rows by
 * passing field values as parameters to stored procedures through a clsAcessoDados instance.
 * Instance methods insert, update or delete the record. The "Completo" variants call global
 * procedures and then run ReplicarSetoresParaFundos on the same connection by setting the
 * AcessoDados field for the length of that call. getSetorAtendimento puts the child rows it reads
 * into a process-wide cache under "setor_atendimento", and Atualizar compares that cached table
 * with the SetorAtendimento property to pick which rows to delete, update or insert, so the read
 * has to come before the update. Static methods build parameters from Hashtable keys and query
 * without needing an instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
 
namespace _ixvivex.ContabilisBusinessRules
{
	public class Setor
	{
		#region Metodos

       
        /// <summary>
        /// Column names of the two key fields, the same pair the NuCnpj and SqSetor properties mark
        /// with PrimaryKey.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "sq_setor" };
		/// <summary>
		/// When set, instance methods use this connection instead of creating one, so their
		/// procedures join whatever transaction it carries. The methods that close their connection
		/// in finally also close this shared one.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		
		#region Declaração de Variáveis

		private string nuCnpj = null;
		private int sqSetor;
		private Nullable<int> nuSetor;
		private string nmSetor = null;
		private string nuCpffunc = null;
		private string nuMatricula = null;
		private bool flSetoratendimento;
		private string cdCnes = null;
		private Nullable<DateTime> dtDesativacao;
		/// <summary>
		/// Child rows read by column name: sq_tipoatendimento and dt_desativacao, plus nu_cnpj and
		/// sq_setor in the update paths.
		/// </summary>
		private DataTable setoratendimento;
		private string dtAno = null;
        private string cdOrgao;
        private string cdUnidOrcamentaria;

		#endregion

       
        #region Construtor
        public Setor()
		{
		}
		#endregion

        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }
        #region Propriedades
        [PrimaryKey()]
		public string NuCnpj
		{
			get { return nuCnpj; }
            // Null and "" are both stored as null, and other values are trimmed, so " 123 "
            // becomes "123". A value of only spaces trims to "" and is not turned into null.
            set { this.nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		[PrimaryKey()]
		public int SqSetor
		{
			get { return sqSetor; }
			set { sqSetor = value; }
		}
		public Nullable<int> NuSetor
		{
			get { return nuSetor; }
			set { nuSetor = value; }
		}
		public string NmSetor
		{
			get { return nmSetor; }
			set { nmSetor = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		public string NuCpffunc
		{
			get { return nuCpffunc; }
			set { nuCpffunc = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		public string NuMatricula
		{
			get { return nuMatricula; }
			set { nuMatricula = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		public bool FlSetoratendimento
		{
			get { return flSetoratendimento; }
			set { flSetoratendimento = value; }
		}
		public string CdCnes
		{
			get { return cdCnes; }
			set { cdCnes = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
		}
		public Nullable<DateTime> DtDesativacao
		{
			get { return dtDesativacao; }
			set { dtDesativacao = value; }
		}
		/// <summary>
		/// The attribute names the child table and the three columns that identify one of its rows.
		/// </summary>
		[PrimaryKey(TableName = "setor_atendimento", CollectionKey = new string[] { "nu_cnpj", "sq_setor", "sq_tipoAtendimento" })]
		public DataTable SetorAtendimento
		{
			get { return setoratendimento; }
			set { setoratendimento = value; }
		}
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public bool FlResponsavel { get; set; }
        /// <summary>
        /// Stored exactly as given, without the trimming the other string properties apply. It is
        /// sent to the responsible-check procedure.
        /// </summary>
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = value; }
        }
        public string CdUnidOrcamentaria
        {
            get { return cdUnidOrcamentaria; }
            set { cdUnidOrcamentaria = value; }
        }

		#endregion
		
        #region Eventos
        /// <summary>
        /// Both events are raised inside Inserir and InserirCompleto with the open, transactional
        /// connection, so a handler's own procedures commit or fail together with the insert.
        /// AntesDeInserir runs before SqSetor has been generated.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Setor s);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Setor s);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion


        /// <summary>
        /// Wraps this instance in a Log and records the event. It is called only after a write
        /// succeeds, so a failed write is not logged.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #region Operações CRUD
		public void Inserir()
		{
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
			try
			{
                // The transaction starts before AntesDeInserir, so work done by handlers is part
                // of it.
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

				// Clearing here drops any parameters a handler left behind, so pi_Setor receives
				// only the ones below.
				D.Parametros.Clear();
				// Output parameter sized to the 4 bytes of an int. The procedure writes the new
				// key into it.
				D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, ParameterDirection.Output); D.Parametros["@sq_setor"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@nu_setor", SqlDbType.Int, nuSetor);
				D._ixvivexAddParametro("@nm_setor", SqlDbType.VarChar, nmSetor);
				D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				D._ixvivexAddParametro("@fl_setoratendimento", SqlDbType.Bit, flSetoratendimento);
				D._ixvivexAddParametro("@cd_cnes", SqlDbType.VarChar, cdCnes);
				D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Setor");
                // Must be read before the child loop, which uses sqSetor. For example, if the
                // output comes back as 17, every child row below is inserted under sector 17.
                this.sqSetor = Convert.ToInt32(D.Parametros["@sq_setor"].Value.ToString());

				// With a null table no child rows are written. With an empty table the loop runs
				// zero times.
				if (setoratendimento != null)
				{
					for (int i = 0; i < setoratendimento.Rows.Count; i++)
                    {
                        // Cleared for each row so that every call to the procedure carries only
                        // that row's values.
                        D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
						D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, setoratendimento.Rows[i]["sq_tipoatendimento"]);
						D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, setoratendimento.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_setor_setor_atendimento");
					}
				}

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // Commits before logging. An exception thrown by GravarLogEvento still reaches the
                // caller, even though the data is already committed.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Insercao);
			}
			catch(Exception E){
                // The caller gets a new plain Exception that keeps only the message. The original
                // exception type and stack trace are not carried over.
                throw new Exception(E.Message);
			}
            finally
            {
                // Runs on success and on failure, and also closes a connection that was supplied
                // through AcessoDados.
                D.FecharConexao();
            }
		}

		public void Atualizar()
		{
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
			try
			{
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
				D._ixvivexAddParametro("@nu_setor", SqlDbType.Int, nuSetor);
				D._ixvivexAddParametro("@nm_setor", SqlDbType.VarChar, nmSetor);
				D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				D._ixvivexAddParametro("@fl_setoratendimento", SqlDbType.Bit, flSetoratendimento);
				D._ixvivexAddParametro("@cd_cnes", SqlDbType.VarChar, cdCnes);
				D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                // Updates the parent row before the child rows, all inside the same transaction.
                D._ixvivexExecProcedure("dbo.pa_Setor");

				if (setoratendimento != null)
				{
					// The baseline is the table that getSetorAtendimento last cached, compared
					// with the current property. RemovedRows are deleted with pe_, ChangedRows are
					// updated with pa_, and InsertedRows are inserted with pi_, in that order.
					DifferenceTable diff_SetorAtendimento = DifferenceTable.Compare<Setor>(CacheDataTable.Instance.getCacheTable("setor_atendimento"), setoratendimento);
					
					for (int i = 0; i < diff_SetorAtendimento.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        // Deleted and changed rows take their keys from the row itself, not from
                        // this instance.
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff_SetorAtendimento.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, diff_SetorAtendimento.RemovedRows.Rows[i]["sq_setor"]);
                        D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, diff_SetorAtendimento.RemovedRows.Rows[i]["sq_tipoatendimento"]);
                        D._ixvivexExecProcedure("dbo.pe_setor_setor_atendimento");
					}

					for (int i = 0; i < diff_SetorAtendimento.ChangedRows.Rows.Count; i++)
					{
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff_SetorAtendimento.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, diff_SetorAtendimento.ChangedRows.Rows[i]["sq_setor"]);
                        D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, diff_SetorAtendimento.ChangedRows.Rows[i]["sq_tipoatendimento"]);
						D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diff_SetorAtendimento.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pa_setor_setor_atendimento");
					}

					for (int i = 0; i < diff_SetorAtendimento.InsertedRows.Rows.Count; i++)
					{
                        D.Parametros.Clear();
						// Inserted rows take their CNPJ and sector from this instance, so they
						// attach to this sector whatever key values the row holds.
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
						D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, diff_SetorAtendimento.InsertedRows.Rows[i]["sq_tipoatendimento"]);
						D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diff_SetorAtendimento.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pi_setor_setor_atendimento");
					}
				}

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
			}
			catch(Exception E){
                throw new Exception(E.Message);
			}
            finally
            {
                D.FecharConexao();
            }
		}

		/// <summary>
		/// Deletes by the two-part key with pe_Setor and then logs the deletion. This method opens
		/// no transaction.
		/// </summary>
		public void Excluir()
		{
			try{
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
				
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
                D._ixvivexExecProcedure("dbo.pe_Setor");
                GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception E){
				throw new Exception(E.Message);
			}
		}
		#endregion

		#region Operações Sem CRUD
		/// <summary>
		/// Loads the child service rows of this sector and names the table so it matches the cache
		/// key. It then stores the table in the shared CacheDataTable, where Atualizar reads it
		/// back as the baseline.
		/// </summary>
		public DataTable getSetorAtendimento()
		{
			try{
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Setor_Setor_atendimento");
                dt.TableName = "setor_atendimento";
                CacheDataTable.Instance.Add("setor_atendimento", dt);
                return dt;
			}
			catch(Exception E){
				throw new Exception (E.Message);
			}
		}

		public DataTable getSetorAtendimento(string busca)
		{
			try{
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);

                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Setor_Setor_atendimento");
                dt.TableName = "setor_atendimento";
                CacheDataTable.Instance.Add("setor_atendimento", dt);
                return dt;
			}
			catch(Exception E){
				throw new Exception (E.Message);
			}
		}
        #endregion

		#region Operações Estaticas
		public static bool Existe(Hashtable keys){
			bool retorno = false;
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados(); 
				foreach(object Key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue); 
				D._ixvivexExecProcedure("dbo.pc_Setor_Existe");
                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return retorno; 
		}
		/// <summary>
		/// Free-text search over sectors through pc_Setor.
		/// </summary>
		public static DataTable Consultar(string busca){
			try{
				clsAcessoDados D = new clsAcessoDados(); 
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Setor");
			}
			catch(Exception E){
				throw new Exception (E.Message);
			}
		}
		public static DataTable Consultar(string busca, Hashtable keys){
			try{
				clsAcessoDados D = new clsAcessoDados(); 
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object Key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pc_Setor");
			}
			catch(Exception E){
				throw new Exception (E.Message);
			}
		}
		/// <summary>
		/// Returns the open reader for the caller to read and close. This method does not close the
		/// connection it creates.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca){
			try{
				clsAcessoDados D = new clsAcessoDados(); 
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Setor");
			}
			catch(Exception E){
				throw new Exception (E.Message);
			}
		}
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys){
			try{
				clsAcessoDados D = new clsAcessoDados(); 
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object Key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
				}
				return D._ixvivexGetDataReader("dbo.pc_Setor");
			}
			catch(Exception E){
				throw new Exception (E.Message);
			}
		}
        /// <summary>
        /// Same parameter scheme as Consultar, sent to a different global procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Global_ConsSetor");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Sends only the Hashtable entries, with no search text.
        /// </summary>
        public static DataTable ConsultarSetorPorLotacao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Global_ConsSetorLotacao");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Returns the nu_cpfFunc column of every row as a string. When the procedure returns no
        /// rows, the list is empty rather than null.
        /// </summary>
        public static List<String> getNuCpfFuncionario(string nuCnpj, string dtAno, string cdOrgao, string cdUnidOrcamentaria, int sqSetor)
        {
            SqlDataReader RD = null;
            List<String> resultado = new List<string>();
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, cdOrgao);
                D._ixvivexAddParametro("@cd_unidOrcamentaria", SqlDbType.VarChar, cdUnidOrcamentaria);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
                RD = D._ixvivexGetDataReader("pd_Global_ObterCpfUsuarioPorSetor");
                if (RD.HasRows)
                {
                    while (RD.Read())
                    {
                        resultado.Add(RD["nu_cpfFunc"].ToString()); 
                    }
                }
                return resultado;
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                // The reader is closed here whether the loop finished or threw. A reader that was
                // never obtained is skipped.
                if (RD != null && (!RD.IsClosed))
                {
                    RD.Close();
                }
            }
        }
		#endregion

        #region Operações Globais
        /// <summary>
        /// Inserts through the global procedure, which takes no sector number or CNES code and
        /// writes no child rows. Replication then runs inside the same transaction.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, ParameterDirection.Output); D.Parametros["@sq_setor"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nm_setor", SqlDbType.VarChar, nmSetor);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@fl_setorAtendimento", SqlDbType.Bit, flSetoratendimento);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pd_Global_InserirSetor");
                this.sqSetor = Convert.ToInt32(D.Parametros["@sq_setor"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // Lends the open transactional connection to ReplicarSetoresParaFundos, which uses
                // AcessoDados when it is set, and then clears the field again.
                this.acessoDados = D;

                ReplicarSetoresParaFundos();

                this.acessoDados = null;
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates through the global procedure and then replicates on the same connection. No
        /// child rows are written.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
                D._ixvivexAddParametro("@nu_setor", SqlDbType.Int, nuSetor);
                D._ixvivexAddParametro("@nm_setor", SqlDbType.VarChar, nmSetor);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@fl_setorAtendimento", SqlDbType.Bit, flSetoratendimento);
                D._ixvivexExecProcedure("dbo.pd_Global_AlterarSetor");
                this.acessoDados = D;
                ReplicarSetoresParaFundos();
                this.acessoDados = null;
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Unlike Excluir, this also sends the year, and it opens no transaction.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
                D._ixvivexExecProcedure("dbo.pd_Global_ExcluirSetor");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Copies this sector to the funds for the year. Run on its own, it creates a connection.
        /// When called from InserirCompleto or AtualizarCompleto, it runs inside their transaction.
        /// </summary>
        public void ReplicarSetoresParaFundos()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                // Needed because a shared connection still holds the previous procedure's
                // parameters.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
                D._ixvivexExecProcedure("pd_Global_ReplicarSetoresParaFundos");

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Requires the keys nu_cnpj, sq_setor and fl_setorAtendimento. The flag is parsed with
        /// Convert.ToBoolean, so "True" and "false" work, but "1" throws and is rethrown as a plain
        /// Exception.
        /// </summary>
        public static void SetorOnlinePadrao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"].ToString());
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, Convert.ToInt32(keys["sq_setor"].ToString()));
                D._ixvivexAddParametro("@fl_setorAtendimento", SqlDbType.Bit, Convert.ToBoolean(keys["fl_setorAtendimento"].ToString()));
                D._ixvivexExecProcedure("dbo.pd_SetorOnlinePadrao");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Returns the procedure's rows instead of a bool, leaving the caller to decide from them.
        /// </summary>
        public static DataTable ExisteSetorAtendimento(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_MunicipioOnLine_SetorAtendimento_Existe");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        public static DataTable obterSetorAtendimento(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object Key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + Key.ToString(), keys[Key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Global_ObterSetorAtendimento");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Always opens its own connection and ignores AcessoDados. It deletes the child rows for
        /// the CNPJ and year and then inserts every row of the table again, taking each row's
        /// sector from the row, so one table can cover several sectors.
        /// </summary>
        public void AtualizarSetorAtendimento()
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                // A null table leaves the rows untouched. The transaction is still committed and
                // the change is still logged.
                if (setoratendimento != null)
                {  
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexExecProcedure("dbo.pd_Global_ExcluirSetorAtendimento");

                    for (int i = 0; i < setoratendimento.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        // Values are sent as VarChar even where the column holds numbers or dates.
                        D._ixvivexAddParametro("@sq_setor", SqlDbType.VarChar, setoratendimento.Rows[i]["sq_setor"]);
                        D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.VarChar, setoratendimento.Rows[i]["sq_tipoatendimento"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.VarChar, setoratendimento.Rows[i]["dt_desativacao"]);
                        D._ixvivexExecProcedure("dbo.pd_Global_InserirSetorAtendimento");
                    }
                }

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Returns true when the procedure yields at least one row for this sector, year, organ and
        /// budget unit. The read is wrapped in a transaction, and the connection is closed in
        /// finally.
        /// </summary>
        public bool ExisteResponsavel()
        {
            clsAcessoDados D = new clsAcessoDados();
            DataTable dt = null;
            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, sqSetor);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, cdOrgao);
                D._ixvivexAddParametro("@cd_unidOrcamentaria", SqlDbType.VarChar, cdUnidOrcamentaria);
                dt = D._ixvivexGetDataTable("dbo.pd_Global_ExisteResponsavel");

                D.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                D.FecharConexao();
            }

            return (dt != null && dt.Rows.Count > 0);
        }
        #endregion

        #endregion
	}
}
