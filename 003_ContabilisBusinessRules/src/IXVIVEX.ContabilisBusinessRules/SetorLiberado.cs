/*
 * Stores and queries records keyed by nu_cnpj and sq_setor, each with an optional deactivation
 * date, by calling SQL Server stored procedures through clsAcessoDados. Instance methods take the
 * object's own fields, or copy each list item into them. They then build parameters, run a pi_,
 * pa_ or pe_ procedure and write a log entry through a Log built from this object. Multi-step
 * writes share one clsAcessoDados between IniciarTransacao and FinalizarTransacao and call
 * FecharConexao on it in finally. The static lookups build a fresh clsAcessoDados on each call and
 * turn each Hashtable entry into an "@key" string parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
		#region Classe: Setor_liberado

		/// <summary>
		/// Each instance carries one record's key and date. The batch methods reuse the instance as
		/// a cursor, so after they return its fields hold the last list item's values.
		/// </summary>
		[Serializable()]
		public class SetorLiberado
		{
		#region Delegates e Events

				/// <summary>
				/// Raised inside Inserir() after IniciarTransacao, with the same D that will run
				/// the insert, so a handler can run its own commands on it. Any parameters it adds
				/// are removed by the Clear that follows.
				/// </summary>
				public delegate void AntesDeInserirEventHandler(clsAcessoDados D, SetorLiberado s);
				public event AntesDeInserirEventHandler AntesDeInserir;

				/// <summary>
				/// Raised after pi_Setor_liberado has run but before FinalizarTransacao, again with
				/// the shared D. The batch Inserir overload never raises either event.
				/// </summary>
				public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, SetorLiberado s);
				public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion

				#region Atributos (local vars)

				private string[] keysName = {"nu_cnpj","sq_setor"};
				/// <summary>
				/// When this is null, each method builds its own clsAcessoDados. When it is set,
				/// the write methods use it instead, and the transactional ones call FecharConexao
				/// on it in their finally block.
				/// </summary>
				private clsAcessoDados acessoDados = null;
				public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

				/// <summary>
				/// The setter stores null for null or empty input and trims anything else, so " 12
				/// " is kept as "12" while a value of only spaces becomes an empty string, not
				/// null.
				/// </summary>
				private string nuCnpj=null;
				[_ixvivex.Dados.PrimaryKey]
				public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

				private int sqSetor;
				[_ixvivex.Dados.PrimaryKey]
				public int SqSetor { get { return sqSetor; } set { sqSetor = value; } }

				private Nullable<DateTime> dtDesativacao;
				public Nullable<DateTime> DtDesativacao { get { return dtDesativacao; } set { dtDesativacao = value; } }

				#endregion

				#region Private methods

				/// <summary>
				/// Log is built from this object, so the entry reflects whatever field values the
				/// object holds at the moment of the call.
				/// </summary>
				private void GravarLogEvento(Evento evento)
				{
						Log log = new Log(this);

						log.Gravar(evento);
				} 

				#endregion

				#region Métodos Públicos

				/// <summary>
				/// Inserts this object's record through pi_Setor_liberado inside a transaction. The
				/// log entry is written only after FinalizarTransacao returns.
				/// </summary>
				public void Inserir()
				{
						clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

						try
						{
								D.IniciarTransacao();

								if (AntesDeInserir != null) AntesDeInserir(D, this);

								// Cleared after AntesDeInserir so that parameters left by a
								// handler, or by an earlier call on an injected D, do not reach
								// pi_Setor_liberado.
								D.Parametros.Clear();
								D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
								D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
								D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

								D._ixvivexExecProcedure("dbo.pi_Setor_liberado");

								if (DepoisDeInserir != null) DepoisDeInserir(D, this);

								D.FinalizarTransacao();

								GravarLogEvento(Evento.Insercao);
						}
						catch (Exception ex)
						{
								// Callers receive a plain Exception that carries only the original
								// message, not the original exception type or stack trace.
								throw new Exception(ex.Message);
						}
						finally
						{
								// Runs on success and on failure, including when D is the injected
								// AcessoDados.
								D.FecharConexao();
						}
				}

				/// <summary>
				/// Replaces a set of records in one transaction: it first deletes by keysExclusao,
				/// then inserts each list item. An empty keysExclusao skips the delete, and an
				/// empty list inserts nothing but still reaches FinalizarTransacao.
				/// </summary>
				public void Inserir(List<SetorLiberado> ListSetorLiberado, Hashtable keysExclusao) 
				{
						clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

						try
						{
								D.IniciarTransacao();

								//Efetua a exclusão conforme o tipo configurado.
								if (keysExclusao.Count > 0)
								{
										// Each key becomes a string parameter named "@" + key, so
										// a key sq_setor with value 3 gives @sq_setor = "3".
										foreach (object i in keysExclusao.Keys)
										{
												D._ixvivexAddParametro("@" + i.ToString(), keysExclusao[i].ToString());
										}

										D._ixvivexExecProcedure("dbo.pe_Setor_liberado");
								}


								for (int i = 0; i < ListSetorLiberado.Count; i++)
								{
										D.Parametros.Clear();

										// Copying the item into this object's fields is what makes
										// the following GravarLogEvento log the current item,
										// since Log is built from this.
										this.nuCnpj = ListSetorLiberado[i].NuCnpj;
										this.sqSetor = ListSetorLiberado[i].SqSetor;
										this.dtDesativacao = ListSetorLiberado[i].DtDesativacao;
										
										D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
										D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
										D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

										D._ixvivexExecProcedure("dbo.pi_Setor_liberado");

										// Logged per item before FinalizarTransacao, so items
										// handled before a later failure have already had
										// GravarLogEvento called.
										GravarLogEvento(Evento.Insercao);
								}
								
								D.FinalizarTransacao();	
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
						finally
						{
								D.FecharConexao();
						}
				}

				/// <summary>
				/// Updates through pa_Setor_liberado using all three fields, with no
				/// IniciarTransacao/FinalizarTransacao pair and no finally block.
				/// </summary>
				public void Atualizar()
				{
						try
						{
								clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;

								D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
								D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
								D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

								D._ixvivexExecProcedure("dbo.pa_Setor_liberado");

								GravarLogEvento(Evento.Atualizacao);
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// Deletes by the two key fields only; dt_desativacao is not sent.
				/// </summary>
				public void Excluir()
				{
						try
						{
								clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;

								D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
								D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);

								D._ixvivexExecProcedure("dbo.pe_Setor_liberado");

								GravarLogEvento(Evento.Exclusao);
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// Deletes each list item by nu_cnpj and sq_setor in one transaction. Each item's
				/// keys are copied in first so that its log entry shows them, while dtDesativacao
				/// keeps its previous value.
				/// </summary>
				public void Excluir(List<SetorLiberado> ListSetorLiberado)
				{
						clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

						try
						{
								D.IniciarTransacao();

								for (int i = 0; i < ListSetorLiberado.Count; i++)
								{
										D.Parametros.Clear();

										this.nuCnpj = ListSetorLiberado[i].NuCnpj;
										this.sqSetor = ListSetorLiberado[i].SqSetor;

										D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
										D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);

										D._ixvivexExecProcedure("dbo.pe_Setor_liberado");

										GravarLogEvento(Evento.Exclusao);
								}

								D.FinalizarTransacao();
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
						finally
						{
								D.FecharConexao();
						}
				} 

				#endregion

		#region Métodos Estáticos

				/// <summary>
				/// Returns true only when the ReturnValue of dbo.pc_Setor_liberado_Existe reads as
				/// "1". An empty Hashtable returns false without touching the database, and with no
				/// try block, errors propagate unchanged.
				/// </summary>
				public static Boolean Existe(Hashtable keys)
				{
						Boolean retorno = false;

						if (keys.Count > 0)
						{
								clsAcessoDados D = new clsAcessoDados();

								foreach (object i in keys.Keys)
								{
										D._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
								}

								D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

								D._ixvivexExecProcedure("dbo.pc_Setor_liberado_Existe");

								retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
						}

						return retorno;
				} 

				public static DataTable Consultar(string busca)
				{
						try
						{
								clsAcessoDados D = new clsAcessoDados();

								D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

								return D._ixvivexGetDataTable("dbo.pc_Setor_liberado");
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
								clsAcessoDados D = new clsAcessoDados();

								D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

								foreach (object i in keys.Keys)
								{
										D._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
								}

								return D._ixvivexGetDataTable("dbo.pc_Setor_liberado");
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// Returns the SqlDataReader straight from D. Nothing here closes D or the reader,
				/// so reading and disposing it are left to the caller.
				/// </summary>
				public static SqlDataReader ConsultarReader(string busca)
				{
						try
						{
								clsAcessoDados D = new clsAcessoDados();

								D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

								return D._ixvivexGetDataReader("dbo.pc_Setor_liberado");
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
				{
						try
						{
								clsAcessoDados D = new clsAcessoDados();

								D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

								foreach (object i in keys.Keys)
								{
										D._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
								}

								return D._ixvivexGetDataReader("dbo.pc_Setor_liberado");
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				} 

				/// <summary>
				/// Retorna os setores não liberados para um CNPJ e Contador (perfil)
				/// </summary>
				public static DataTable ObterSetorNaoLiberado(Hashtable keys)
				{
						try
						{
								// Only the Hashtable entries are sent as parameters; there is no
								// @busca.
								clsAcessoDados D = new clsAcessoDados();

								foreach (object i in keys.Keys)
								{
										D._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
								}

								return D._ixvivexGetDataTable("dbo.pd_Processo_ObterSetorNaoLiberado");
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// Retorna os setores liberados para um CNPJ e destinado a um Contador (perfil)
				/// </summary>
				public static DataTable ObterSetorLiberado(Hashtable keys)
				{
						try
						{
								clsAcessoDados D = new clsAcessoDados();

								foreach (object i in keys.Keys)
								{
										D._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
								}

								return D._ixvivexGetDataTable("dbo.pd_Processo_ObterSetorLiberado");
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// Retorna True se a chave informada para um Usuário(login) possui algum setor liberado
				/// </summary>
				public static Boolean ExisteSetorLiberadoUsuario(Hashtable keys)
				{
						Boolean retorno = false;

						// Uses the same ReturnValue check as Existe against
						// pd_Processo_ExisteSetorLiberadoParaUsuario, and an empty table again
						// gives false without a database call.
						if (keys.Count > 0)
						{
								clsAcessoDados D = new clsAcessoDados();

								foreach (object i in keys.Keys)
								{
										D._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
								}

								D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

								D._ixvivexExecProcedure("dbo.pd_Processo_ExisteSetorLiberadoParaUsuario");

								retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
						}

						return retorno;
				}

				#endregion
		}

		#endregion
}
