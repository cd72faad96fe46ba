/*
 * Saves a commission record and its two child tables, activities and candidates, through stored
 * procedures called on a clsAcessoDados object. Inserir runs the parent insert and reads back the
 * generated sequence number. It then inserts every child row with that number, all between
 * IniciarTransacao and FinalizarTransacao, and raises the before and after events inside that
 * span. Atualizar updates the parent, then compares each child table with a baseline and issues
 * delete, update and insert calls for the differences. The get methods load a child table,
 * register it in CacheDataTable and keep a private copy; that copy becomes the baseline, so they
 * should run before the caller edits the tables. Static methods look up or check records by search
 * text or by a hashtable of key values.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ComissaoCipa
	{
		/// <summary>
		/// Raised after IniciarTransacao on the same clsAcessoDados, so a handler can run its own
		/// commands inside the transaction; any parameters it leaves behind are cleared before the
		/// parent insert.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ComissaoCipa c);
		public event AntesDeInserirEventHandler AntesDeInserir;
		/// <summary>
		/// Raised after every child row is written but before FinalizarTransacao, so handlers
		/// already see sqComissaocipa holding the generated key.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ComissaoCipa c);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		private string[] keysName = { "nu_cnpj", "sq_comissaoCipa" };
		/// <summary>
		/// When null, each instance method builds its own clsAcessoDados. When set, the caller's
		/// object is used, and Inserir and Atualizar close its connection in their finally blocks.
		/// </summary>
		clsAcessoDados acessoDados = null;

		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		string nuCnpj = null;
		[PrimaryKeyAttribute]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Empty or null input becomes null and anything else is trimmed. For example, " 123 "
			// becomes "123" and "" becomes null, but "   " becomes "" rather than null, because
			// IsNullOrEmpty does not treat whitespace as empty.
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		/// <summary>
		/// Overwritten by Inserir with the value returned by the insert procedure; Atualizar,
		/// Excluir and the get methods send whatever it holds.
		/// </summary>
		int sqComissaocipa;
		[PrimaryKeyAttribute]
		public int SqComissaocipa
		{
			get { return sqComissaocipa; }
			set { sqComissaocipa = value; }
		}

		string dsAnotacao = null;
		public string DsAnotacao
		{
			get { return dsAnotacao; }
			set { dsAnotacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		DateTime dtIniciomandato;
		/// <summary>
		/// If never assigned this stays DateTime.MinValue, and that value is passed to the
		/// procedures as is.
		/// </summary>
		public DateTime DtIniciomandato
		{
			get { return dtIniciomandato; }
			set { dtIniciomandato = value; }
		}

		DateTime dtFimmandato;
		public DateTime DtFimmandato
		{
			get { return dtFimmandato; }
			set { dtFimmandato = value; }
		}

		// <summary>
		// Dados dos campos das colunas da tabela atividade cipa
		// </summary>
		private DataTable atividadecipa;
		/// <summary>
		/// A copy of the last table loaded by getAtividadeCipa; Atualizar compares against it. It
		/// is null until a load runs, and then Atualizar falls back to the shared cache entry.
		/// </summary>
		private DataTable atividadecipaCarregada;
		/// <summary>
		/// The attribute records the child table name and its key columns: company number, activity
		/// sequence and commission sequence.
		/// </summary>
		[PrimaryKeyAttribute(TableName = "atividade_cipa", CollectionKey = new string[] { "nu_cnpj", "sq_atividadeCipa", "sq_comissaoCipa" })]
		public DataTable AtividadeCipa
		{
			get
			{
				return atividadecipa;
			}
			set
			{
				atividadecipa = value;
			}
		}


		// <summary>
		// Dados dos campos das colunas da tabela candidato cipa
		// </summary>
		private DataTable candidatocipa;
		/// <summary>
		/// Candidate counterpart of atividadecipaCarregada; both getCandidatoCipa and
		/// getCandidatoCipaCompleto set it.
		/// </summary>
		private DataTable candidatocipaCarregada;
		[PrimaryKeyAttribute(TableName = "candidato_cipa", CollectionKey = new string[] { "nu_cnpj", "sq_candidatoCipa", "sq_comissaoCipa" })]
		public DataTable CandidatoCipa
		{
			get
			{
				return candidatocipa;
			}
			set
			{
				candidatocipa = value;
			}
		}

		/// <summary>
		/// Called only after the data calls succeed, and after FinalizarTransacao in Inserir and
		/// Atualizar, so a failed operation writes no log entry.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		public void Inserir()
		{
			clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
				acesso.IniciarTransacao();

				if (AntesDeInserir != null)
					AntesDeInserir(acesso, this);

				// Removes anything the AntesDeInserir handler added, so the parent procedure
				// receives only its own five parameters.
				acesso.Parametros.Clear();

				// apenas dados da tabela principal
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, ParameterDirection.Output);
				// An output parameter needs an explicit size; 4 bytes is the width of an Int.
				acesso.Parametros["@sq_comissaocipa"].Size = 4;
				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@ds_anotacao", SqlDbType.VarChar, dsAnotacao);
				acesso._ixvivexAddParametro("@dt_iniciomandato", SqlDbType.DateTime, dtIniciomandato);
				acesso._ixvivexAddParametro("@dt_fimmandato", SqlDbType.DateTime, dtFimmandato);

				acesso._ixvivexExecProcedure("dbo.pi_Comissao_cipa");


				// The generated key goes through ToString before conversion. If the procedure
				// leaves the output unset, DBNull becomes "", Convert.ToInt32 throws, and the
				// catch block rethrows before any child row is written.
				sqComissaocipa = Convert.ToInt32(acesso.Parametros["@sq_comissaocipa"].Value.ToString());
				// tabela atividade_cipa
				if (AtividadeCipa != null)
				{
					for (int i = 0; i < AtividadeCipa.Rows.Count; i++)
					{
						// Parameters build up on the shared object, so each row clears the
						// previous call's set before adding its own.
						acesso.Parametros.Clear();

						// Each child row is tied to this object's nu_cnpj and the newly generated
						// sqComissaocipa, whatever key values the row itself holds.
						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);
						acesso._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, AtividadeCipa.Rows[i]["dt_criacao"]);
						acesso._ixvivexAddParametro("@dt_realizacao", SqlDbType.DateTime, AtividadeCipa.Rows[i]["dt_realizacao"]);
						acesso._ixvivexAddParametro("@ds_atividade", SqlDbType.VarChar, AtividadeCipa.Rows[i]["ds_atividade"]);
						acesso._ixvivexAddParametro("@ds_recursoutilizado", SqlDbType.VarChar, AtividadeCipa.Rows[i]["ds_recursoutilizado"]);

						acesso._ixvivexExecProcedure("dbo.pi_comissao_cipa_atividade_cipa");
					}
				}

				// tabela candidato_cipa
				if (CandidatoCipa != null)
				{
					for (int i = 0; i < CandidatoCipa.Rows.Count; i++)
					{
						acesso.Parametros.Clear();

						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);
						acesso._ixvivexAddParametro("@sq_funcaocipa", SqlDbType.Int, CandidatoCipa.Rows[i]["sq_funcaocipa"]);
						acesso._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, CandidatoCipa.Rows[i]["nu_matricula"]);
						acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, CandidatoCipa.Rows[i]["nu_cpffunc"]);
						acesso._ixvivexAddParametro("@qt_votos", SqlDbType.Int, CandidatoCipa.Rows[i]["qt_votos"]);
						acesso._ixvivexAddParametro("@dt_nomeacao", SqlDbType.DateTime, CandidatoCipa.Rows[i]["dt_nomeacao"]);
						acesso._ixvivexAddParametro("@dt_afastamento", SqlDbType.DateTime, CandidatoCipa.Rows[i]["dt_afastamento"]);

						acesso._ixvivexExecProcedure("dbo.pi_comissao_cipa_candidato_cipa");
					}
				}

				if (DepoisDeInserir != null)
					DepoisDeInserir(acesso, this);

				acesso.FinalizarTransacao();

				GravarLogEvento(Evento.Incluir);
			}
			catch (Exception ex)
			{
				// The caller receives a plain Exception carrying only the message text; the
				// original exception object is not attached.
				throw new Exception(ex.Message);
			}
			finally
			{
				// Runs on success and on failure, and closes the connection even when it belongs
				// to a caller-supplied acessoDados.
				acesso.FecharConexao();
			}
		}

		public void Atualizar()
		{
			clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
				acesso.IniciarTransacao();

				// apenas dados da tabela principal
				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);
				acesso._ixvivexAddParametro("@ds_anotacao", SqlDbType.VarChar, dsAnotacao);
				acesso._ixvivexAddParametro("@dt_iniciomandato", SqlDbType.DateTime, dtIniciomandato);
				acesso._ixvivexAddParametro("@dt_fimmandato", SqlDbType.DateTime, dtFimmandato);

				acesso._ixvivexExecProcedure("dbo.pa_Comissao_cipa");

				// tabela atividade_cipa
				if (AtividadeCipa != null)
				{
					// Uses the private snapshot if a get method ran, otherwise the cache entry of
					// the same table name. Compare splits the difference into RemovedRows,
					// ChangedRows and InsertedRows.
					DifferenceTable diff = DifferenceTable.Compare<ComissaoCipa>(atividadecipaCarregada ?? CacheDataTable.Instance.getCacheTable("atividade_cipa"), AtividadeCipa);

					// Deletes use the key values stored in each removed row, and they run before
					// the updates and inserts for this table.
					for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
					{
						acesso.Parametros.Clear();

						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
						acesso._ixvivexAddParametro("@sq_atividadecipa", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_atividadecipa"]);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_comissaocipa"]);

						acesso._ixvivexExecProcedure("dbo.pe_comissao_cipa_atividade_cipa");
					}

					// Updates send the row's own three key columns along with every editable
					// column.
					for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
					{
						acesso.Parametros.Clear();

						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
						acesso._ixvivexAddParametro("@sq_atividadecipa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_atividadecipa"]);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_comissaocipa"]);
						acesso._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_criacao"]);
						acesso._ixvivexAddParametro("@dt_realizacao", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_realizacao"]);
						acesso._ixvivexAddParametro("@ds_atividade", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["ds_atividade"]);
						acesso._ixvivexAddParametro("@ds_recursoutilizado", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["ds_recursoutilizado"]);

						acesso._ixvivexExecProcedure("dbo.pa_comissao_cipa_atividade_cipa");
					}

					// New rows take nu_cnpj and sq_comissaocipa from this object rather than from
					// the row, and send no sq_atividadecipa.
					for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
					{
						acesso.Parametros.Clear();

						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);
						acesso._ixvivexAddParametro("@dt_criacao", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_criacao"]);
						acesso._ixvivexAddParametro("@dt_realizacao", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_realizacao"]);
						acesso._ixvivexAddParametro("@ds_atividade", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["ds_atividade"]);
						acesso._ixvivexAddParametro("@ds_recursoutilizado", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["ds_recursoutilizado"]);

						acesso._ixvivexExecProcedure("dbo.pi_comissao_cipa_atividade_cipa");
					}
				}

				// tabela candidato_cipa
				if (CandidatoCipa != null)
				{
					// Same baseline choice as for activities, from the candidate snapshot or the
					// "candidato_cipa" cache entry.
					DifferenceTable diff = DifferenceTable.Compare<ComissaoCipa>(candidatocipaCarregada ?? CacheDataTable.Instance.getCacheTable("candidato_cipa"), CandidatoCipa);

					for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
					{
						acesso.Parametros.Clear();

						// The key order here differs from the update call, but parameters are
						// matched by name.
						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_comissaocipa"]);
						acesso._ixvivexAddParametro("@sq_candidatocipa", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_candidatocipa"]);

						acesso._ixvivexExecProcedure("dbo.pe_comissao_cipa_candidato_cipa");
					}

					for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
					{
						acesso.Parametros.Clear();

						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_comissaocipa"]);
						acesso._ixvivexAddParametro("@sq_funcaocipa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_funcaocipa"]);
						acesso._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_matricula"]);
						acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cpffunc"]);
						acesso._ixvivexAddParametro("@sq_candidatocipa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_candidatocipa"]);
						acesso._ixvivexAddParametro("@qt_votos", SqlDbType.Int, diff.ChangedRows.Rows[i]["qt_votos"]);
						acesso._ixvivexAddParametro("@dt_nomeacao", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_nomeacao"]);
						acesso._ixvivexAddParametro("@dt_afastamento", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_afastamento"]);

						acesso._ixvivexExecProcedure("dbo.pa_comissao_cipa_candidato_cipa");
					}

					for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
					{
						acesso.Parametros.Clear();

						// As with activities, inserts use this object's keys and send no
						// sq_candidatocipa.
						acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);
						acesso._ixvivexAddParametro("@sq_funcaocipa", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_funcaocipa"]);
						acesso._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_matricula"]);
						acesso._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_cpffunc"]);
						acesso._ixvivexAddParametro("@qt_votos", SqlDbType.Int, diff.InsertedRows.Rows[i]["qt_votos"]);
						acesso._ixvivexAddParametro("@dt_nomeacao", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_nomeacao"]);
						acesso._ixvivexAddParametro("@dt_afastamento", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_afastamento"]);

						acesso._ixvivexExecProcedure("dbo.pi_comissao_cipa_candidato_cipa");
					}
				}

				acesso.FinalizarTransacao();

				GravarLogEvento(Evento.Alterar);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				acesso.FecharConexao();
			}
		}

		/// <summary>
		/// Sends only the two parent key values to dbo.pe_Comissao_cipa, with no explicit
		/// transaction; this method issues no child-table calls of its own.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();

				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);

				acesso._ixvivexExecProcedure("dbo.pe_Comissao_cipa");

				GravarLogEvento(Evento.Excluir);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		// <summary>
		// Traz dados da tabela atividade_cipa
		// </summary>
		public DataTable getAtividadeCipa()
		{
			try
			{
				// Reads use the current nuCnpj and sqComissaocipa, so both must be set first, for
				// example by Inserir or by the caller.
				clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();

				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);

				DataTable tbl;
				tbl = acesso._ixvivexGetDataTable("dbo.pc_Comissao_cipa_Atividade_cipa");
				// The table is named to match the PrimaryKeyAttribute TableName and the cache key
				// used by Atualizar.
				tbl.TableName = "atividade_cipa";

				// adiciona cache
				CacheDataTable.Instance.Add("atividade_cipa", tbl);
				// Stored as a copy, so edits the caller makes to the returned table do not change
				// the baseline that Atualizar compares against.
				atividadecipaCarregada = tbl.Copy();

				return tbl;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		// <summary>
		// Traz dados da tabela atividade_cipa
		// </summary>
		public DataTable getAtividadeCipa(string busca)
		{
			try
			{
				clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();

				// Calls the same procedure as the overload without arguments, adding a @busca
				// filter; the loaded result still becomes the baseline.
				acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);

				DataTable tbl;
				tbl = acesso._ixvivexGetDataTable("dbo.pc_Comissao_cipa_Atividade_cipa");
				tbl.TableName = "atividade_cipa";

				// adiciona cache
				CacheDataTable.Instance.Add("atividade_cipa", tbl);
				atividadecipaCarregada = tbl.Copy();

				return tbl;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}



		// <summary>
		// Traz dados da tabela candidato_cipa
		// </summary>
		public DataTable getCandidatoCipa()
		{
			try
			{
				clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();

				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);

				DataTable tbl;
				tbl = acesso._ixvivexGetDataTable("dbo.pc_Comissao_cipa_Candidato_cipa");
				// The table name matches the "candidato_cipa" cache key that Atualizar falls back
				// to.
				tbl.TableName = "candidato_cipa";

				// adiciona cache
				CacheDataTable.Instance.Add("candidato_cipa", tbl);
				candidatocipaCarregada = tbl.Copy();

				return tbl;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		// <summary>
		// Traz dados da tabela candidato_cipa
		// </summary>
		public DataTable getCandidatoCipa(string busca)
		{
			try
			{
				clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();

				acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);

				DataTable tbl;
				tbl = acesso._ixvivexGetDataTable("dbo.pc_Comissao_cipa_Candidato_cipa");
				tbl.TableName = "candidato_cipa";

				// adiciona cache
				CacheDataTable.Instance.Add("candidato_cipa", tbl);
				// Stored as a copy so that caller edits to the returned table appear as
				// differences in Atualizar.
				candidatocipaCarregada = tbl.Copy();

				return tbl;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}



		public static bool Existe(Hashtable keys)
		{
			bool bRetorno = false;

			if (keys.Count > 0)
			{
				clsAcessoDados acesso = new clsAcessoDados();
				foreach (object i in keys.Keys)
				{
					// A null value in the hashtable makes ToString throw here, and this method has
					// no catch.
					acesso._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
				}
				acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				acesso._ixvivexExecProcedure("dbo.pc_Comissao_cipa_Existe");

				// True only when the procedure's return value prints as "1"; any other value gives
				// false.
				bRetorno = acesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return bRetorno;
		}


		/// <summary>
		/// Always opens a new clsAcessoDados and ignores any instance acessoDados, because the
		/// method is static.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();
				acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return acesso._ixvivexGetDataTable("dbo.pc_Comissao_cipa");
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
				clsAcessoDados acesso = new clsAcessoDados();
				acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Key parameters follow @busca in hashtable enumeration order, which is
				// unspecified, so the procedure must bind them by name.
				foreach (object i in keys.Keys)
				{
					acesso._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
				}

				return acesso._ixvivexGetDataTable("dbo.pc_Comissao_cipa");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}



		/// <summary>
		/// Same query as Consultar(string), but it hands back a SqlDataReader from
		/// _ixvivexGetDataReader instead of a filled DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();
				acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return acesso._ixvivexGetDataReader("dbo.pc_Comissao_cipa");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Reader variant of Consultar(string, Hashtable), building the same key parameters.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();
				acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object i in keys.Keys)
				{
					acesso._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
				}

				return acesso._ixvivexGetDataReader("dbo.pc_Comissao_cipa");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Calls a different procedure but reuses the "candidato_cipa" name, cache slot and
		/// snapshot, so it also sets the baseline for Atualizar's candidate comparison; its result
		/// must contain the columns Atualizar reads.
		/// </summary>
		public DataTable getCandidatoCipaCompleto()
		{
			try
			{
				clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();

				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_comissaocipa", SqlDbType.Int, sqComissaocipa);

				DataTable tbl;
				tbl = acesso._ixvivexGetDataTable("dbo.pd_Tributos_ObterComissaoCipaCandidato");
				tbl.TableName = "candidato_cipa";

				// adiciona cache
				CacheDataTable.Instance.Add("candidato_cipa", tbl);
				candidatocipaCarregada = tbl.Copy();

				return tbl;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
