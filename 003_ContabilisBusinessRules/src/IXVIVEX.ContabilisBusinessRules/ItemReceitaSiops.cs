/*
 * Maps one row of Item_receita_siops, keyed by item code and creation year, and saves it through
 * clsAcessoDados and dbo stored procedures. Inserir runs the insert in a transaction, between the
 * AntesDeInserir and DepoisDeInserir events. The list overloads delete and then insert, or delete
 * many rows, in one transaction, copying each item into this instance's fields before its call.
 * Atualizar and Excluir call their procedures with no transaction, and the static methods check
 * existence or query by search text and optional key filters. Instance writes record a Log event,
 * and all methods except Existe rethrow failures as a new Exception carrying only the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class ItemReceitaSiops
	{
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemReceitaSiops i);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ItemReceitaSiops i);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;	
		
        /// <summary>
        /// Optional shared access object; when it is null, each method makes its own. Inserir and
        /// the list methods still close it in finally.
        /// </summary>
        clsAcessoDados acessoDados = null;
		private string cdItemreceita = null;
		private string dtAnocriacao = null;
		private string nmItemreceita = null;
		private string flRecebelanc = null;
		/// <summary>
		/// These two columns are nullable, and the value, null included, is handed unchanged to
		/// _ixvivexAddParametro.
		/// </summary>
		private int? nuLinhaexportacao;
		private DateTime? dtDesativacao;
		

		private string[] keysName = new string[] { "cd_itemReceita", "dt_anoCriacao" };
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		/// <summary>
		/// Pega ou define o valor da coluna cdItemreceita na tabela Item_receita_siops.
		/// </summary>
		[PrimaryKey]
		public string CdItemreceita
		{
            get { return cdItemreceita; }
            // Text setters trim and store null or "" as null. For example, " 1.1 " becomes "1.1",
            // but "  " trims to "" and is kept.
            set { cdItemreceita = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna dtAnocriacao na tabela Item_receita_siops.
		/// </summary>
		[PrimaryKey]
		public string DtAnocriacao
		{
            get { return dtAnocriacao; }
            set { dtAnocriacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna nmItemreceita na tabela Item_receita_siops.
		/// </summary>
		public string NmItemreceita
		{
            get { return nmItemreceita; }
            set { nmItemreceita = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna flRecebelanc na tabela Item_receita_siops.
		/// </summary>
		public string FlRecebelanc
		{
            get { return flRecebelanc; }
            set { flRecebelanc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna nuLinhaexportacao na tabela Item_receita_siops.
		/// </summary>
		public int? NuLinhaexportacao
		{
			get { return nuLinhaexportacao; }
			set { nuLinhaexportacao = value; }
		}
		/// <summary>
		/// Pega ou define o valor da coluna dtDesativacao na tabela Item_receita_siops.
		/// </summary>
		public DateTime? DtDesativacao
		{
			get { return dtDesativacao; }
			set { dtDesativacao = value; }
		}

        private void GravarLogEvento(Evento evento)
        {
            // The Log receives this instance, whose fields in the list methods hold the item
            // currently being written.
            Log Log = new Log(this);
            Log.Gravar(evento);
        }

		public void Inserir()
		{
			// Reuses AcessoDados when it is set; otherwise it opens a new object on the Padrao
			// connection, closed in finally either way.
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

			try
			{
				D.IniciarTransacao();

				// The handler runs inside the transaction but before the Clear below, so any
				// parameters it adds to D are discarded.
				if (AntesDeInserir != null)
				{
					AntesDeInserir(D,this);
				}

				D.Parametros.Clear();
						// No output parameter is used here; both key columns come from the object
						// itself.
						D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
						D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
						D._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, nmItemreceita);
						D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
						D._ixvivexAddParametro("@nu_linhaexportacao", SqlDbType.Int, nuLinhaexportacao);
						D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
		D._ixvivexExecProcedure("dbo.pi_Item_receita_siops");

		
				if (DepoisDeInserir != null)
				{ 
					DepoisDeInserir(D, this); 
				}

				D.FinalizarTransacao();

				// The log follows FinalizarTransacao, so a failed insert leaves no Inserir event.
				GravarLogEvento(Evento.Inserir);

			}
			catch (Exception e)					
			{
				// Only the message is kept; the original type and stack trace are dropped.
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
        }

        public void Inserir(List<ItemReceitaSiops> ListItemReceitaSiops, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                #region Limpar Parametros Exclusao
                // When keysExclusao has entries, each one is sent as "@" plus the key with its
                // value as a string, and the delete procedure runs once before the inserts. An
                // empty table skips this step.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Item_receita_siops");
                }
                #endregion Limpar Parametros
                for (int i = 0; i < ListItemReceitaSiops.Count; i++)
                {
                    D.Parametros.Clear();

                    // The item's values overwrite this instance's fields, which end up holding the
                    // last item.
                    cdItemreceita = ListItemReceitaSiops[i].CdItemreceita;
                    dtAnocriacao = ListItemReceitaSiops[i].DtAnocriacao;
                    nmItemreceita = ListItemReceitaSiops[i].NmItemreceita;
                    flRecebelanc = ListItemReceitaSiops[i].FlRecebelanc;
                    nuLinhaexportacao = ListItemReceitaSiops[i].NuLinhaexportacao;
                    dtDesativacao = ListItemReceitaSiops[i].DtDesativacao;
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
                    D._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, nmItemreceita);
                    D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
                    D._ixvivexAddParametro("@nu_linhaexportacao", SqlDbType.Int, nuLinhaexportacao);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Item_receita_siops");
                    // Logged per item, inside the transaction and before FinalizarTransacao.
                    GravarLogEvento(Evento.Inserir);
                }
 
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				// Clearing matters because a shared AcessoDados may still hold parameters from an
				// earlier call. The update then sends the key and every data column, with no
				// transaction or FecharConexao.
				D.Parametros.Clear();

				D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
				D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
				D._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, nmItemreceita);
				D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, flRecebelanc);
				D._ixvivexAddParametro("@nu_linhaexportacao", SqlDbType.Int, nuLinhaexportacao);
				D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				D._ixvivexExecProcedure("dbo.pa_Item_receita_siops");	

				GravarLogEvento(Evento.Alterar);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public void Excluir()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
				D.Parametros.Clear();

				// The delete sends only the two key columns.
				D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
				D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
				D._ixvivexExecProcedure("dbo.pe_Item_receita_siops");	

				GravarLogEvento(Evento.Excluir);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        public void Excluir(List<ItemReceitaSiops> ListItemReceitaSiops)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                // All deletions run in one transaction, each item's key copied into this
                // instance's fields and logged per call.
                for (int i = 0; i < ListItemReceitaSiops.Count; i++)
                {
                    D.Parametros.Clear();

                    cdItemreceita = ListItemReceitaSiops[i].CdItemreceita;
                    dtAnocriacao = ListItemReceitaSiops[i].DtAnocriacao;
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@dt_anocriacao", SqlDbType.VarChar, dtAnocriacao);
                    D._ixvivexExecProcedure("dbo.pe_Item_receita_siops");
                    GravarLogEvento(Evento.Excluir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;

			// An empty keys table returns false without a database call.
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Item_receita_siops_Existe");
				// The result is true only when the return value prints as "1".
				retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1");
			}

			return retorno;
		}

		public static System.Data.DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Item_receita_siops");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Same procedure as Consultar(busca), with each keys entry added as an extra string
		/// parameter named "@" plus the key.
		/// </summary>
		public static System.Data.DataTable Consultar(string busca, Hashtable keys)
		{

			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				return D._ixvivexGetDataTable("dbo.pc_Item_receita_siops");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				// Returns the SqlDataReader from _ixvivexGetDataReader instead of a filled
				// DataTable.
				return D._ixvivexGetDataReader("dbo.pc_Item_receita_siops");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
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

				return D._ixvivexGetDataReader("dbo.pc_Item_receita_siops");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

	}
}
