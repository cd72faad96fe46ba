/*
 * Stores and queries records holding a sector name, a district number and a CNPJ, keyed by
 * sq_setor and nu_cnpj, through SQL Server stored procedures called via clsAcessoDados. The single
 * insert reads sq_setor back from an output parameter of pi_Setor_municipio and stores it in the
 * object before DepoisDeInserir runs. Batch insert and batch delete reuse this object as a cursor
 * inside one transaction and log each item, while the single update and delete run without a
 * transaction. The static lookups create their own clsAcessoDados and send each Hashtable entry as
 * an "@key" string parameter.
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
		#region Classe: Setor_municipio

		/// <summary>
		/// The sector key and the district are sent as TinyInt, which SQL Server limits to 0 to
		/// 255, even though both fields are int.
		/// </summary>
		[Serializable()]
		public class SetorMunicipio
		{
		#region Delegates e Events

				/// <summary>
				/// Raised after IniciarTransacao with the shared D and before the parameters are
				/// cleared, so any parameters a handler adds are dropped.
				/// </summary>
				public delegate void AntesDeInserirEventHandler(clsAcessoDados D, SetorMunicipio s);
				public event AntesDeInserirEventHandler AntesDeInserir;

				/// <summary>
				/// Raised after sqSetor has been filled from the output parameter, so handlers can
				/// use the new key on the same D before FinalizarTransacao.
				/// </summary>
				public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, SetorMunicipio s);
				public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion

				#region Atributos (local vars)

				private string[] keysName = {"sq_setor", "nu_cnpj"};
				private clsAcessoDados acessoDados = null;
				public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

				private string nmSetor = null;
				/// <summary>
				/// Null or empty input is stored as null and anything else is trimmed, so a name of
				/// only spaces ends up as an empty string.
				/// </summary>
				public string NmSetor { get { return nmSetor; } set { nmSetor = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
			
				private int sqSetor;
				[_ixvivex.Dados.PrimaryKey]
				public int SqSetor { get { return sqSetor; } set { sqSetor = value; } }

				private int sqDistrito;
				public int SqDistrito { get { return sqDistrito; } set { sqDistrito = value; } }

				private string nuCnpj = null;
				[_ixvivex.Dados.PrimaryKey]
				public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

				#endregion

				#region Private methods

				/// <summary>
				/// The log entry is built from this object and reflects its current field values.
				/// </summary>
				private void GravarLogEvento(Evento evento)
				{
						Log log = new Log(this);

						log.Gravar(evento);
				} 
				#endregion

				#region Métodos Públicos

				public void Inserir()
				{
						clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

						try
						{
								D.IniciarTransacao();

								if (AntesDeInserir != null) AntesDeInserir(D, this);

								D.Parametros.Clear();
								// @sq_setor is declared as an output TinyInt of size 1, and its
								// value is read back after the procedure runs.
								D._ixvivexAddParametro("@sq_setor", SqlDbType.TinyInt, ParameterDirection.Output);
								D.Parametros["@sq_setor"].Size = 1;
								D._ixvivexAddParametro("@nm_setor", SqlDbType.VarChar, this.nmSetor);
								D._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
								D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

								D._ixvivexExecProcedure("dbo.pi_Setor_municipio");

								// Converted through its string form, so an output of 7 gives "7"
								// and then 7. A DBNull output gives an empty string, which
								// Convert.ToInt32 rejects with a FormatException that the catch
								// rewraps.
								this.sqSetor = Convert.ToInt32(D.Parametros["@sq_setor"].Value.ToString());

								if (DepoisDeInserir != null) DepoisDeInserir(D, this);

								D.FinalizarTransacao();

								// Logged only once FinalizarTransacao has returned, with sqSetor
								// already holding the returned key.
								GravarLogEvento(Evento.Insercao);
						}
						catch (Exception ex)
						{
								// Callers receive a plain Exception with only the original
								// message.
								throw new Exception(ex.Message);
						}
						finally
						{
								// Closes D on every path, including an injected AcessoDados.
								D.FecharConexao();
						}
				}

				public void Inserir(List<SetorMunicipio> ListSetorMunicipio, Hashtable keysExclusao) 
				{
						clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

						try
						{
								D.IniciarTransacao();

								//Efetua a exclusão conforme o tipo configurado.
								if (keysExclusao.Count > 0)
								{
										foreach (object i in keysExclusao.Keys)
										{
												// Each key becomes "@" + key with its value as a
												// string.
												D._ixvivexAddParametro("@" + i.ToString(), keysExclusao[i].ToString());
										}

										D._ixvivexExecProcedure("dbo.pe_Setor_municipio");
								}


								for (int i = 0; i < ListSetorMunicipio.Count; i++)
								{
										D.Parametros.Clear();

										// Copying each item into this object lets the following
										// log entry describe that item.
										this.nmSetor = ListSetorMunicipio[i].NmSetor;
										this.sqDistrito = ListSetorMunicipio[i].SqDistrito;
										this.nuCnpj = ListSetorMunicipio[i].NuCnpj;

										D._ixvivexAddParametro("@nm_setor", SqlDbType.VarChar, this.nmSetor);
										D._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
										D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

										D._ixvivexExecProcedure("dbo.pi_Setor_municipio");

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
				/// Updates all four fields through pa_Setor_municipio without a transaction or a
				/// finally block.
				/// </summary>
				public void Atualizar()
				{
						try
						{
								clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;

								D._ixvivexAddParametro("@nm_setor", SqlDbType.VarChar, this.nmSetor);
								D._ixvivexAddParametro("@sq_setor", SqlDbType.TinyInt, this.sqSetor);
								D._ixvivexAddParametro("@sq_distrito", SqlDbType.TinyInt, this.sqDistrito);
								D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

								D._ixvivexExecProcedure("dbo.pa_Setor_municipio");

								GravarLogEvento(Evento.Atualizacao);
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// Deletes by sq_setor and nu_cnpj; the name and district are not sent.
				/// </summary>
				public void Excluir()
				{
						try
						{
								clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;

								D._ixvivexAddParametro("@sq_setor", SqlDbType.TinyInt, this.sqSetor);
								D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

								D._ixvivexExecProcedure("dbo.pe_Setor_municipio");

								GravarLogEvento(Evento.Exclusao);
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// Deletes each list item by its keys in one transaction. Only nuCnpj and sqSetor
				/// are copied in, so nmSetor and sqDistrito keep their previous values in the log
				/// entries.
				/// </summary>
				public void Excluir(List<SetorMunicipio> ListSetorMunicipio)
				{
						clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

						try
						{
								D.IniciarTransacao();

								for (int i = 0; i < ListSetorMunicipio.Count; i++)
								{
										D.Parametros.Clear();

										this.nuCnpj = ListSetorMunicipio[i].NuCnpj;
										this.sqSetor = ListSetorMunicipio[i].SqSetor;

										D._ixvivexAddParametro("@sq_setor", SqlDbType.TinyInt, this.sqSetor);
										D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

										D._ixvivexExecProcedure("dbo.pe_Setor_municipio");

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
				/// True only when the ReturnValue of pc_Setor_municipio_Existe reads as "1". An
				/// empty table gives false with no database call.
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

								D._ixvivexExecProcedure("dbo.pc_Setor_municipio_Existe");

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

								return D._ixvivexGetDataTable("dbo.pc_Setor_municipio");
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

								return D._ixvivexGetDataTable("dbo.pc_Setor_municipio");
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				}

				/// <summary>
				/// The reader is returned without closing D, so the caller is left to consume and
				/// dispose it.
				/// </summary>
				public static SqlDataReader ConsultarReader(string busca)
				{
						try
						{
								clsAcessoDados D = new clsAcessoDados();

								D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

								return D._ixvivexGetDataReader("dbo.pc_Setor_municipio");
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

								return D._ixvivexGetDataReader("dbo.pc_Setor_municipio");
						}
						catch (Exception ex)
						{
								throw new Exception(ex.Message);
						}
				} 
				#endregion
		}

		#endregion
}
