/*
 * Maps one record, keyed by CNPJ, year and sequence number and carrying an optional table of item
 * rows, onto stored procedures through clsAcessoDados. The instance methods that reach the
 * database use the injected AcessoDados object when one is set and otherwise build a new one; the
 * static query methods always build their own. Inserir and Atualizar run the header call and then
 * one call per item row inside a single transaction, so the generated or current sequence number
 * links the items to the header. Every method except Existe rethrows a failure as a plain
 * Exception that carries only the original message.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    [Log()]
	public class Pesquisa
	{
		private string[] keysName = { "nu_cnpj","dt_ano","sq_pesquisa" };
		private clsAcessoDados acessoDados = null;
		private int sqPesquisa;
		private int? nuPesquisa;
		private int? sqPedidocompra;
		private string nuCnpj = null;
		private string dtAno = null;
		private string nuCpffunc = null;
		private string nuMatricula = null;
		private string dsPesquisa = null;
		/// <summary>
		/// Item rows to write. Each row must have the columns sq_produto, nu_cnpjcpffornecredor,
		/// vl_itempesquisa and dt_itempesquisa, because Inserir and Atualizar read them by name.
		/// </summary>
		private DataTable itempesquisa;

		/// <summary>
		/// Raised inside Inserir after the transaction has started and before the header insert,
		/// and it receives the same data-access object the insert will use.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Pesquisa p);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Pesquisa p);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		/// <summary>
		/// Like the other string setters, null or empty becomes null and anything else is trimmed.
		/// For example, "  12 " is stored as "12", while "   " becomes an empty string rather than
		/// null.
		/// </summary>
		public string NuCnpj
		{
			get { return nuCnpj; }
			set { nuCnpj = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public string DtAno
		{
			get { return dtAno; }
			set { dtAno = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public int SqPesquisa
		{
			get { return sqPesquisa; }
			set { sqPesquisa = value; }
		}

		public int? NuPesquisa
		{
			get { return nuPesquisa; }
			set { nuPesquisa = value; }
		}

		public string NuCpffunc
		{
			get { return nuCpffunc; }
			set { nuCpffunc = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public string NuMatricula
		{
			get { return nuMatricula; }
			set { nuMatricula = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public int? SqPedidocompra
		{
			get { return sqPedidocompra; }
			set { sqPedidocompra = value; }
		}

		public string DsPesquisa
		{
			get { return dsPesquisa; }
			set { dsPesquisa = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
		}

		public DataTable ItemPesquisa
		{
			get { return itempesquisa; }
			set { itempesquisa = value; }
		}

		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		public void Inserir()
		{
			// An injected AcessoDados lets the caller share its connection, but the finally block
			// closes that connection as well.
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

			try
			{
				D.IniciarTransacao();
				
				if (AntesDeInserir != null)
					AntesDeInserir(D, this);

				// Cleared after the handler runs so that parameters it left on D are not sent with
				// the header insert.
				D.Parametros.Clear();
				// Output parameter that the procedure fills with the new sequence number; a Size
				// of 4 matches an Int.
				D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_pesquisa"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@nu_pesquisa", SqlDbType.Int, nuPesquisa);
				D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				D._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, sqPedidocompra);
				D._ixvivexAddParametro("@ds_pesquisa", SqlDbType.VarChar, dsPesquisa);
				D._ixvivexExecProcedure("dbo.pi_Pesquisa");
				// The generated number becomes SqPesquisa and is passed to every item insert. For
				// example, if the procedure returns 15, each row of ItemPesquisa is written with
				// @sq_pesquisa 15.
				sqPesquisa = Convert.ToInt32(D.Parametros["@sq_pesquisa"].Value.ToString());

				// A null item table skips the item inserts, and an empty table inserts nothing.
				if (itempesquisa != null)
				{
					for (int i = 0; i < itempesquisa.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
						D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, itempesquisa.Rows[i]["sq_produto"]);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, itempesquisa.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@vl_itempesquisa", SqlDbType.Float, itempesquisa.Rows[i]["vl_itempesquisa"]);
						D._ixvivexAddParametro("@dt_itempesquisa", SqlDbType.DateTime, itempesquisa.Rows[i]["dt_itempesquisa"]);
						D._ixvivexExecProcedure("dbo.pi_pesquisa_item_pesquisa");
					}
				}

				// Runs before FinalizarTransacao and on the same D, so handlers can issue further
				// calls before the transaction ends.
				if (DepoisDeInserir != null)
					DepoisDeInserir(D, this);
				
				D.FinalizarTransacao();

				// The log entry is written only after FinalizarTransacao returns, so a failure at
				// any earlier step skips it.
				GravarLogEvento(Evento.Inserindo);
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
			finally
			{
				D.FecharConexao();
			}
		}

		public void Atualizar()
		{
			clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

			try
			{
				D.IniciarTransacao();

				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
				D._ixvivexAddParametro("@nu_pesquisa", SqlDbType.Int, nuPesquisa);
				D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				D._ixvivexAddParametro("@sq_pedidocompra", SqlDbType.Int, sqPedidocompra);
				D._ixvivexAddParametro("@ds_pesquisa", SqlDbType.VarChar, dsPesquisa);
				// The header update is keyed by CNPJ, year and the SqPesquisa already set on this
				// object.
				D._ixvivexExecProcedure("dbo.pa_Pesquisa");

				// Items are replaced, not merged: all stored item rows for the three keys are
				// deleted and every row in ItemPesquisa is inserted again. A null table leaves the
				// stored items as they are, while an empty table deletes them all and inserts
				// none.
				if (itempesquisa != null)
				{
					D.Parametros.Clear();
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
					D._ixvivexExecProcedure("dbo.pe_pesquisa_item_pesquisa");

					for (int i = 0; i < itempesquisa.Rows.Count; i++)
					{
						D.Parametros.Clear();
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
						D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, itempesquisa.Rows[i]["sq_produto"]);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, itempesquisa.Rows[i]["nu_cnpjcpffornecredor"]);
						D._ixvivexAddParametro("@vl_itempesquisa", SqlDbType.Float, itempesquisa.Rows[i]["vl_itempesquisa"]);
						D._ixvivexAddParametro("@dt_itempesquisa", SqlDbType.DateTime, itempesquisa.Rows[i]["dt_itempesquisa"]);
						D._ixvivexExecProcedure("dbo.pi_pesquisa_item_pesquisa");
					}
				}
				
				D.FinalizarTransacao();

				GravarLogEvento(Evento.Atualizando);
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Deletes the header by its three keys in one procedure call, without starting a
		/// transaction, and then logs the deletion.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
				D._ixvivexExecProcedure("dbo.pe_Pesquisa");

				GravarLogEvento(Evento.Excluindo);
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		/// <summary>
		/// Reads the stored item rows for this record's three keys.
		/// </summary>
		public DataTable getItemPesquisa()
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
				return D._ixvivexGetDataTable("dbo.pc_Pesquisa_Item_pesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		public DataTable getItemPesquisa(string busca)
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
				return D._ixvivexGetDataTable("dbo.pc_Pesquisa_Item_pesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		public static bool Existe(Hashtable keys)
		{
			bool existe = false;

			if (keys.Count > 0)
			{
				clsAcessoDados D;
				D = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Pesquisa_Existe");
				existe = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}

			return existe;
		}

		/// <summary>
		/// The static queries always open their own clsAcessoDados, so an AcessoDados set on an
		/// instance has no effect here.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Pesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pc_Pesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		/// <summary>
		/// Returns an open SqlDataReader, which the caller must read and dispose.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Pesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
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

				return D._ixvivexGetDataReader("dbo.pc_Pesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		/// <summary>
		/// Takes the same parameters as Consultar(busca, keys) but calls dbo.pd_ConsPesquisa
		/// instead of dbo.pc_Pesquisa.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pd_ConsPesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		/// <summary>
		/// Reads items through dbo.pd_consItemPesquisa using this record's three keys; the static
		/// overload below builds those parameters from a Hashtable instead.
		/// </summary>
		public DataTable getItemPesquisaCompleto()
		{
			try
			{
				clsAcessoDados D = ((acessoDados != null) ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_pesquisa", SqlDbType.Int, sqPesquisa);
				return D._ixvivexGetDataTable("dbo.pd_consItemPesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}

		public static DataTable getItemPesquisaCompleto(Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pd_consItemPesquisa");
			}
			catch (Exception ex)
			{
				throw (new Exception(ex.Message));
			}
		}
	}
}
