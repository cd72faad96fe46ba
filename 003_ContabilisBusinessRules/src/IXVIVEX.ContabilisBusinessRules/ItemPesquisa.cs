/*
 * Persists ItemPesquisa records through stored procedures and logs each change by handing the
 * whole object to the log. Instance methods use the data-access object supplied through
 * AcessoDados when one is set and create their own otherwise, so callers can run several
 * operations on one connection. The single Inserir runs in a transaction. It raises AntesDeInserir
 * before sending its parameters and DepoisDeInserir after reading back the generated
 * sq_itempesquisa, so handlers work inside the same transaction. The list overloads copy each
 * element into this instance's fields before sending and logging it. The static methods query
 * using only the search text and key tables they receive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ItemPesquisa
	{

		/// <summary>
		/// Raised inside the transaction of the single-item Inserir, before its parameters are
		/// built. The handler receives the same data-access object, so any commands it executes
		/// share that transaction. Parameters it leaves on the object are cleared right after it
		/// returns.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ItemPesquisa i);
		public event AntesDeInserirEventHandler AntesDeInserir = null;

		/// <summary>
		/// Raised after the insert procedure returns and sq_itempesquisa has been read back, but
		/// before the transaction is finalized. A handler can therefore use the new key, and an
		/// exception it throws prevents FinalizarTransacao.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ItemPesquisa i);
		public event DepoisDeInserirEventHandler DepoisDeInserir = null;



		#region Membros privados

		private string[] keysName = new string[] {"dt_ano", "sq_item", "sq_itemPesquisa", "nu_cnpj" };

		/// <summary>
		/// When set, every instance method uses this object instead of creating one. Inserir and
		/// the list methods call IniciarTransacao on it and close its connection in their finally
		/// blocks, even though the object was supplied from outside.
		/// </summary>
		private _ixvivex.Dados.clsAcessoDados acessoDados = null;

		private int sqItem;
		private string nuCnpj = null;
		private string dtAno = null;
		private string sqItempesquisa = null;
		private string nuPesquisa = null;
		private string nuCpffunc = null;
		private string nuMatricula = null;
		private Nullable<DateTime> dtPesquisa = null;
		private string nuCnpjcpffornecredor = null;
		private Nullable<double> vlPesquisa;

		#endregion

		/// <summary>
		/// Construtor da classe
		/// </summary>
		public ItemPesquisa() { }

		/// <summary>
		/// Acesso ao objeto privado "acessoDados" da classe
		/// </summary>
		public _ixvivex.Dados.clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		public int SqItem
		{
			get { return sqItem; }
			set { sqItem = value; }
		}


		public string NuCnpj
		{
			get { return nuCnpj; }
			// Null or empty input is stored as null, and anything else is trimmed; a
			// whitespace-only value becomes an empty string, not null. The other string setters
			// follow the same rule.
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}


		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}


		public string SqItempesquisa
		{
			get { return sqItempesquisa; }
			set { sqItempesquisa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}


		public string NuPesquisa
		{
			get { return nuPesquisa; }
			set { nuPesquisa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}


		public string NuCpffunc
		{
			get { return nuCpffunc; }
			set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}


		public string NuMatricula
		{
			get { return nuMatricula; }
			set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}


		public Nullable<DateTime> DtPesquisa
		{
			get { return dtPesquisa; }
			set { dtPesquisa = value; }
		}


		public string NuCnpjcpffornecredor
		{
			get { return nuCnpjcpffornecredor; }
			set { nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}


		public Nullable<double> VlPesquisa
		{
			get { return vlPesquisa; }
			set { vlPesquisa = value; }
		}





		/// <summary>
		/// Passes the whole instance to Dominus.Log, so the entry reflects every field as it stands
		/// at the call, including values left over from earlier list elements.
		/// </summary>
		private void GravarLogEvento(Dominus.Evento evento)
		{
			Dominus.Log log = new Dominus.Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Insere uma ItemPesquisa
		/// </summary>
		public void Inserir()
		{

			// Uses the shared object when one is set; the finally block closes its connection
			// either way.
			_ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.IntHashCode);
			try
			{
				acessoDados.IniciarTransacao();
				// Handlers run before Parametros.Clear, so parameters they add are dropped, while
				// commands they execute on the object still take part in the transaction.
				if (AntesDeInserir != null)
					AntesDeInserir(acessoDados, this);
				acessoDados.Parametros.Clear();
				// Declared as an output so the procedure can return the new key. A character
				// output parameter needs an explicit Size to receive a value, here 18.
				acessoDados._ixvivexAddParametro("@sq_itempesquisa", SqlDbType.Char, System.Data.ParameterDirection.Output);
				acessoDados.Parametros["@sq_itempesquisa"].Size = 18;
				acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@nu_pesquisa", SqlDbType.VarChar, nuPesquisa);
				acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				acessoDados._ixvivexAddParametro("@dt_pesquisa", SqlDbType.DateTime, dtPesquisa);
				acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
				acessoDados._ixvivexAddParametro("@vl_pesquisa", SqlDbType.Float, vlPesquisa);

				acessoDados._ixvivexExecProcedure("dbo.pi_Item_pesquisa");
				// Read back before DepoisDeInserir, so handlers and later Atualizar or Excluir
				// calls see the generated key.
				sqItempesquisa = acessoDados.Parametros["@sq_itempesquisa"].Value.ToString();
				if (DepoisDeInserir != null)
					DepoisDeInserir(acessoDados, this);
				acessoDados.FinalizarTransacao();
				// Logged only after FinalizarTransacao, so a failure at any earlier step leaves no
				// inclusion entry.
				GravarLogEvento(Dominus.Evento.Inclusão);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		public void Inserir(List<ItemPesquisa> ListItemPesquisa, Hashtable keysExclusao)
		{
			_ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.IntHashCode);
			try
			{
				acessoDados.IniciarTransacao();
				// An empty table skips the deletion. Each value is sent as text under an
				// @-prefixed name, e.g. key "dt_ano" becomes @dt_ano, so no value may be null.
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
						acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					acessoDados._ixvivexExecProcedure("dbo.pe_Item_pesquisa");
				}
				for (int i = 0; i < ListItemPesquisa.Count; i++)
				{

					// Clearing drops the deletion parameters and the previous element's
					// parameters. Without it, the insert procedure would receive duplicate names.
					acessoDados.Parametros.Clear();
					// Copied into this instance because GravarLogEvento logs this object.
					// sqItempesquisa is not copied, so each logged object keeps the key this
					// instance had before the call.
					sqItem = ListItemPesquisa[i].SqItem;
					nuCnpj = ListItemPesquisa[i].NuCnpj;
					dtAno = ListItemPesquisa[i].DtAno;
					nuPesquisa = ListItemPesquisa[i].NuPesquisa;
					nuCpffunc = ListItemPesquisa[i].NuCpffunc;
					nuMatricula = ListItemPesquisa[i].NuMatricula;
					dtPesquisa = ListItemPesquisa[i].DtPesquisa;
					nuCnpjcpffornecredor = ListItemPesquisa[i].NuCnpjcpffornecredor;
					vlPesquisa = ListItemPesquisa[i].VlPesquisa;
					acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@nu_pesquisa", SqlDbType.VarChar, nuPesquisa);
					acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
					acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
					acessoDados._ixvivexAddParametro("@dt_pesquisa", SqlDbType.DateTime, dtPesquisa);
					acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
					acessoDados._ixvivexAddParametro("@vl_pesquisa", SqlDbType.Float, vlPesquisa);
					acessoDados._ixvivexExecProcedure("dbo.pi_Item_pesquisa");
					// One log entry per element, written before the transaction is finalized.
					GravarLogEvento(Dominus.Evento.Inclusão);
				}
				// Reached only if every step succeeded. An empty list with an empty key table
				// begins and finalizes the transaction without any procedure call.
				acessoDados.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				// Runs on success and on failure, and closes the connection even when the object
				// came from AcessoDados.
				acessoDados.FecharConexao();
			}
		}



		/// <summary>
		/// Atualiza um ItemPesquisa
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// Parameters are added without clearing first, so a supplied object must carry no
				// parameters from an earlier call. This method neither starts a transaction nor
				// closes the connection.
				_ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sq_itempesquisa", SqlDbType.Char, sqItempesquisa);
				acessoDados._ixvivexAddParametro("@nu_pesquisa", SqlDbType.VarChar, nuPesquisa);
				acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				acessoDados._ixvivexAddParametro("@dt_pesquisa", SqlDbType.DateTime, dtPesquisa);
				acessoDados._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
				acessoDados._ixvivexAddParametro("@vl_pesquisa", SqlDbType.Float, vlPesquisa);

				// An alteration is logged only after the update procedure returns without
				// throwing.
				acessoDados._ixvivexExecProcedure("dbo.pa_Item_pesquisa");
				GravarLogEvento(Dominus.Evento.Alteração);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Exclui um ItemPesquisa
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Sends only the four key fields, including the sqItempesquisa value filled by the
				// single Inserir or set by the caller.
				_ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
				acessoDados._ixvivexAddParametro("@sq_itempesquisa", SqlDbType.Char, sqItempesquisa);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);



				acessoDados._ixvivexExecProcedure("dbo.pe_Item_pesquisa");
				GravarLogEvento(Dominus.Evento.Exclusão);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Deletes each element in one transaction, copying only its four key fields into this
		/// instance. The other fields keep their earlier values and appear in each logged object.
		/// </summary>
		public void Excluir(List<ItemPesquisa> ListItemPesquisa)
		{
			_ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.IntHashCode);
			try
			{
				acessoDados.IniciarTransacao();
				for (int i = 0; i < ListItemPesquisa.Count; i++)
				{

					// Limpa os parametros antes da próxima chamada
					acessoDados.Parametros.Clear();
					sqItem = ListItemPesquisa[i].SqItem;
					nuCnpj = ListItemPesquisa[i].NuCnpj;
					dtAno = ListItemPesquisa[i].DtAno;
					sqItempesquisa = ListItemPesquisa[i].SqItempesquisa;
					acessoDados._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					acessoDados._ixvivexAddParametro("@sq_itempesquisa", SqlDbType.Char, sqItempesquisa);

					acessoDados._ixvivexExecProcedure("dbo.pe_Item_pesquisa");
					GravarLogEvento(Dominus.Evento.Exclusão);

				}
				// An empty list begins and finalizes the transaction without deleting anything.
				acessoDados.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}


		/// <summary>
		/// Verifica se existe um determinado(a) ItemPesquisa
		/// </summary>
		/// <param name="keys">Hashtable de chaves/valor de pesquisa</param>
		/// <returns>resultado booleano da pesquisa</returns>
		public static bool Existe(Hashtable keys)
		{
			// An empty key table returns false without touching the database.
			bool existe = false;
			if (keys.Count > 0)
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				// The procedure's return value is read through this parameter and compared as text
				// to "1": a return of 1 gives true, and 0 or any other value gives false.
				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				acessoDados._ixvivexExecProcedure("dbo.pc_Item_pesquisa_Existe");
				existe = ((acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
			}
			return existe;
		}

		/// <summary>
		/// Consulta ItemPesquisa
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <returns>um DataTable com os dados</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// busca is the only parameter; any filtering is done by the procedure.
				return acessoDados._ixvivexGetDataTable("dbo.pc_Item_pesquisa");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta ItemPesquisa
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <param name="keys">Hashtable de chaves/valor de pesquisa</param>
		/// <returns>um DataTable com os dados</returns>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// busca is added first, then one @-prefixed text parameter per key, whose values
				// must be non-null for ToString.
				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return acessoDados._ixvivexGetDataTable("dbo.pc_Item_pesquisa");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta ItemPesquisa
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <returns>um SqlDataReader com os dados</returns>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// The reader is returned open and is not closed here, so the caller must read it
				// and close it.
				return acessoDados._ixvivexGetDataReader("dbo.pc_Item_pesquisa");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta ItemPesquisa
		/// </summary>
		/// <param name="busca">chave para pesquisa</param>
		/// <param name="keys">Hashtable de chaves/valor de pesquisa</param>
		/// <returns>um SqlDataReader com os dados</returns>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Same parameters as the DataTable overload with keys, but the result is an open
				// reader that the caller must close.
				foreach (object key in keys.Keys)
					acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				return acessoDados._ixvivexGetDataReader("dbo.pc_Item_pesquisa");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}




	}
}
