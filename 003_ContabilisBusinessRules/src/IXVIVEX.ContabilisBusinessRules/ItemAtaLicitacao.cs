/*
 * Maps one row of the Item_ata_licitacao table onto an object and moves it to and from the
 * database through clsAcessoDados and dbo stored procedures. A row is keyed by CNPJ, year, bid
 * number and item number. Inserir runs the insert procedure inside a transaction and reads back
 * the generated item number. The list overloads delete, then insert or delete many rows in one
 * transaction, while Atualizar and Excluir call their procedures directly. The static methods
 * check existence, query by search text and key filters, or save a whole DataTable. Every instance
 * write records a Log event, and all methods except Existe rethrow failures as a new Exception
 * carrying only the message.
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
	public class ItemAtaLicitacao
	{
		/// <summary>
		/// Both handler types receive the clsAcessoDados used for the insert. A handler can
		/// therefore send its own commands through it while the transaction opened by Inserir is
		/// still running.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemAtaLicitacao i);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ItemAtaLicitacao i);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;	
		
		private int sqLicitacao;
        private int sqItem;
        /// <summary>
        /// Optional shared access object; when it is null, each method creates its own. When it is
        /// set, Inserir and the list methods still call FecharConexao on it in their finally
        /// blocks.
        /// </summary>
        clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		private string nmAta = null;
		private string dsItem = null;
		private string nmSessao = null;
		private string nuCpfcadastro = null;
		

		private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "sq_item" };
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}
		/// <summary>
		/// Pega ou define o valor da coluna nuCnpj na tabela Item_ata_licitacao.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj
		{
            get { return nuCnpj; }
            // Like every text setter here, this trims the value and stores null or "" as null. For
            // example, " 0123 " is stored as "0123", while "   " trims to "" and is kept as empty,
            // not null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna dtAno na tabela Item_ata_licitacao.
		/// </summary>
		[PrimaryKey]
		public string DtAno
		{
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna sqLicitacao na tabela Item_ata_licitacao.
		/// </summary>
		[PrimaryKey]
		public int SqLicitacao
		{
			get { return sqLicitacao; }
			set { sqLicitacao = value; }
		}
		/// <summary>
		/// Pega ou define o valor da coluna sqItem na tabela Item_ata_licitacao.
		/// </summary>
		[PrimaryKey]
		public int SqItem
		{
			get { return sqItem; }
			set { sqItem = value; }
		}
		/// <summary>
		/// Pega ou define o valor da coluna nmAta na tabela Item_ata_licitacao.
		/// </summary>
		public string NmAta
		{
            get { return nmAta; }
            set { nmAta = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna dsItem na tabela Item_ata_licitacao.
		/// </summary>
		public string DsItem
		{
            get { return dsItem; }
            set { dsItem = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna nmSessao na tabela Item_ata_licitacao.
		/// </summary>
		public string NmSessao
		{
            get { return nmSessao; }
            set { nmSessao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}
		/// <summary>
		/// Pega ou define o valor da coluna nuCpfcadastro na tabela Item_ata_licitacao.
		/// </summary>
		public string NuCpfcadastro
		{
            get { return nuCpfcadastro; }
            set { nuCpfcadastro = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

        private void GravarLogEvento(Evento evento)
        {
            // The Log is built from this instance itself. In the list methods the fields have just
            // been overwritten with the current item's values, so the Log sees that item.
            Log Log = new Log(this);
            Log.Gravar(evento);
        }

		public void Inserir()
		{
			// Reuses AcessoDados when it is set; otherwise it creates a new object on the Padrao
			// connection. Either way the object is closed in finally.
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

			try
			{
				D.IniciarTransacao();

				// The handler runs after the transaction starts but before the Clear below, so any
				// parameters it leaves on D are discarded before the insert.
				if (AntesDeInserir != null)
				{
					AntesDeInserir(D,this);
				}

				D.Parametros.Clear();
						// @sq_item is a 4-byte Int output parameter that the procedure fills. It
						// is read back after the call, so the object then holds all four key
						// parts.
						D._ixvivexAddParametro("@sq_item", SqlDbType.Int, ParameterDirection.Output);
						D.Parametros["@sq_item"].Size = 4;
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
						D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
						D._ixvivexAddParametro("@nm_ata", SqlDbType.VarChar, nmAta);
						D._ixvivexAddParametro("@ds_item", SqlDbType.VarChar, dsItem);
						D._ixvivexAddParametro("@nm_sessao", SqlDbType.VarChar, nmSessao);
						D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.Char, nuCpfcadastro);
		D._ixvivexExecProcedure("dbo.pi_Item_ata_licitacao");

		// The output value goes through its string form; a returned 15 becomes "15" and then 15.
		sqItem = Convert.ToInt32(D.Parametros["@sq_item"].Value.ToString());

		
				if (DepoisDeInserir != null)
				{ 
					DepoisDeInserir(D, this); 
				}

				// The log is written only after FinalizarTransacao, so an insert that throws
				// records no Inserir event.
				D.FinalizarTransacao();

				GravarLogEvento(Evento.Inserir);

			}
			catch (Exception e)					
			{
				// Only the message survives; the original exception type, inner details and stack
				// trace are not passed on.
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

        public void Inserir(List<ItemAtaLicitacao> ListItemAtaLicitacao, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                #region Limpar Parametros Exclusao
                // Each keysExclusao entry becomes a string parameter named "@" plus the key, and
                // the delete procedure then runs once before any insert. For example,
                // {"sq_licitacao": 7} sends @sq_licitacao = "7". An empty table skips the delete.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Item_ata_licitacao");
                }
                #endregion Limpar Parametros
                for (int i = 0; i < ListItemAtaLicitacao.Count; i++)
                {
                    // Parameters are cleared for each item, so every procedure call sees only that
                    // item's values.
                    D.Parametros.Clear();

                    // The item's values are copied into this instance's own fields. After the loop
                    // those fields hold the last item's values.
                    nuCnpj = ListItemAtaLicitacao[i].NuCnpj;
                    dtAno = ListItemAtaLicitacao[i].DtAno;
                    sqLicitacao = ListItemAtaLicitacao[i].SqLicitacao;
                    nmAta = ListItemAtaLicitacao[i].NmAta;
                    dsItem = ListItemAtaLicitacao[i].DsItem;
                    nmSessao = ListItemAtaLicitacao[i].NmSessao;
                    nuCpfcadastro = ListItemAtaLicitacao[i].NuCpfcadastro;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nm_ata", SqlDbType.VarChar, nmAta);
                    D._ixvivexAddParametro("@ds_item", SqlDbType.VarChar, dsItem);
                    D._ixvivexAddParametro("@nm_sessao", SqlDbType.VarChar, nmSessao);
                    D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.Char, nuCpfcadastro);
                    D._ixvivexExecProcedure("dbo.pi_Item_ata_licitacao");
                    // Logged once per item, inside the transaction and before FinalizarTransacao.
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

		/// <summary>
		/// Sends the four key columns plus every data column to the update procedure. Unlike
		/// Inserir, it opens no transaction and calls no FecharConexao, and its fallback object
		/// uses the parameterless constructor.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
				D._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
				D._ixvivexAddParametro("@nm_ata", SqlDbType.VarChar, nmAta);
				D._ixvivexAddParametro("@ds_item", SqlDbType.VarChar, dsItem);
				D._ixvivexAddParametro("@nm_sessao", SqlDbType.VarChar, nmSessao);
				D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.Char, nuCpfcadastro);
				D._ixvivexExecProcedure("dbo.pa_Item_ata_licitacao");	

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
				// The delete is matched on the four key columns only; the data columns are not
				// sent.
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
				D._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
				D._ixvivexExecProcedure("dbo.pe_Item_ata_licitacao");	

				GravarLogEvento(Evento.Excluir);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        public void Excluir(List<ItemAtaLicitacao> ListItemAtaLicitacao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                D.IniciarTransacao();

                // All deletions run in one transaction. Each item's key is copied into this
                // instance's fields before its call and is logged right after it.
                for (int i = 0; i < ListItemAtaLicitacao.Count; i++)
                {
                    D.Parametros.Clear();

                    nuCnpj = ListItemAtaLicitacao[i].NuCnpj;
                    dtAno = ListItemAtaLicitacao[i].DtAno;
                    sqLicitacao = ListItemAtaLicitacao[i].SqLicitacao;
                    sqItem = ListItemAtaLicitacao[i].SqItem;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@sq_item", SqlDbType.Int, sqItem);
                    D._ixvivexExecProcedure("dbo.pe_Item_ata_licitacao");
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

			// An empty keys table returns false without touching the database.
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}

				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Item_ata_licitacao_Existe");
				// The result is true only when the procedure's return value prints as "1".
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
				return D._ixvivexGetDataTable("dbo.pc_Item_ata_licitacao");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same procedure as Consultar(busca), with each keys entry added as an extra
		/// string parameter named "@" plus the key.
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

				return D._ixvivexGetDataTable("dbo.pc_Item_ata_licitacao");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

		/// <summary>
		/// Returns whatever SqlDataReader _ixvivexGetDataReader gives instead of a filled
		/// DataTable.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Item_ata_licitacao");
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

				return D._ixvivexGetDataReader("dbo.pc_Item_ata_licitacao");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

        public static void InserirItemAta(System.Data.DataTable dtItens)
        {
            // Static, so it always opens its own Padrao connection and saves every row in one
            // transaction through the save procedure.
            clsAcessoDados D = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                foreach (DataRow row in dtItens.Rows)
                {
                    D.Parametros.Clear();
                    // Columns are read by name, so the table must contain every column named here;
                    // a missing one makes the DataRow indexer throw.
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, row["nu_cnpj"].ToString());
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, row["dt_ano"].ToString());
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, Int32.Parse(row["sq_licitacao"].ToString()));
                    D._ixvivexAddParametro("@nm_ata", SqlDbType.VarChar, row["nm_ata"].ToString());
                    D._ixvivexAddParametro("@ds_item", SqlDbType.VarChar, row["ds_item"].ToString());
                    D._ixvivexAddParametro("@nm_sessao", SqlDbType.VarChar, row["nm_sessao"].ToString());
                    D._ixvivexAddParametro("@nu_cpfcadastro", SqlDbType.Char, row["nu_cpfcadastro"].ToString());
                    // "excluir" is parsed as a Boolean. "True" gives true, while DBNull or ""
                    // (both print as "") give false. Any other text, such as "1", makes
                    // Boolean.Parse throw.
                    D._ixvivexAddParametro("@fl_excluir", SqlDbType.Bit, row["excluir"] != null && row["excluir"].ToString().Length > 0 ? Boolean.Parse(row["excluir"].ToString()) : Boolean.Parse("false"));

                    // @sq_item is added only when the column has text. A row whose sq_item is
                    // DBNull is sent without that parameter.
                    if (row["sq_item"] != null && row["sq_item"].ToString().Length > 0)
                    {
                        D._ixvivexAddParametro("@sq_item", SqlDbType.Int, Int32.Parse(row["sq_item"].ToString()));
                    }
                    D._ixvivexExecProcedure("dbo.pd_Licitacao_SalvarItemAtaLicitacao");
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

                // Same key-filter scheme as Consultar, but the rows come from the
                // pd_Licitacao_ConsultarItemAtaLicitacao procedure.
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ConsultarItemAtaLicitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }		
	}
}
