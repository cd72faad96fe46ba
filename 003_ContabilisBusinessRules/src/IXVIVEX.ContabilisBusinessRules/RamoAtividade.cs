/*
 * Maps an activity-branch record to stored procedures for insert, update, delete, existence check
 * and search. An instance holds the column values, and each write method sends them as named
 * parameters to a procedure through clsAcessoDados. That is either the instance's AcessoDados or a
 * new one. Inserir and the list-based methods wrap their work in a transaction and close the
 * connection in finally. Every write records an Evento through Log built from this instance. The
 * list-based methods reuse the instance's own fields as working storage for each item.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Business object whose fields mirror the parameters of the dbo.*_Ramo_atividade procedures,
	/// with SqRamoatividade and NuCnpj together marked as the key.
	/// </summary>
	public class RamoAtividade
	{
		/// <summary>
		/// Delegate para definição das funções de evento AntesDeInserirEventHandler.
		/// </summary>
		/// <param name="D">Conexão com a banco de dados</param>
		/// <param name="r">Objeto de negócio de dados respectivo ao personagem</param>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, RamoAtividade r);

		/// <summary>
		/// Evento que ocorre antes de inserir do dado no banco de dados
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Delegate para definição das funções de evento DepoisDeInserirEventHandler.
		/// </summary>
		/// <param name="D">Conexão com o banco de dados</param>
		/// <param name="r">Objeto de negócio de dados respectivo ao dado</param>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, RamoAtividade r);

		/// <summary>
		/// Evento que ocorre depois de inserir do dado no banco de dados
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;


		string[] keysName = new string[] { "sq_ramoAtividade", "nu_cnpj" };
		/// <summary>
		/// When null, every data method creates its own clsAcessoDados instead; when set, that
		/// shared object is used, so a caller can run several operations on one connection.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		/// <summary>
		/// Pacote de dados utilizado para acessar o banco de dados.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		/// <summary>
		/// Stays 0 until Inserir overwrites it with the value the insert procedure returns in its
		/// output parameter.
		/// </summary>
		private int sqRamoatividade = 0;
		/// <summary>
		/// Chave primária.
		/// </summary>
		[PrimaryKey]
		public int SqRamoatividade
		{
			get { return sqRamoatividade; }
			set { sqRamoatividade = value; }
		}

		private string nmRamoatividade = null;
		public string NmRamoatividade
		{
			get { return nmRamoatividade; }
			// Null or "" becomes null and anything else is trimmed, so "  Comércio " is stored as
			// "Comércio" while "   " passes the empty check and ends up as "".
			set { nmRamoatividade = (string.IsNullOrEmpty(value) == true ? null: value.Trim()); }
		}

		private string nuCnpj = null;
		/// <summary>
		/// Chave primária.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Same normalisation as the name, so a key of " 123 " is sent to the database as
			// "123".
			set { nuCnpj = (string.IsNullOrEmpty(value) == true ? null: value.Trim()); }
		}

		private double? qtUfmtlf = null;
		public double? QtUfmtlf
		{
			get { return qtUfmtlf; }
			set { qtUfmtlf = value; }
		}

		private double? qtUfmtff = null;
		public double? QtUfmtff
		{
			get { return qtUfmtff; }
			set { qtUfmtff = value; }
		}

		private double? nuPercdescontomei = null;
		public double? NuPercdescontomei
		{
			get { return nuPercdescontomei; }
			set { nuPercdescontomei = value; }
		}

		private double? nuPercdescontome = null;
		public double? NuPercdescontome
		{
			get { return nuPercdescontome; }
			set { nuPercdescontome = value; }
		}

		private double? nuPercdescontoepp = null;
		public double? NuPercdescontoepp
		{
			get { return nuPercdescontoepp; }
			set { nuPercdescontoepp = value; }
		}

		private int? sqTributotlf = null;
		public int? SqTributotlf
		{
			get { return sqTributotlf; }
			set { sqTributotlf = value; }
		}


		#region Métodos auxiliares
		/// <summary>
		/// Passes this instance to Log, so the entry reflects whatever values the fields hold at
		/// the moment of the call.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		#endregion Métodos auxiliares

		#region Métodos de criação, alteração, exclusão e recuperação de dados de tabela
		/// <summary>
		/// Insere o dado no banco de dados.
		/// </summary>
		public void Inserir()
		{
			// The fallback connection is opened with the read-remote/write-remote mode; a
			// caller-supplied AcessoDados is used as is and is still closed in finally.
			clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.LER_REMOTA_GRAVAR_REMOTA));

			try
			{
				dbAux.IniciarTransacao();

				// Handlers run inside the open transaction and receive dbAux, so their database
				// work commits or fails together with the insert.
				if (this.AntesDeInserir != null)
					this.AntesDeInserir(dbAux, this);

				// Clearing here discards any parameters left on a shared dbAux, including ones
				// added by AntesDeInserir handlers, so the procedure receives exactly the list
				// below.
				dbAux.Parametros.Clear();
				// The key is produced by the procedure and comes back through this output
				// parameter; Size 4 matches the four-byte SqlDbType.Int.
				dbAux._ixvivexAddParametro("@sq_ramoatividade", SqlDbType.Int, ParameterDirection.Output);
				dbAux.Parametros["@sq_ramoatividade"].Size = 4;
				dbAux._ixvivexAddParametro("@nm_ramoatividade", SqlDbType.VarChar, nmRamoatividade);
				dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dbAux._ixvivexAddParametro("@qt_ufmtlf", SqlDbType.Float, qtUfmtlf);
				dbAux._ixvivexAddParametro("@qt_ufmtff", SqlDbType.Float, qtUfmtff);
				dbAux._ixvivexAddParametro("@nu_percdescontomei", SqlDbType.Float, nuPercdescontomei);
				dbAux._ixvivexAddParametro("@nu_percdescontome", SqlDbType.Float, nuPercdescontome);
				dbAux._ixvivexAddParametro("@nu_percdescontoepp", SqlDbType.Float, nuPercdescontoepp);
				dbAux._ixvivexAddParametro("@sq_tributotlf", SqlDbType.Int, sqTributotlf);
				dbAux._ixvivexExecProcedure("dbo.pi_Ramo_atividade");

				// The output value is read back only after the procedure has run, so
				// DepoisDeInserir handlers already see the generated key on this instance.
				sqRamoatividade = Convert.ToInt32(dbAux.Parametros["@sq_ramoatividade"].Value.ToString());

				if(this.DepoisDeInserir != null)
					this.DepoisDeInserir(dbAux, this);

				// The log is written only after the commit, so a failure in the procedure or in
				// either event skips it.
				dbAux.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);

			}
			catch (Exception ex)
			{
				// Callers receive a plain Exception carrying only the original message text.
				throw new Exception(ex.Message);
			} finally{ dbAux.FecharConexao(); }
		}
        /// <summary>
        /// Insere vários objetos decurso no banco de dados conforme os itens passados
        /// por parâmetro.
        /// </summary>
        /// <param name="ListRamoAtividade">Lista com os itens a serem inseridos no banco.</param>
        /// <param name="keysExclusao">itens a serem apagados</param>
        public void Inserir(List<RamoAtividade> ListRamoAtividade,Hashtable keysExclusao)
        {
            // Same connection choice as the single Inserir: the assigned AcessoDados or a new
            // read-remote/write-remote connection.
            clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.LER_REMOTA_GRAVAR_REMOTA));

            try
            {
                
                dbAux.IniciarTransacao();
                // Deletion runs first and inside the same transaction, so replacing a set of rows
                // happens as one unit; an empty table skips the delete procedure entirely.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each table key becomes a parameter name with "@" prepended and its value
                        // sent as text, so a key "nu_cnpj" with value 123 becomes @nu_cnpj =
                        // "123".
                        dbAux._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dbAux._ixvivexExecProcedure("dbo.pe_Ramo_atividade");
                }
                for (int c = 0; c < ListRamoAtividade.Count; c++)
                {
                    // Cleared per item so each call to the insert procedure gets only the current
                    // item's parameters and a fresh output slot.
                    dbAux.Parametros.Clear();
                    dbAux._ixvivexAddParametro("@sq_ramoatividade", SqlDbType.Int, ParameterDirection.Output);
                    dbAux.Parametros["@sq_ramoatividade"].Size = 4;

                    // Each item's values are copied into this instance's fields before being sent,
                    // so after the loop these fields hold the last item's values.
                    nmRamoatividade = (ListRamoAtividade[c].NmRamoatividade);
                    nuCnpj = (ListRamoAtividade[c].NuCnpj);
                    qtUfmtlf = (ListRamoAtividade[c].QtUfmtlf);
                    qtUfmtff = (ListRamoAtividade[c].QtUfmtff);
                    nuPercdescontomei = (ListRamoAtividade[c].NuPercdescontomei);
                    nuPercdescontome = (ListRamoAtividade[c].NuPercdescontome);
                    nuPercdescontoepp = (ListRamoAtividade[c].NuPercdescontoepp);
                    sqTributotlf = (ListRamoAtividade[c].SqTributotlf);

                    dbAux._ixvivexAddParametro("@nm_ramoatividade", SqlDbType.VarChar, nmRamoatividade);
                    dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dbAux._ixvivexAddParametro("@qt_ufmtlf", SqlDbType.Float, qtUfmtlf);
                    dbAux._ixvivexAddParametro("@qt_ufmtff", SqlDbType.Float, qtUfmtff);
                    dbAux._ixvivexAddParametro("@nu_percdescontomei", SqlDbType.Float, nuPercdescontomei);
                    dbAux._ixvivexAddParametro("@nu_percdescontome", SqlDbType.Float, nuPercdescontome);
                    dbAux._ixvivexAddParametro("@nu_percdescontoepp", SqlDbType.Float, nuPercdescontoepp);
                    dbAux._ixvivexAddParametro("@sq_tributotlf", SqlDbType.Int, sqTributotlf);
                    dbAux._ixvivexExecProcedure("dbo.pi_Ramo_atividade");
                    // Logged per item inside the transaction, with the fields currently holding
                    // that item's values.
                    GravarLogEvento(Evento.Inserir);
                }
                // One commit covers the optional delete and every insert; with an empty list and
                // an empty table the transaction begins and ends with no procedure run.
                dbAux.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally { dbAux.FecharConexao(); }
        }

		/// <summary>
		/// Atualiza o dado no banco de dados.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// No transaction is opened here and the connection is not closed in this method;
				// the update goes straight through dbAux.
				clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados());

				// The update procedure receives the full column set, with the sequence key
				// identifying the row to change.
				dbAux._ixvivexAddParametro("@sq_ramoatividade", SqlDbType.Int, sqRamoatividade);
				dbAux._ixvivexAddParametro("@nm_ramoatividade", SqlDbType.VarChar, nmRamoatividade);
				dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dbAux._ixvivexAddParametro("@qt_ufmtlf", SqlDbType.Float, qtUfmtlf);
				dbAux._ixvivexAddParametro("@qt_ufmtff", SqlDbType.Float, qtUfmtff);
				dbAux._ixvivexAddParametro("@nu_percdescontomei", SqlDbType.Float, nuPercdescontomei);
				dbAux._ixvivexAddParametro("@nu_percdescontome", SqlDbType.Float, nuPercdescontome);
				dbAux._ixvivexAddParametro("@nu_percdescontoepp", SqlDbType.Float, nuPercdescontoepp);
				dbAux._ixvivexAddParametro("@sq_tributotlf", SqlDbType.Int, sqTributotlf);
				dbAux._ixvivexExecProcedure("dbo.pa_Ramo_atividade");
				GravarLogEvento(Evento.Atualizar);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Apaga o dado de chave primária no banco de dados.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados());

				// Both parts of the key are sent, matching the pair marked PrimaryKey.
				dbAux._ixvivexAddParametro("@sq_ramoatividade", SqlDbType.Int, sqRamoatividade);
				dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dbAux._ixvivexExecProcedure("dbo.pe_Ramo_atividade");
                GravarLogEvento(Evento.Excluir);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Apaga o dado de chave primária no banco de dados.
        /// </summary>
        /// <param name="ListRamoAtividade">Lista de itens a ser excluida</param>
        public void Excluir(List<RamoAtividade> ListRamoAtividade)
        {
            // Same connection choice as the inserts; all deletions share one transaction and one
            // commit.
            clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.LER_REMOTA_GRAVAR_REMOTA));
            try
            {
                dbAux.IniciarTransacao();

                for (int c = 0; c < ListRamoAtividade.Count; c++)
                {
                    dbAux.Parametros.Clear();

                    // Key values are copied into this instance's fields, so after the loop
                    // SqRamoatividade and NuCnpj hold the last item's key.
                    sqRamoatividade = (ListRamoAtividade[c].SqRamoatividade);
                    nuCnpj = (ListRamoAtividade[c].NuCnpj);

                    dbAux._ixvivexAddParametro("@sq_ramoatividade", SqlDbType.Int, sqRamoatividade);
                    dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dbAux._ixvivexExecProcedure("dbo.pe_Ramo_atividade");
                    GravarLogEvento(Evento.Excluir);
                }
                dbAux.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally { dbAux.FecharConexao(); }
        }

		/// <summary>
		/// Pesquisa a existência do dado de chave primária no banco de dados.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool blnRetorno = false;

			// With no keys the method returns false without creating a connection or calling the
			// database.
			if (keys.Count > 0)
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					dbAux._ixvivexAddParametro("@" + key.ToString(),  keys[key].ToString());
				}

				// The procedure's return code is captured as a bit-typed return-value parameter.
				dbAux._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				dbAux._ixvivexExecProcedure("dbo.pc_Ramo_atividade_Existe");
				// Only a return value whose text is "1" counts as existing; any other value gives
				// false.
				blnRetorno = (dbAux.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return blnRetorno;
		}

		/// <summary>
		/// Busca todo o dados registradas no banco de dados.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return dbAux._ixvivexGetDataTable("dbo.pc_Ramo_atividade");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Busca na base de dados o dado de chave primária informada.
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					dbAux._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return dbAux._ixvivexGetDataTable("dbo.pc_Ramo_atividade");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Busca todo os dados registradas no banco de dados.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return dbAux._ixvivexGetDataReader("dbo.pc_Ramo_atividade");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Busca na base de dados o dado de chave primária informada.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					dbAux._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return dbAux._ixvivexGetDataReader("dbo.pc_Ramo_atividade");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
         
		#endregion Métodos de criação, alteração, exclusão e recuperação de dados de tabela

	}
}
