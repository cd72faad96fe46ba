/*
 * Maps one row of the MovimentacaoContabil table, identified by CNPJ, year and sequence, onto
 * private fields and moves it to and from SQL Server through clsAcessoDados and stored procedures.
 * Instance methods insert, update and delete one row or a list of rows, while static methods check
 * existence, run queries and call the closing-entry procedures. The optional AcessoDados instance
 * is the shared state: when set, every instance method uses it so that several objects can work in
 * one transaction, and otherwise each method creates its own. Write methods record an event
 * through Log after the procedure call. Each catch block rethrows a new Exception carrying only
 * the message.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Classes de acesso a dados da tabela MovimentacaoContabil.
	/// </summary>
	public class MovimentacaoContabil
	{
		#region Eventos

		/// <summary>
		/// Both handler types receive the data-access object that holds the open transaction,
		/// together with the instance being inserted, so a handler can run its own commands on the
		/// same connection.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, MovimentacaoContabil m);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, MovimentacaoContabil m);

		/// <summary>
		/// Raised only by the single-row Inserir, after IniciarTransacao and before any parameter
		/// is built. A handler can therefore still change the fields, because the parameters are
		/// read from the fields after it returns.
		/// </summary>
		public event AntesDeInserirEventHandler  AntesDeInserir;
		/// <summary>
		/// Raised after the generated sequence number has been copied into sqMovimentacao and
		/// before FinalizarTransacao, so handlers already see the new key.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion

		#region Atributos Internos

		/// <summary>
		/// Column names of the composite key, in the same order as the three properties marked with
		/// PrimaryKey.
		/// </summary>
		private string[] keysName = new string[]
			{		
				"nu_cnpj"
				,"dt_ano"
				,"sq_movimentacao"
			};
        
		/// <summary>
		/// Null means each instance method builds its own clsAcessoDados. A non-null value is used
		/// as is, including for FecharConexao in the methods that have a finally block.
		/// </summary>
		private clsAcessoDados acessoDados = null;

		/// <summary>
		/// String fields are null or trimmed when set through the properties. The list methods copy
		/// values from other instances' properties, which already went through the same
		/// normalization.
		/// </summary>
		private string nuCnpj = null;
		private string dtAno = null;
		private int sqMovimentacao = 0;
		private DateTime? dtMovimentacao = null;
		private string cdContacontabildebitada = null;
		private string cdContacontabilcreditada = null;
		private double? vlMovimentacao = null;
		private string nuDocumento = null;
		private string dsMovimentacao = null;
		/// <summary>
		/// Defaults to false, so a row is sent as not cancelled unless this is set.
		/// </summary>
		private bool flCancelamento = false;
		private string tpLancamento = null;
		private string dtAnomes = null;
		private int? cdCentrocusto = null;
		private string sgUf = null;
		private string cdFonterecursodebito = null;
		private string cdFonterecursocredito = null;
		private string cdItemreceita = null;


		#endregion

		#region Propriedades

		/// <summary>
		/// Conexão com o banco de dados
		/// </summary>
		/// <remarks>
		/// Use esta propriedade quando trabalhar com transações, passando uma instância de
		/// AcessoDados para todos os objetos envolvidos na transações.
		/// </remarks>
		public clsAcessoDados AcessoDados
		{
			get{ return this.acessoDados; }
			set{ this.acessoDados = value; }
		}

		[PrimaryKey()]
        public string NuCnpj
		{
			get{ return this.nuCnpj; }
			// Null and "" both become null, and any other value is trimmed, so "  123 " is stored
			// as "123". A string of only spaces, such as "   ", has length 3 and is stored as ""
			// rather than null. Every string setter below follows the same rule.
			set{ this.nuCnpj = (value == null || value.Length == 0)? null : value.Trim(); }
		}

        [PrimaryKey()]
        public string DtAno
		{
			get{ return this.dtAno; }
			set{ this.dtAno = (value == null || value.Length == 0)? null : value.Trim(); }
		}

        /// <summary>
        /// Filled by Inserir from the insert procedure's output parameter. Atualizar and the
        /// single-row Excluir send it as part of the key, so it must hold the stored row's value
        /// before they are called.
        /// </summary>
        [PrimaryKey()]
        public int SqMovimentacao
		{
			get{ return this.sqMovimentacao; }
			set{ this.sqMovimentacao = value; }
		}

		public DateTime? DtMovimentacao
		{
			get{ return this.dtMovimentacao; }
			set{ this.dtMovimentacao = value; }
		}

		public string CdContacontabildebitada
		{
			get{ return this.cdContacontabildebitada; }
			set{ this.cdContacontabildebitada = (value == null || value.Length == 0)? null : value.Trim(); }
		}

		public string CdContacontabilcreditada
		{
			get{ return this.cdContacontabilcreditada; }
			set{ this.cdContacontabilcreditada = (value == null || value.Length == 0)? null : value.Trim(); }
		}

		public double? VlMovimentacao
		{
			get{ return this.vlMovimentacao; }
			set{ this.vlMovimentacao = value; }
		}

		public string NuDocumento
		{
			get{ return this.nuDocumento; }
			set{ this.nuDocumento = (value == null || value.Length == 0)? null : value.Trim(); }
		}

		public string DsMovimentacao
		{
			get{ return this.dsMovimentacao; }
			set{ this.dsMovimentacao = (value == null || value.Length == 0)? null : value.Trim(); }
		}

		public bool FlCancelamento
		{
			get{ return this.flCancelamento; }
			set{ this.flCancelamento = value; }
		}

		public string TpLancamento
		{
			get{ return this.tpLancamento; }
			set{ this.tpLancamento = (value == null || value.Length == 0)? null : value.Trim(); }
		}

		public string DtAnomes
		{
			get{ return this.dtAnomes; }
			set{ this.dtAnomes = (value == null || value.Length == 0)? null : value.Trim(); }
		}

		public int? CdCentrocusto
		{
			get{ return this.cdCentrocusto; }
			set{ this.cdCentrocusto = value; }
		}

        public string SgUf
		{
			get{ return this.sgUf; }
			set{ this.sgUf = (value == null || value.Length == 0)? null : value.Trim(); }
		}

        public string CdFonterecursodebito
		{
			get{ return this.cdFonterecursodebito; }
			set{ this.cdFonterecursodebito = (value == null || value.Length == 0)? null : value.Trim(); }
		}

        public string CdFonterecursocredito
		{
			get{ return this.cdFonterecursocredito; }
			set{ this.cdFonterecursocredito = (value == null || value.Length == 0)? null : value.Trim(); }
		}

        public string CdItemreceita
		{
			get{ return this.cdItemreceita; }
			set{ this.cdItemreceita = (value == null || value.Length == 0)? null : value.Trim(); }
		}


		#endregion
    
		// GravarLogEvento
		private void GravarLogEvento(Evento evento)
		{
			// The Log is built from this instance, so it sees the current field values. In the
			// list methods those are the values of the row just processed.
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Insere um novo registro na tabela.
		/// </summary>
		public void Inserir()
		{
			// Uses the shared connection if one exists, otherwise a new one built with
			// Conexao.Padrao.
			clsAcessoDados acessoDados = (this.acessoDados != null)? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				// The transaction starts before AntesDeInserir so that work done by a handler runs
				// inside it.
				acessoDados.IniciarTransacao();
				//
				if(AntesDeInserir != null)
				{
					AntesDeInserir(acessoDados, this);
				}
				//
				acessoDados.Parametros.Clear();
				// An output parameter of 4 bytes, the size of an Int, that receives the sequence
				// number the procedure generates. The value of sqMovimentacao is never sent.
				acessoDados._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, ParameterDirection.Output);
				acessoDados.Parametros["@sq_movimentacao"].Size = 4;
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
				acessoDados._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, cdContacontabildebitada);
				acessoDados._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, cdContacontabilcreditada);
				acessoDados._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, vlMovimentacao);
				acessoDados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				acessoDados._ixvivexAddParametro("@ds_movimentacao", SqlDbType.VarChar, dsMovimentacao);
				acessoDados._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, flCancelamento);
				acessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.Char, tpLancamento);
				acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				acessoDados._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, cdCentrocusto);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@cd_fonterecursodebito", SqlDbType.VarChar, cdFonterecursodebito);
				acessoDados._ixvivexAddParametro("@cd_fonterecursocredito", SqlDbType.VarChar, cdFonterecursocredito);
				acessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                //
                acessoDados._ixvivexExecProcedure("dbo.pi_Movimentacao_contabil");
				// The procedure must set the output parameter. If it is left as DBNull, ToString
				// gives "" and Convert.ToInt32 throws, which ends up in the catch below.
				this.sqMovimentacao = Convert.ToInt32(acessoDados.Parametros["@sq_movimentacao"].Value.ToString());
				//
				if(DepoisDeInserir != null)
				{
					DepoisDeInserir(acessoDados, this);
				}
				//
				acessoDados.FinalizarTransacao();
				// Gravar LOG
				GravarLogEvento(Evento.Incluir);
			}
			catch(Exception e)
			{
				// Callers get a plain Exception that holds only the original message.
				throw new Exception(e.Message);
			}
			finally
			{
				// Runs on success and on failure, and also when the connection came from the
				// shared AcessoDados property.
				acessoDados.FecharConexao();
			}
		}
		/// <summary>
		/// Insere uma lista da MovimentacaoContabil registros na tabela.
		/// </summary>
		public void Inserir(List<MovimentacaoContabil> ListMovimentacaoContabil, Hashtable keysExclusao)
		{
			// The list version raises neither event and adds no output parameter, so generated
			// sequence numbers are not read back into any object.
			clsAcessoDados acessoDados = (this.acessoDados != null)? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				acessoDados.IniciarTransacao();
				//
				if(keysExclusao.Count > 0)
				{
					#region Exclui no Banco
					//
					acessoDados.Parametros.Clear();
					// keysExclusao must not be null. When it has entries, a delete runs first
					// inside the same transaction, with each key turned into a parameter; for
					// example, key "nu_cnpj" with value 123 becomes "@nu_cnpj" = "123". Any key
					// accepted by pe_Movimentacao_contabil can be used.
					foreach (var item in keysExclusao.Keys)
					{
						acessoDados._ixvivexAddParametro("@" + item, keysExclusao[item].ToString());
					}
					//
					acessoDados._ixvivexExecProcedure("dbo.pe_Movimentacao_contabil");
					#endregion
				}
				//
				#region looping para incluir os registros no banco
				for (int i = 0; i < ListMovimentacaoContabil.Count; i++)
				{
					// Parameters are cleared on every pass so that each insert sends only the
					// current item's values.
					acessoDados.Parametros.Clear();
					//
					this.nuCnpj = ListMovimentacaoContabil[i].NuCnpj;
					// Each item's values are copied into this instance's fields before the
					// parameters are built, so after the loop this instance holds the last item's
					// values, except for sqMovimentacao, which is not copied.
					this.dtAno = ListMovimentacaoContabil[i].DtAno;
					this.dtMovimentacao = ListMovimentacaoContabil[i].DtMovimentacao;
					this.cdContacontabildebitada = ListMovimentacaoContabil[i].CdContacontabildebitada;
					this.cdContacontabilcreditada = ListMovimentacaoContabil[i].CdContacontabilcreditada;
					this.vlMovimentacao = ListMovimentacaoContabil[i].VlMovimentacao;
					this.nuDocumento = ListMovimentacaoContabil[i].NuDocumento;
					this.dsMovimentacao = ListMovimentacaoContabil[i].DsMovimentacao;
					this.flCancelamento = ListMovimentacaoContabil[i].FlCancelamento;
					this.tpLancamento = ListMovimentacaoContabil[i].TpLancamento;
					this.dtAnomes = ListMovimentacaoContabil[i].DtAnomes;
					this.cdCentrocusto = ListMovimentacaoContabil[i].CdCentrocusto;
					this.sgUf = ListMovimentacaoContabil[i].SgUf;
					this.cdFonterecursodebito = ListMovimentacaoContabil[i].CdFonterecursodebito;
					this.cdFonterecursocredito = ListMovimentacaoContabil[i].CdFonterecursocredito;
					this.cdItemreceita = ListMovimentacaoContabil[i].CdItemreceita;
					//
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
					acessoDados._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, cdContacontabildebitada);
					acessoDados._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, cdContacontabilcreditada);
					acessoDados._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, vlMovimentacao);
					acessoDados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
					acessoDados._ixvivexAddParametro("@ds_movimentacao", SqlDbType.VarChar, dsMovimentacao);
					acessoDados._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, flCancelamento);
					acessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.Char, tpLancamento);
					acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
					acessoDados._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, cdCentrocusto);
					acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
					acessoDados._ixvivexAddParametro("@cd_fonterecursodebito", SqlDbType.VarChar, cdFonterecursodebito);
					acessoDados._ixvivexAddParametro("@cd_fonterecursocredito", SqlDbType.VarChar, cdFonterecursocredito);
					// One log event is written per item inside the loop, before
					// FinalizarTransacao, so a later failure can leave events for items processed
					// before it.
					acessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    //
					acessoDados._ixvivexExecProcedure("dbo.pi_Movimentacao_contabil");
                    // Gravar LOG
					GravarLogEvento(Evento.Incluir);
				}
				#endregion
				//
				acessoDados.FinalizarTransacao();
			}
			catch(Exception e)
			{
				// A failure on any item aborts the loop and skips FinalizarTransacao.
				throw new Exception(e.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Altera um registro na tabela.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// Unlike Inserir, this uses the parameterless constructor when no connection is
				// shared. It starts no transaction and has no finally block, so the connection is
				// not closed here.
				clsAcessoDados acessoDados = (this.acessoDados != null)? this.acessoDados : new clsAcessoDados();
				acessoDados.Parametros.Clear();
				//
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				// All fields are sent, including the three key columns, so the key fields must
				// identify the row being changed; pa_Movimentacao_contabil receives them alongside
				// the new values.
				acessoDados._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
				acessoDados._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
				acessoDados._ixvivexAddParametro("@cd_contacontabildebitada", SqlDbType.VarChar, cdContacontabildebitada);
				acessoDados._ixvivexAddParametro("@cd_contacontabilcreditada", SqlDbType.VarChar, cdContacontabilcreditada);
				acessoDados._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, vlMovimentacao);
				acessoDados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
				acessoDados._ixvivexAddParametro("@ds_movimentacao", SqlDbType.VarChar, dsMovimentacao);
				acessoDados._ixvivexAddParametro("@fl_cancelamento", SqlDbType.Bit, flCancelamento);
				acessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.Char, tpLancamento);
				acessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				acessoDados._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, cdCentrocusto);
				acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
				acessoDados._ixvivexAddParametro("@cd_fonterecursodebito", SqlDbType.VarChar, cdFonterecursodebito);
				acessoDados._ixvivexAddParametro("@cd_fonterecursocredito", SqlDbType.VarChar, cdFonterecursocredito);
				acessoDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                //
                acessoDados._ixvivexExecProcedure("dbo.pa_Movimentacao_contabil");
				// Gravar LOG
				GravarLogEvento(Evento.Alterar);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Exclui um registro na tabela.
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Only the three key columns are sent, so the other fields have no effect on which
				// row is deleted.
				clsAcessoDados acessoDados = (this.acessoDados != null)? this.acessoDados : new clsAcessoDados();
				acessoDados.Parametros.Clear();
				//
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                //
                acessoDados._ixvivexExecProcedure("dbo.pe_Movimentacao_contabil");
				// Gravar LOG
				GravarLogEvento(Evento.Excluir);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Exclui uma lista da MovimentacaoContabil registros em uma tabela.
		/// </summary>
		public void Excluir(List<MovimentacaoContabil> ListMovimentacaoContabil)
		{
			// All deletions share one transaction, and the connection is closed in finally as in
			// the list Inserir.
			clsAcessoDados acessoDados = (this.acessoDados != null)? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				acessoDados.IniciarTransacao();
				//
				for (int i = 0; i < ListMovimentacaoContabil.Count; i++)
				{
					acessoDados.Parametros.Clear();
					this.nuCnpj = ListMovimentacaoContabil[i].NuCnpj;
					this.dtAno = ListMovimentacaoContabil[i].DtAno;
					// The full key, sequence number included, is copied from each item, so this
					// instance ends holding the last item's key.
					this.sqMovimentacao = ListMovimentacaoContabil[i].SqMovimentacao;
					//
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                    //
                    acessoDados._ixvivexExecProcedure("dbo.pe_Movimentacao_contabil");
					// Gravar LOG
					GravarLogEvento(Evento.Excluir);
				}
				//
				acessoDados.FinalizarTransacao();
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Informa se um registro com a chave informada existe no banco.
		/// </summary>
		/// <param name="keys">Dicionário contendo o(s) nome da(s) chave(s) e o(s) valor(es).</param>
		/// <returns>Verdadeiro se um registro com a chave informada existir no banco ou Falso caso contrário.</returns>
		/// <remarks>
		/// Exemplo:
		/// <code>
		/// System.Collections.Hashtable keys = new System.Collections.Hashtable();
		/// keys.Add("CampoA", 10);
		/// keys.Add("CampoB", "teste");
		/// if(MovimentacaoContabil.Existe(keys))
		/// {
		///		...;
		/// }
		/// </code>
		/// </remarks>
		public static bool Existe(Hashtable keys)
		{
			// Returns false without touching the database when keys is empty. keys must not be
			// null.
			bool retorno = false;
			//
			if(keys.Count > 0)
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				//
				foreach (object item in keys.Keys)
				{
					// Every value is sent as a string, whatever its original type; the doc example
					// with an int 10 sends "10".
					acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
				// A return-value parameter reads the procedure's RETURN code instead of a result
				// set.
				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                //
                acessoDados._ixvivexExecProcedure("dbo.pc_Movimentacao_contabil_Existe");
				// Only a value that renders as "1" gives true, and any other value gives false.
				// This method has no try block, so database errors reach the caller unwrapped.
				retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
			}
			//
			return (retorno);
		}

		public static System.Data.DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                //
				return(acessoDados._ixvivexGetDataTable("dbo.pc_Movimentacao_contabil"));
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public static System.Data.DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				//
				foreach (object item in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
                //
                return (acessoDados._ixvivexGetDataTable("dbo.pc_Movimentacao_contabil"));
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same call as Consultar, but it returns a SqlDataReader, which is IDisposable, so the
		/// caller should dispose it once reading is done.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                //
                return (acessoDados._ixvivexGetDataReader("dbo.pc_Movimentacao_contabil"));
            }
            catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// Combines the key parameters of the second Consultar overload with the reader result of
		/// ConsultarReader.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				//
				foreach (object item in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}
                //
                return (acessoDados._ixvivexGetDataReader("dbo.pc_Movimentacao_contabil"));
            }
            catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        /// <summary>
        /// Same parameter pattern as Consultar(busca, keys), but it calls
        /// pd_Contabilidade_ConsMovimentacaoContabil instead of the plain query procedure.
        /// </summary>
        public static System.Data.DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                //
                foreach (object item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }
                //
                return (acessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsMovimentacaoContabil"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs pd_GerarLancEncerramento with one string parameter per key and returns nothing.
        /// There is no transaction, no Log event and no result check here.
        /// </summary>
        public static void GerarLancEncerramento(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                //
                foreach (object item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }
                //
                acessoDados._ixvivexExecProcedure("dbo.pd_GerarLancEncerramento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same pattern as GerarLancEncerramento, but it calls pd_GerarLancEncerramentoRP.
        /// </summary>
        public static void GerarLancEncerramentoRP(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                //
                foreach (object item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }
                //
                acessoDados._ixvivexExecProcedure("dbo.pd_GerarLancEncerramentoRP");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the keys to pd_CheckLancEncerramento and returns whatever table it produces. No
        /// row or column is inspected here, so reading the result is left to the caller.
        /// </summary>
        public static System.Data.DataTable CheckLancEncerramento(Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                //
                foreach (object item in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
                }
                //
                return (acessoDados._ixvivexGetDataTable("dbo.pd_CheckLancEncerramento"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
	}
}
