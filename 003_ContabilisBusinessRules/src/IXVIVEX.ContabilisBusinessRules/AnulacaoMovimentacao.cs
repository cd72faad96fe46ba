/*
 * Reads and writes annulment records for a financial movement through stored procedures, using the
 * data-access object clsAcessoDados. An instance holds one record's fields; the insert, update and
 * delete methods send those fields as procedure parameters, and after each success they write a
 * log entry built from the instance. When the AcessoDados property is set, the methods reuse that
 * object, so a caller can run several operations on one connection or transaction. Otherwise each
 * call creates its own. The batch overloads copy each list item into this instance's fields before
 * sending it, so afterwards the instance holds the last item's values. The static query methods
 * always create a fresh access object and return a DataTable or an SqlDataReader.
 */
#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

#endregion

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// An instance is both the record being saved and, in the list overloads, a reusable holder
	/// whose fields are overwritten once per list item.
	/// </summary>
	public class AnulacaoMovimentacao
	{
		#region Atributos

		/// <summary>
		/// define um array privado de string.
		/// </summary>
		private string[] keysName = new string[] {"nu_cnpj", "dt_ano", "sq_anulacaoMov"};

		/// <summary>
		/// Optional shared access object; when it is null, every method that needs one builds a new
		/// clsAcessoDados for that call only.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		/// <summary>
		/// Part of the key; Inserir and InserirCompleto fill it from the procedure's output
		/// parameter, so it is only meaningful after a successful single insert or when set by the
		/// caller.
		/// </summary>
		private int sqAnulacaomov;
		private int sqMovimentacao;
		private string nuProcesso = null;
		private DateTime? dtAnulacao;
		private double? vlAnulacao;
		private string dsMotivo = null;
		private string dtAnomes = null;

		#endregion // Atributos

		#region Construtor

		public AnulacaoMovimentacao()
		{
		}

		#endregion Construtor

		#region Eventos

		/// <summary>
		/// Delegate para o evento de antes de inserir
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoMovimentacao a);

		/// <summary>
		/// Evento que é disparado antes de inserir da tabela AnulacaoMovimentacao 
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Delegate para o evento de depois de inserir
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoMovimentacao a);

		/// <summary>
		/// Evento que é disparado depois de inserir da tabela AnulacaoMovimentacao 
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion Eventos

		#region Propriedades

		/// <summary>
		/// Setting this lets a caller chain calls, such as GerarNumeroProcesso followed by an
		/// insert, over the same clsAcessoDados and its transaction.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Empty input becomes null and other input is trimmed: " 123 " is stored as "123",
			// while "   " is not empty, so it trims to "" rather than null; the other string
			// setters follow the same rule.
			set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		[PrimaryKey]
		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		[PrimaryKey]
		public int SqAnulacaomov
		{
			get { return sqAnulacaomov; }
			set { sqAnulacaomov = value; }
		}

		public int SqMovimentacao
		{
			get { return sqMovimentacao; }
			set { sqMovimentacao = value; }
		}

		public string NuProcesso
		{
			get { return nuProcesso; }
			set { nuProcesso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public DateTime? DtAnulacao
		{
			get { return dtAnulacao; }
			set { dtAnulacao = value; }
		}

		public double? VlAnulacao
		{
			get { return vlAnulacao; }
			set { vlAnulacao = value; }
		}

		public string DsMotivo
		{
			get { return dsMotivo; }
			set { dsMotivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public string DtAnomes
		{
			get { return dtAnomes; }
			set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		#endregion Propriedades

		#region Logs e Eventos

		/// <summary>
		/// <para>Titulo: GravarLogEvento</para>
		/// <para>Descrição: Grava o Log do Sistema e o evento do objeto.</para>
		/// <para>Criado: 07-03-2006</para>
		/// </summary>
		/// <param name="evento">Evento do Objeto</param>
		private void GravarLogEvento(Evento evento)
		{
			// The log receives the instance as it stands at this moment, which is why the batch
			// methods call this inside their loops after loading each item's values.
			Log log = new Log(this);
			log.Gravar(evento);
		}

		#endregion //Logs e Eventos

		#region Metodos Basicos

		/// <summary>
		/// <para>Titulo: Inserir</para>
		/// <para>Descrição: Insere as informações pertencente a classe de AnulacaoMovimentacao na base de dados.</para>
		/// <para>Criado: 07-03-2006</para>
		/// </summary>
		public void Inserir()
		{
			// Reuses the shared access object when one is set, so the insert joins that object's
			// connection and transaction.
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
			try
			{
				D.IniciarTransacao();

				// The handlers receive D while the transaction is open, so anything they execute
				// through it commits or fails together with the insert.
				if (AntesDeInserir != null) AntesDeInserir(D, this);

                // Clears anything a handler or an earlier call left in the list, so only this
                // procedure's parameters are sent.
                D.Parametros.Clear();
				D._ixvivexAddParametro("@sq_anulacaomov", SqlDbType.Int, ParameterDirection.Output);
				// An int is four bytes; the size is given explicitly because this output parameter
				// is declared without a value.
				D.Parametros["@sq_anulacaomov"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
				D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
				D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
				D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
				D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

				D._ixvivexExecProcedure("dbo.pi_Anulacao_movimentacao");

				// Copies the generated key back into the instance before DepoisDeInserir fires, so
				// those handlers see the new SqAnulacaomov; a DBNull output would make ToString
				// return "" and Convert.ToInt32 throw.
				sqAnulacaomov = Convert.ToInt32(D.Parametros["@sq_anulacaomov"].Value.ToString());

				if (DepoisDeInserir != null) DepoisDeInserir(D, this);
				D.FinalizarTransacao();

                // Logging follows FinalizarTransacao, so an error raised here is still reported to
                // the caller, although the insert was already finalized.
                GravarLogEvento(Evento.Insert);
			}
			catch (Exception erro)
			{
				// The rethrown exception carries only the message, so the original exception type
				// and stack trace do not reach the caller.
				throw new Exception(erro.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Within one transaction, first removes existing records that match keysExclusao, then
		/// inserts every list item; an empty keysExclusao skips the delete step, and an empty list
		/// inserts nothing.
		/// </summary>
		public void Inserir(List<AnulacaoMovimentacao> ListAnulacaoMovimentacao, Hashtable keysExclusao)
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
			try
			{
				D.IniciarTransacao();

				// Limpa os dados relativos à anulação
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
					{
						// Each key becomes a parameter named "@" plus the key, with its value sent
						// as text; a key of "nu_cnpj" becomes "@nu_cnpj", and a null value throws
						// in ToString.
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}

					D._ixvivexExecProcedure("dbo.pe_Anulacao_movimentacao");
				}

				for (int ct = 0; ct < ListAnulacaoMovimentacao.Count; ct++)
				{
					// Clears the parameters left by the delete step or the previous item before
					// this item's values are added.
					D.Parametros.Clear();

					// Copies the item's fields into this instance so the log written below records
					// this item; SqAnulacaomov is not copied, and no output parameter is
					// registered, so keys generated here are not read back.
					this.nuCnpj = ListAnulacaoMovimentacao[ct].NuCnpj;
					this.dtAno = ListAnulacaoMovimentacao[ct].DtAno;
					this.sqMovimentacao = ListAnulacaoMovimentacao[ct].SqMovimentacao;
					this.nuProcesso = ListAnulacaoMovimentacao[ct].NuProcesso;
					this.dtAnulacao = ListAnulacaoMovimentacao[ct].DtAnulacao;
					this.vlAnulacao = ListAnulacaoMovimentacao[ct].VlAnulacao;
					this.dsMotivo = ListAnulacaoMovimentacao[ct].DsMotivo;
					this.dtAnomes = ListAnulacaoMovimentacao[ct].DtAnomes;

					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
					D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
					D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
					D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
					D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
					D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

					D._ixvivexExecProcedure("dbo.pi_Anulacao_movimentacao");

					GravarLogEvento(Evento.Insert);
				}

				// The transaction is finalized only after every item succeeds; an exception skips
				// this, and the finally block still closes the connection.
				D.FinalizarTransacao();
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// <para>Titulo: Atualizar</para>
		/// <para>Descrição: Atualiza as informações do objeto Anulacaomovimentacao na base de dados.</para>
		/// <para>Criado: 07-03-2006</para>
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// Sends the full record to the update procedure, with the three primary-key fields
				// identifying the row; parameters are not cleared first, so a shared AcessoDados
				// must arrive with an empty parameter list.
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_anulacaomov", SqlDbType.Int, sqAnulacaomov);
				D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
				D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
				D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
				D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
				D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				D._ixvivexExecProcedure("dbo.pa_Anulacao_movimentacao");

                GravarLogEvento(Evento.Update);
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

		/// <summary>
		/// <para>Titulo: Excluir</para>
		/// <para>Descrição: Remove o registro de Anulacaomovimentacao na base de dados.</para>
		/// <para>Criado: 07-03-2006</para>
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Deletes by the three key fields only; the other fields of the instance are not
				// sent.
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_anulacaomov", SqlDbType.Int, sqAnulacaomov);
				D._ixvivexExecProcedure("dbo.pe_Anulacao_movimentacao");

                GravarLogEvento(Evento.Delete);
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

		/// <summary>
		/// <para>Titulo: Excluir</para>
		/// <para>Descrição: Remove o registro de Anulacaomovimentacao na base de dados.</para>
		/// <para>Criado: 21-06-2007</para>
		/// </summary>
		public void Excluir(List<AnulacaoMovimentacao> ListAnulacaoMovimentacao)
		{
			// Deletes every listed record inside one transaction, keyed by NuCnpj, DtAno and
			// SqAnulacaomov of each item.
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
			try
			{
				D.IniciarTransacao();

				for (int ct = 0; ct < ListAnulacaoMovimentacao.Count; ct++)
				{
					D.Parametros.Clear();

					// Loads the item's key into this instance so both the parameters and the log
					// entry below refer to it.
					this.nuCnpj = ListAnulacaoMovimentacao[ct].NuCnpj;
					this.dtAno = ListAnulacaoMovimentacao[ct].DtAno;
					this.sqAnulacaomov = ListAnulacaoMovimentacao[ct].SqAnulacaomov;

					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_anulacaomov", SqlDbType.Int, sqAnulacaomov);
					D._ixvivexExecProcedure("dbo.pe_Anulacao_movimentacao");

					GravarLogEvento(Evento.Delete);
				}

				D.FinalizarTransacao();
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Verifica se um registro existe à partir de uma chave na base de dados
		/// </summary>
		/// <param name="keys">Dicionário com o nome do campo como chave e o valor do campo como dicionário</param>
		/// <returns>Bool determinando se o registro existe</returns>
		public static bool Existe(Hashtable keys)
		{
			// An empty key table returns false without contacting the database.
			bool retorno = false;
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					// Parameter names come straight from the table keys, so they must match the
					// parameter names of the existence procedure.
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

				D._ixvivexExecProcedure("dbo.pc_Anulacao_movimentacao_Existe");

				// Exists only when the procedure's return value converts to the string "1"; any
				// other value, including 0, gives false.
				retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1");
			}

			return retorno;
		}

		#endregion Metodos Basicos

		#region Metodos Extras

		/// <summary>
		/// Pesquisa as anulações de movimentação a partir de um texto de busca.
		/// </summary>
		/// <param name="busca">Parametro da Busca</param>
		/// <returns></returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// Returns the whole result of the search procedure, filtered by the single text
				// parameter.
				return D._ixvivexGetDataTable("dbo.pc_Anulacao_movimentacao");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

		/// <summary>
		/// Faz uma pesquisa generica dinâmica de um busca passando uma Chave e Valor
		/// </summary>
		/// <param name="busca">Campo a ser pesquisado</param>
		/// <param name="keys">Lista das chaves para passar como parametros da procedure (nome do campo e valor)</param>
		/// <returns></returns>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// The extra filters are added after @busca and go to the same procedure as the
				// one-argument overload; values are sent as text, so a null value throws.
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pc_Anulacao_movimentacao");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// The open reader is handed to the caller, who must read and dispose it to release
				// its resources.
				return D._ixvivexGetDataReader("dbo.pc_Anulacao_movimentacao");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				// Same parameters as the DataTable overload, but streamed through a reader that
				// the caller must dispose.
				return D._ixvivexGetDataReader("dbo.pc_Anulacao_movimentacao");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

        /// <summary>
        /// Each entry of keys becomes an "@"-prefixed text parameter for the query of movements
        /// available for annulment; an empty table sends no filters.
        /// </summary>
        public static DataTable ConsultarMovBancariaAAnular(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsMovimentacaoAAnular");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Consulta de anulação com detalhe da movimentação
        /// </summary>
        /// <param name="busca"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Only the entries of keys are sent as parameters for the annulment query with
                // movement details.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsAnulacao_Movimentacao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static DataTable ConsultarAnulacaoRP(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Sends the search text first and then each key as a text parameter to the payment
                // annulment query.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsAnulacaoPagamentoRP");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

		/// <summary>
		/// Uses the instance's own fields as filters, so set the keys and NuProcesso first; unset
		/// strings are sent as null and the unset ints as 0.
		/// </summary>
		public DataTable ObterAnulacaoMovimentacao()
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_anulacaoMov", SqlDbType.Int, sqAnulacaomov);
				D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
				D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
				return D._ixvivexGetDataTable("dbo.pd_ObterAnulacaoPagamentoRP");
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

        /// <summary>
        /// Filters by company, year and movement, so it returns the annulments of one movement
        /// rather than one annulment.
        /// </summary>
        public DataTable getAnulacaoMovimentacao()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                return D._ixvivexGetDataTable("dbo.pd_obterAnulacaoMovimentacao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

		/// <summary>
		/// Gera o número de processo do Cancelamento de Movimentação
		/// </summary>
		/// <param name="D"></param>
		/// <param name="nu_cnpj"></param>
		/// <param name="dt_ano"></param>
		/// <returns></returns>
		public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
		{
			// Runs on the caller's D, so the number is produced inside whatever transaction D
			// holds; parameters are not cleared here, so D must have an empty list.
			try
			{
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);

                // The first value of the first row must parse as an int; "42" gives 42, while a
                // non-numeric value throws a FormatException that is wrapped in the catch.
                return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoAnulMov").ToString());
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message);
			}
		}

        /// <summary>
        /// <para>Titulo: AlterarProcesso</para>
        /// <para>Descrição: Altera o número do Processo na base de dados</para>
        /// <para>Criado: 02-01-2007</para>
        /// </summary>
        /// <param name="nuProcessoNovo">Número do Processo novo</param>
        public bool AlterarProcesso(string nuProcessoNovo)
        {
            // Changes the process number inside a transaction and returns whether the procedure
            // reported a change.
            clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
            bool fl_alterado = false;
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(D, this);

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The annulment's sequence is sent under the parameter name @sq_empenho, which the
                // procedure receives together with the process type "AnulacaoMovimentacao".
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacaomov);
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoMovimentacao");

                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // A bit output comes back as a bool, whose ToString gives "True" or "False" for
                // Boolean.Parse; a DBNull would give "" and throw.
                fl_alterado = Boolean.Parse(D.Parametros["@fl_alterado"].Value.ToString());
                
                D.FinalizarTransacao();

                GravarLogEvento(Evento.Update);
            }
            catch (Exception erro)
            {
                // Unlike the other methods, the caught exception object itself is rethrown,
                // keeping its type for the caller.
                throw erro;
            }
            finally
            {
                D.FecharConexao();
            }

            return fl_alterado;
        }

        /// <summary>
        /// <para>Titulo: InserirCompleto</para>
        /// <para>Descrição: Insere as informações pertencente a classe de Anulacaomovimentacao na base de dados. Método utilizado para processos sem fluxo.</para>
        /// <para>Criado: 02-01-2007</para>
        /// </summary>
        public void InserirCompleto()
        {
            // Generates a document number and then inserts the record, both inside one
            // transaction, so a failure in either step leaves neither finalized.
            clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null) AntesDeInserir(D, this);

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoMovimentacao");
                // Overwrites any NuProcesso set by the caller with the number returned for this
                // company, year, annulment date and process type.
                nuProcesso = D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                // Clears the numbering parameters before building the insert parameters on the
                // same access object.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_anulacaomov", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_anulacaomov"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                D._ixvivexExecProcedure("dbo.pi_Anulacao_movimentacao");

                // Reads the generated key into the instance before DepoisDeInserir, matching the
                // single-record Inserir.
                sqAnulacaomov = Convert.ToInt32(D.Parametros["@sq_anulacaomov"].Value.ToString());

                if (DepoisDeInserir != null) DepoisDeInserir(D, this);
                D.FinalizarTransacao();

                GravarLogEvento(Evento.Insert);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

		#endregion Metodos Extras
	}
}
