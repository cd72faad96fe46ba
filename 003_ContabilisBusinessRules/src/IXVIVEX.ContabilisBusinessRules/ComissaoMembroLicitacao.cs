/*
 * Holds one record identified by six key values and sends it to stored procedures that insert,
 * update, delete, test for and query rows of that kind. Each write method clears the parameter
 * list of a clsAcessoDados, adds one parameter per field, runs one procedure and then writes a log
 * entry through Log. The methods that use a transaction start it on the access object, commit
 * after the procedure calls and close the connection in finally. The access object is either the
 * one set through AcessoDados or a new one. The list overloads copy each element into this
 * instance's own fields before sending it. The static query methods always build a fresh access
 * object from a search string and an optional key table.
 */
using System;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ComissaoMembroLicitacao
	{
		/// <summary>
		/// Names of the six key columns, the same set as the properties marked [PrimaryKey].
		/// </summary>
		string[] keysName = {"nu_cnpj", "dt_ano", "sq_licitacao", "sq_comissao", "nu_cpfFunc",  "nu_matricula" };
		#region informacao da classe
		/// <summary>
		/// When null, each method creates its own clsAcessoDados. When set, it is used directly,
		/// and the transactional methods still call FecharConexao on it in their finally blocks.
		/// </summary>
		private	clsAcessoDados acessoDados = null;
		private int sqLicitacao;
		private int sqComissao;
		private string nuCnpj = null;
		private string dtAno = null;
		private string nuMatricula = null;
		private string nuCpffunc = null;
		private DateTime? dtDesativacao;

		/// <summary>
		/// Raised only by the parameterless Inserir, after IniciarTransacao and before the insert
		/// procedure, with the same access object the transaction was started on.
		/// </summary>
		public delegate void AntesDeInserirEventHandler( clsAcessoDados D, ComissaoMembroLicitacao c);
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Raised after the insert procedure has run and before FinalizarTransacao commits.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler( clsAcessoDados D, ComissaoMembroLicitacao c);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		
		public  clsAcessoDados AcessoDados
		{
            get { return acessoDados ; }
            set { acessoDados = value; }
		}
		[PrimaryKey()]
		public string NuCnpj
		{
            get { return nuCnpj ; }
            // Null or empty becomes null, and anything else is trimmed. " 12 " is stored as "12",
            // but "   " is not empty, so it is stored as "" rather than null. The other string
            // keys follow the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey()]
		public string DtAno
		{
            get { return dtAno ; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey()]
		public int SqLicitacao
		{
            get { return sqLicitacao ; }
            set { sqLicitacao = value; }
		}
		[PrimaryKey()]
		public int SqComissao
		{
            get { return sqComissao ; }
            set { sqComissao = value; }
		}
		[PrimaryKey()]
		public string NuMatricula
		{
            get { return nuMatricula ; }
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		[PrimaryKey()]
		public string NuCpffunc
		{
            get { return nuCpffunc ; }
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// The only property without [PrimaryKey]. Insert and update send it, and the delete
		/// methods leave it out.
		/// </summary>
		public DateTime ? DtDesativacao
		{
            get { return dtDesativacao ; }
            set { dtDesativacao = value; }
		}

		#endregion

        #region LOG

        //Será utilizado para gravar o Log
        private void GravarLogEvento(Evento evento)
        {
            //log
            Log log = new Log(this);
            // Log receives the whole instance, so it sees the field values as they are at this
            // moment; inside the list methods that is the current element.
            log.Gravar(evento);
        }

        #endregion
        public void Inserir()
		{
			// The new access object is built from the default Conexao value, whereas Atualizar and
			// Excluir use the parameterless constructor.
			clsAcessoDados D = (this.acessoDados != null ) ? this.acessoDados: new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
                // The transaction starts before the AntesDeInserir handlers run, so work they do
                // on D comes after it has begun.
                D.IniciarTransacao();
				//Antes
				if (AntesDeInserir != null)
					AntesDeInserir( D,this);
				
				// Clearing first keeps parameters left on a shared access object by an earlier
				// call from being sent again.
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				D._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int,sqLicitacao);
				D._ixvivexAddParametro("@sq_comissao",SqlDbType.Int,sqComissao);
				D._ixvivexAddParametro("@nu_matricula",SqlDbType.VarChar,nuMatricula);
				D._ixvivexAddParametro("@nu_cpffunc",SqlDbType.VarChar,nuCpffunc);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
				D._ixvivexExecProcedure("dbo.pi_Comissao_membro_licitacao");
				
				//Depois
				if (DepoisDeInserir != null)
					DepoisDeInserir( D,this);

                // The commit comes before the log write, so an exception from logging reaches the
                // caller even though the row is already committed.
                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.INSERIR);
			}
			catch(Exception e)
			{
				// Only the message is kept; the original exception type, stack trace and inner
				// exception are dropped, so callers can catch only Exception.
				throw new Exception(e.Message);
			}
			finally
			{
				// Closes the connection on every path, including an access object that came from
				// the AcessoDados property.
				D.FecharConexao();
			}
		}
		/// <summary>
		/// Replaces a set of rows in one transaction. If keysExclusao has entries, one delete call
		/// runs with them as parameters, and then every list element is inserted. No AntesDeInserir
		/// or DepoisDeInserir events are raised. A null keysExclusao fails at .Count.
		/// </summary>
		public void Inserir( List<ComissaoMembroLicitacao> ListComissaoMembroLicitacao, Hashtable keysExclusao)
		{
			clsAcessoDados D = (this.acessoDados != null ) ? this.acessoDados: new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
				D.IniciarTransacao();
				if (keysExclusao.Count > 0)
				{
					D.Parametros.Clear();
					foreach (object key in keysExclusao.Keys)
					{
						// Each entry becomes a parameter named "@" plus the key, with its value as
						// text and no SqlDbType. For example, key "sq_licitacao" with value 5
						// becomes @sq_licitacao = "5".
						D._ixvivexAddParametro("@" + key.ToString(),keysExclusao[key].ToString());
					}
					D._ixvivexExecProcedure("dbo.pe_Comissao_membro_licitacao");
				}
				// With an empty list, only the optional delete runs before the commit.
				for (int l=0; l < ListComissaoMembroLicitacao.Count; l++)
				{
				    D.Parametros.Clear();
                    // Each element overwrites this instance's fields, so after the loop the
                    // instance holds the last element's values.
                    nuCnpj = ListComissaoMembroLicitacao[l].NuCnpj;
					dtAno = ListComissaoMembroLicitacao[l].DtAno;
					sqLicitacao = ListComissaoMembroLicitacao[l].SqLicitacao;
					sqComissao = ListComissaoMembroLicitacao[l].SqComissao;
					nuMatricula = ListComissaoMembroLicitacao[l].NuMatricula;
					nuCpffunc = ListComissaoMembroLicitacao[l].NuCpffunc;
					dtDesativacao = ListComissaoMembroLicitacao[l].DtDesativacao;
					D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
					D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
					D._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int,sqLicitacao);
					D._ixvivexAddParametro("@sq_comissao",SqlDbType.Int,sqComissao);
					D._ixvivexAddParametro("@nu_matricula",SqlDbType.VarChar,nuMatricula);
					D._ixvivexAddParametro("@nu_cpffunc",SqlDbType.VarChar,nuCpffunc);
					D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
					D._ixvivexExecProcedure("dbo.pi_Comissao_membro_licitacao");

                    // One log entry per element, written before FinalizarTransacao is reached;
                    // earlier entries are already written when a later element fails.
                    this.GravarLogEvento(Evento.INSERIR);
                }
				// Reached only when every element succeeded; any failure jumps to catch without
				// this call.
				D.FinalizarTransacao();
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}
		/// <summary>
		/// Runs without a transaction and never calls FecharConexao, on either a shared or a newly
		/// created access object.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = (this.acessoDados != null ) ? this.acessoDados: new clsAcessoDados();
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				D._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int,sqLicitacao);
				D._ixvivexAddParametro("@sq_comissao",SqlDbType.Int,sqComissao);
				D._ixvivexAddParametro("@nu_matricula",SqlDbType.VarChar,nuMatricula);
				D._ixvivexAddParametro("@nu_cpffunc",SqlDbType.VarChar,nuCpffunc);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
				// Sends all seven fields, including the key values that identify the row.
				D._ixvivexExecProcedure("dbo.pa_Comissao_membro_licitacao");

                this.GravarLogEvento(Evento.ALTERAR);
            }
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Deletes by the six key values only, with the same no-transaction, no-close shape as
		/// Atualizar.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (this.acessoDados != null ) ? this.acessoDados: new clsAcessoDados();
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				D._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int,sqLicitacao);
				D._ixvivexAddParametro("@sq_comissao",SqlDbType.Int,sqComissao);
				D._ixvivexAddParametro("@nu_cpffunc",SqlDbType.VarChar,nuCpffunc);
				D._ixvivexAddParametro("@nu_matricula",SqlDbType.VarChar,nuMatricula);
				D._ixvivexExecProcedure("dbo.pe_Comissao_membro_licitacao");

                this.GravarLogEvento(Evento.EXCLUIR);
            }
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Deletes each list element by its six key values inside one transaction, copying each
		/// into this instance first, as the list Inserir does.
		/// </summary>
		public void Excluir(List<ComissaoMembroLicitacao> ListComissaoMembroLicitacao)
		{
			clsAcessoDados D = (this.acessoDados!=null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
				D.IniciarTransacao();
				for (int l=0; l < ListComissaoMembroLicitacao.Count; l++)
				{
				    D.Parametros.Clear();
                    nuCnpj = ListComissaoMembroLicitacao[l].NuCnpj;
					dtAno = ListComissaoMembroLicitacao[l].DtAno;
					sqLicitacao = ListComissaoMembroLicitacao[l].SqLicitacao;
					sqComissao = ListComissaoMembroLicitacao[l].SqComissao;
					nuMatricula = ListComissaoMembroLicitacao[l].NuMatricula;
					nuCpffunc = ListComissaoMembroLicitacao[l].NuCpffunc;
					D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
					D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
					D._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int,sqLicitacao);
					D._ixvivexAddParametro("@sq_comissao",SqlDbType.Int,sqComissao);
					D._ixvivexAddParametro("@nu_matricula",SqlDbType.VarChar,nuMatricula);
					D._ixvivexAddParametro("@nu_cpffunc",SqlDbType.VarChar,nuCpffunc);
					D._ixvivexExecProcedure("dbo.pe_Comissao_membro_licitacao");

                    this.GravarLogEvento(Evento.EXCLUIR);
                }
				D.FinalizarTransacao();
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}
		/// <summary>
		/// Returns false without touching the database when keys is empty. Otherwise every entry is
		/// sent as a text parameter named "@" plus the key.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
			if(keys.Count>0)
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(),keys[key].ToString());
				}
				// Added after the key parameters so the procedure's return value can be read back
				// once it has run.
				D._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Comissao_membro_licitacao_Existe");
				// Compares the text form of the return value; a return of 1 gives "1" and true,
				// and any other value gives false.
				retorno = (D.Parametros["ReturnValue"].Value.ToString()=="1")?true:false;
			}
			return retorno;
		}
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return D._ixvivexGetDataTable("dbo.pc_Comissao_membro_licitacao");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(),keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pc_Comissao_membro_licitacao");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Nothing here closes D, so the open reader is returned to the caller, who must dispose of
		/// it.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				return D._ixvivexGetDataReader("dbo.pc_Comissao_membro_licitacao");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(),keys[key].ToString());
				}
				return D._ixvivexGetDataReader("dbo.pc_Comissao_membro_licitacao");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Same insert as Inserir() but without the events. Here the log entry is written before
		/// FinalizarTransacao, so a logging failure prevents the commit.
		/// </summary>
		public void InserirComissaoMembroLicitacao()
		{
			clsAcessoDados D = (this.acessoDados != null ) ? this.acessoDados: new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
                D.IniciarTransacao();
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
				D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
				D._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int,sqLicitacao);
				D._ixvivexAddParametro("@sq_comissao",SqlDbType.Int,sqComissao);
				D._ixvivexAddParametro("@nu_matricula",SqlDbType.VarChar,nuMatricula);
				D._ixvivexAddParametro("@nu_cpffunc",SqlDbType.VarChar,nuCpffunc);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime,dtDesativacao);
				D._ixvivexExecProcedure("dbo.pi_Comissao_membro_licitacao");

                this.GravarLogEvento(Evento.INSERIR);
                D.FinalizarTransacao();
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Same delete as Excluir() but inside a transaction, with the connection closed in
		/// finally; the log entry is written before the commit.
		/// </summary>
		public void ExcluirComissaoMembroLicitacao()
		{
			clsAcessoDados D = (this.acessoDados!=null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
			try
			{
                D.IniciarTransacao();
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,nuCnpj);
					D._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,dtAno);
					D._ixvivexAddParametro("@sq_licitacao",SqlDbType.Int,sqLicitacao);
					D._ixvivexAddParametro("@sq_comissao",SqlDbType.Int,sqComissao);
					D._ixvivexAddParametro("@nu_matricula",SqlDbType.VarChar,nuMatricula);
					D._ixvivexAddParametro("@nu_cpffunc",SqlDbType.VarChar,nuCpffunc);
				D._ixvivexExecProcedure("dbo.pe_Comissao_membro_licitacao");

                this.GravarLogEvento(Evento.EXCLUIR);
                D.FinalizarTransacao();
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}
	}
}
