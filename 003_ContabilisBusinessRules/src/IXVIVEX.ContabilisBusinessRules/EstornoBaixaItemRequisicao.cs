/*
 * Holds one reversal row, identified by six primary-key properties, and moves it to and from the
 * database through stored procedures: pi_ to insert, pa_ to update, pe_ to delete, and pc_/pd_
 * procedures for the existence check and the queries. Each write method builds its parameters from
 * the private fields, runs the procedure on a clsAcessoDados (the one set through AcessoDados,
 * else a new one) and writes a log entry through Log. The single insert and both list methods open
 * a transaction first and close the connection in finally. The list methods copy each element into
 * this instance's own fields, so afterwards it holds the last element's values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class EstornoBaixaItemRequisicao
	{
		#region Variáveis
			/// <summary>
			/// Used by the write methods when set; when null each of them builds its own accessor.
			/// The static methods ignore it and always create a new one.
			/// </summary>
			private clsAcessoDados acessoDados = null;
		
			// Atributos da classe
			private string nuCnpj=null;
			private string dtAno=null;
			private int sqRequisicao;
			private int sqAlmoxarifado;
			private string nuLote=null;
			private int sqProduto;
			private DateTime? dtEstorno;
			private string dsMotivo=null;
			private string dtAnomes=null;
			private double? qtEstorno;
		#endregion // Variáveis

		#region Eventos
			#region Antes de Inserir
		
				/// <summary>
				/// Handlers receive the accessor on which Inserir() has just started the
				/// transaction, plus this instance, so they can read the row about to be inserted.
				/// </summary>
				public delegate void AntesDeInserirEventHandler (clsAcessoDados D, EstornoBaixaItemRequisicao e);
				public event AntesDeInserirEventHandler AntesDeInserir;
			#endregion // Antes de Inserir
			#region Depois de Inserir
		
				/// <summary>
				/// Raised after pi_ has run and before FinalizarTransacao; an exception from a
				/// handler goes to the catch, so FinalizarTransacao is skipped.
				/// </summary>
				public delegate void DepoisDeInserirEventHandler (clsAcessoDados D, EstornoBaixaItemRequisicao e);
				public event DepoisDeInserirEventHandler DepoisDeInserir;
	
			#endregion // Depois de Inserir
		#endregion // Eventos
		#region Propriedades
			/// <summary>
			/// Column names of the six properties marked PrimaryKeyAttribute, in the same order as
			/// their parameters are added.
			/// </summary>
			private string[] keysName = new string[]{"nu_cnpj","dt_ano","sq_requisicao","sq_almoxarifado","nu_lote","sq_produto"};

		
						public clsAcessoDados AcessoDados
			{
				get { return acessoDados; }
				set { acessoDados = value; }
			}

			

			[PrimaryKeyAttribute]
			public string NuCnpj
			{
				get { return nuCnpj; }
				// Null and empty become null; anything else is trimmed, so "  12 " is stored as
				// "12", while "   " (length 3) becomes "" rather than null. The other string
				// setters follow the same rule.
				set { nuCnpj = ((value == null) || (value.Length == 0)) ? null : value.Trim(); }
			}

			[PrimaryKeyAttribute]
			public string DtAno
			{
				get { return dtAno; }
				set { dtAno = ((value == null) || (value.Length == 0)) ? null : value.Trim(); }
			}

			[PrimaryKeyAttribute]
			public int SqRequisicao
			{
				get { return sqRequisicao; }
				set { sqRequisicao = value; }
			}

			[PrimaryKeyAttribute]
			public int SqAlmoxarifado
			{
				get { return sqAlmoxarifado; }
				set { sqAlmoxarifado = value; }
			}

			[PrimaryKeyAttribute]
			public string NuLote
			{
				get { return nuLote; }
				set { nuLote = ((value == null) || (value.Length == 0)) ? null : value.Trim(); }
			}

			[PrimaryKeyAttribute]
			public int SqProduto
			{
				get { return sqProduto; }
				set { sqProduto = value; }
			}

			
			public DateTime? DtEstorno
			{
				get { return dtEstorno; }
				set { dtEstorno = value; }
			}

			
			public string DsMotivo
			{
				get { return dsMotivo; }
				set { dsMotivo = ((value == null) || (value.Length == 0)) ? null : value.Trim(); }
			}

			
			public string DtAnomes
			{
				get { return dtAnomes; }
				set { dtAnomes = ((value == null) || (value.Length == 0)) ? null : value.Trim(); }
			}

			
			public double? QtEstorno
			{
				get { return qtEstorno; }
				set { qtEstorno = value; }
			}

			
		#endregion // Propriedades
		#region Log de Evento
		
		/// <summary>
		/// Hands this instance and the event kind to Log; in the list methods the fields at that
		/// moment hold the current element's values.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
		  Log Log = new Log(this);
		  Log.Gravar(evento);
		}
		#endregion 
		#region Métodos
			#region Inserir
			public void Inserir ()
			{
				// A null AcessoDados gives a new accessor built with Conexao.CITAR; a supplied one
				// is used as is, and its connection is still closed in finally.
				clsAcessoDados _AcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.CITAR) : acessoDados;
				
				try
				{

					_AcessoDados.IniciarTransacao();

					// Handlers run before Parametros.Clear, so any parameters they add to the
					// accessor are dropped before the ten parameters below are added.
					if (AntesDeInserir != null)
						AntesDeInserir(_AcessoDados, this);
					
					_AcessoDados.Parametros.Clear();
					_AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					_AcessoDados._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, sqRequisicao);
					_AcessoDados._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
					_AcessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
					_AcessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);
					_AcessoDados._ixvivexAddParametro("@dt_estorno", SqlDbType.DateTime, dtEstorno);
					_AcessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
					_AcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
					_AcessoDados._ixvivexAddParametro("@qt_estorno", SqlDbType.Float, qtEstorno);

					_AcessoDados._ixvivexExecProcedure ("dbo.pi_Estorno_baixa_item_requisicao");

					if (DepoisDeInserir != null)
						DepoisDeInserir(_AcessoDados, this);

					// The log entry is written only after FinalizarTransacao returns, so an insert
					// that fails earlier leaves no Inclusao entry.
					_AcessoDados.FinalizarTransacao();
					GravarLogEvento(Evento.Inclusao);
				}
				catch (Exception ex)
				{
						// Rethrows a plain Exception carrying only the message, so callers see
						// neither the original exception type nor its stack trace.
						throw new Exception(ex.Message);
				}
				finally
				{
						// Runs after success and failure alike.
						_AcessoDados.FecharConexao();
				}
				
			}
			
			/// <summary>
			/// Replaces a set of rows in one transaction: when keysExclusao has entries, pe_ runs
			/// once with them, then pi_ runs once per list element. AntesDeInserir and
			/// DepoisDeInserir are not raised here. A null list or null keysExclusao throws inside
			/// the try and surfaces as a plain Exception.
			/// </summary>
			public void Inserir (System.Collections.Generic.List<EstornoBaixaItemRequisicao> ListEstornoBaixaItemRequisicao, System.Collections.Hashtable keysExclusao)
			{
				clsAcessoDados _AcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.CITAR) : acessoDados;
				
				try
				{

					_AcessoDados.IniciarTransacao();

					if(keysExclusao.Count > 0)
					{
						foreach (object key in keysExclusao.Keys)
						{
							// Each key becomes a parameter named "@" plus its text, valued with
							// the value's text: a key "sq_requisicao" holding 5 gives
							// "@sq_requisicao" = "5". A null value throws here.
							_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
						}
						_AcessoDados._ixvivexExecProcedure("dbo.pe_Estorno_baixa_item_requisicao");
					}

					for(int i = 0 ; i < ListEstornoBaixaItemRequisicao.Count ; i++)
					{
						// Clearing before each element drops the deletion parameters and the
						// previous element's values, so each pi_ call gets only its own ten.
						_AcessoDados.Parametros.Clear();
						// Values go straight into the fields, bypassing this instance's setters,
						// so strings arrive exactly as the element holds them.
						this.nuCnpj=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).NuCnpj;
						this.dtAno=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).DtAno;
						this.sqRequisicao=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).SqRequisicao;
						this.sqAlmoxarifado=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).SqAlmoxarifado;
						this.nuLote=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).NuLote;
						this.sqProduto=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).SqProduto;
						this.dtEstorno=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).DtEstorno;
						this.dsMotivo=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).DsMotivo;
						this.dtAnomes=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).DtAnomes;
						this.qtEstorno=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).QtEstorno;

						_AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						_AcessoDados._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, sqRequisicao);
						_AcessoDados._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
						_AcessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
						_AcessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);
						_AcessoDados._ixvivexAddParametro("@dt_estorno", SqlDbType.DateTime, dtEstorno);
						_AcessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
						_AcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
						_AcessoDados._ixvivexAddParametro("@qt_estorno", SqlDbType.Float, qtEstorno);

						_AcessoDados._ixvivexExecProcedure ("dbo.pi_Estorno_baixa_item_requisicao");
						// Logged per element inside the loop, before FinalizarTransacao, so
						// elements handled before a later failure already have entries.
						GravarLogEvento(Evento.Inclusao);
					}

					_AcessoDados.FinalizarTransacao();

				}
				catch (Exception ex)
				{
						throw new Exception(ex.Message);
				}
				finally
				{
						_AcessoDados.FecharConexao();
				}
				
			}
			#endregion // Inserir

			#region Atualizar
			/// <summary>
			/// Sends all ten fields to pa_ on the accessor as it stands: no Parametros.Clear, no
			/// transaction and no FecharConexao here, and a null AcessoDados gives one built with
			/// the parameterless constructor rather than Conexao.CITAR.
			/// </summary>
			public void Atualizar ()
			{
				
				try
				{
					clsAcessoDados _AcessoDados = acessoDados == null ? new clsAcessoDados() : acessoDados;
					_AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					_AcessoDados._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, sqRequisicao);
					_AcessoDados._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
					_AcessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
					_AcessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);
					_AcessoDados._ixvivexAddParametro("@dt_estorno", SqlDbType.DateTime, dtEstorno);
					_AcessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
					_AcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
					_AcessoDados._ixvivexAddParametro("@qt_estorno", SqlDbType.Float, qtEstorno);

					_AcessoDados._ixvivexExecProcedure ("dbo.pa_Estorno_baixa_item_requisicao");
					GravarLogEvento(Evento.Alteracao);
				}
				catch (Exception e)
				{
						throw new Exception(e.Message);
				}
				
			}
			#endregion // Atualizar

			#region Excluir
			/// <summary>
			/// Sends only the six key fields to pe_, in the same way as Atualizar: no clearing, no
			/// transaction and no closing here.
			/// </summary>
			public void Excluir ()
			{
				
				try
				{
					clsAcessoDados _AcessoDados = acessoDados == null ? new clsAcessoDados() : acessoDados;
					_AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					_AcessoDados._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, sqRequisicao);
					_AcessoDados._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
					_AcessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
					_AcessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);

					_AcessoDados._ixvivexExecProcedure ("dbo.pe_Estorno_baixa_item_requisicao");
					GravarLogEvento(Evento.Exclusao);
				}
				catch (Exception e)
				{
						throw new Exception(e.Message);
				}
				
			}

			/// <summary>
			/// Deletes each listed element by its six keys in one transaction, logging an Exclusao
			/// entry per element; an empty list runs no procedure but still opens and finishes the
			/// transaction.
			/// </summary>
			public void Excluir (System.Collections.Generic.List<EstornoBaixaItemRequisicao> ListEstornoBaixaItemRequisicao)
			{
				clsAcessoDados _AcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.CITAR) : acessoDados;
				
				try
				{

					_AcessoDados.IniciarTransacao();

					for(int i = 0 ; i < ListEstornoBaixaItemRequisicao.Count ; i++)
					{
						_AcessoDados.Parametros.Clear();
						this.nuCnpj=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).NuCnpj;
						this.dtAno=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).DtAno;
						this.sqRequisicao=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).SqRequisicao;
						this.sqAlmoxarifado=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).SqAlmoxarifado;
						this.nuLote=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).NuLote;
						this.sqProduto=((EstornoBaixaItemRequisicao)ListEstornoBaixaItemRequisicao[i]).SqProduto;

						_AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						_AcessoDados._ixvivexAddParametro("@sq_requisicao", SqlDbType.Int, sqRequisicao);
						_AcessoDados._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
						_AcessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
						_AcessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);

						_AcessoDados._ixvivexExecProcedure ("dbo.pe_Estorno_baixa_item_requisicao");
						GravarLogEvento(Evento.Exclusao);
					}

					_AcessoDados.FinalizarTransacao();

				}
				catch (Exception ex)
				{
						throw new Exception(ex.Message);
				}
				finally
				{
						_AcessoDados.FecharConexao();
				}
				
			}
			#endregion // Excluir

			#region Existe
			/// <summary>
			/// Returns false without touching the database when keys is empty. Otherwise each entry
			/// becomes an "@"-prefixed string parameter, a Bit return-value parameter is added, and
			/// the result is true only when that return value's text is "1". Nothing here catches
			/// errors, so a null keys throws unwrapped.
			/// </summary>
			public static bool Existe(System.Collections.Hashtable keys)
			{
				bool bExiste = false;
				
				if(keys.Count > 0)
				{
					clsAcessoDados _AcessoDados = new clsAcessoDados();
					foreach (object key in keys.Keys)
					{
						_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}
					_AcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
					
					_AcessoDados._ixvivexExecProcedure ("dbo.pc_Estorno_baixa_item_requisicao_Existe");
						
					bExiste = (_AcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
				}
				return bExiste;
			}
			#endregion // Existe
			#region Consultar
			public static DataTable Consultar(string busca)
			{
				try
				{
					clsAcessoDados _AcessoDados = new clsAcessoDados();
					_AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					return _AcessoDados._ixvivexGetDataTable("dbo.pc_Estorno_baixa_item_requisicao");
				
				}
				catch (Exception e)
				{
						throw new Exception(e.Message);
				}
			}
			
			public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
			{
				try
				{
					clsAcessoDados _AcessoDados = new clsAcessoDados();
					_AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					foreach (object key in keys.Keys)
					{
						_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}

					return _AcessoDados._ixvivexGetDataTable("dbo.pc_Estorno_baixa_item_requisicao");
				}
				catch (Exception e)
				{
						throw new Exception(e.Message);
				}
			}
			
			/// <summary>
			/// The reader is returned open; nothing in this method closes it or its accessor, so
			/// that is left to the caller.
			/// </summary>
			public static SqlDataReader ConsultarReader(string busca)
			{
				try
				{
					clsAcessoDados _AcessoDados = new clsAcessoDados();
					_AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					return _AcessoDados._ixvivexGetDataReader("dbo.pc_Estorno_baixa_item_requisicao");
				}
				catch (Exception e)
				{
						throw new Exception(e.Message);
				}
			}
			
			public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
			{
				try
				{
					clsAcessoDados _AcessoDados = new clsAcessoDados();
					_AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					foreach (object key in keys.Keys)
					{
						_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}

					return _AcessoDados._ixvivexGetDataReader("dbo.pc_Estorno_baixa_item_requisicao");
				}
				catch (Exception e)
				{
						throw new Exception(e.Message);
				}
			}
			
			/// <summary>
			/// Same parameters as Consultar(busca, keys) but reads from
			/// pd_ConsEstorno_Baixa_Item_Requisicao.
			/// </summary>
			public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
			{
				try
				{
					clsAcessoDados _AcessoDados = new clsAcessoDados();
					_AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					foreach (object key in keys.Keys)
					{
						_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}

					return _AcessoDados._ixvivexGetDataTable("dbo.pd_ConsEstorno_Baixa_Item_Requisicao");
				}
				catch (Exception e)
				{
						throw new Exception(e.Message);
				}
			}
			
			public static DataTable ConsItemBaixaRequisicao(System.Collections.Hashtable keys)
			{
				try
				{
					clsAcessoDados _AcessoDados = new clsAcessoDados();
					foreach (object key in keys.Keys)
					{
						_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}

					return _AcessoDados._ixvivexGetDataTable("pd_ConsItem_Estorno_Baixa_Requisicao");
				}
				catch (Exception e)
				{
					throw new Exception(e.Message);
				}
			}
			#endregion // Consultar
			#endregion
		
	}
}
