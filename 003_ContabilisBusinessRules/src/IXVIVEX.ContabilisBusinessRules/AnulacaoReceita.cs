/*
 * Maps one revenue-annulment record (anulação de receita) and its child item rows onto stored
 * procedures, through the clsAcessoDados helper. The instance methods read the key and header
 * fields held in this object and, for child rows, the ItemAnulacaoReceita table. The write methods
 * open a transaction on one clsAcessoDados and run the header procedure before any item procedure,
 * because the items carry the header's key. Inserir, InserirCompleto and AlterarProcesso raise
 * AntesDeInserir on that same object; Inserir and InserirCompleto also raise DepoisDeInserir. Each
 * write then calls FinalizarTransacao and writes a log event. The static methods are query
 * helpers, and most of them turn a Hashtable into "@"-prefixed parameters.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Each instance holds one annulment header plus an optional DataTable of its items, and it is
	/// saved or read back through the methods below.
	/// </summary>
	public class AnulacaoReceita
	{
				
		/// <summary>
		/// Raised inside the open transaction, before any parameter is built, so a handler can run
		/// its own commands on the same clsAcessoDados or change this object's fields before they
		/// are sent.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoReceita a);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the header and every item row have been written and before
        /// FinalizarTransacao, so the handler's work shares the same transaction; at that point
        /// SqAnulacaorec already holds the generated key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoReceita a);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Column names of the three-part key, in the same order as the three [PrimaryKey]
        /// properties below.
        /// </summary>
        private string[] keysName = new string[]{"nu_cnpj", "dt_ano", "sq_anulacaoRec"};

				/// <summary>
				/// When set, every instance method runs on this object instead of creating a new
				/// one. The write methods still call FecharConexao on it in their finally block.
				/// </summary>
				private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		private int sqAnulacaorec;
		private string nuProcesso = null;
		private int? sqGuiarecolhimento;
		private DateTime? dtAnulacao;
		private double? vlAnulacao;
		private string dsMotivo = null;
		private string dtAnomes = null;

		private DataTable itemanulacaoreceita;

        /// <summary>
        /// Lets a caller pass in a clsAcessoDados, for example one that is already inside a
        /// transaction, so that this record is saved as part of a larger operation.
        /// </summary>
        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }
		/// <summary>
		/// The string setters trim their input and store null for both null and "", so "  123 " is
		/// stored as "123" and "" is sent to the database as a null value.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj { get { return nuCnpj; } set { nuCnpj = (string.IsNullOrEmpty(value) ? null: value.Trim()); } }
		[PrimaryKey]
		public string DtAno { get { return dtAno; } set { dtAno = (string.IsNullOrEmpty(value) ? null: value.Trim()); } }
		[PrimaryKey]
		public int SqAnulacaorec { get { return sqAnulacaorec; } set { sqAnulacaorec = value; } }
		public string NuProcesso { get { return nuProcesso; } set { nuProcesso = (string.IsNullOrEmpty(value) ? null: value.Trim()); } }
		public int? SqGuiarecolhimento { get { return sqGuiarecolhimento; } set { sqGuiarecolhimento = value; } }
		public DateTime? DtAnulacao { get { return dtAnulacao; } set { dtAnulacao = value; } }
		public double? VlAnulacao { get { return vlAnulacao; } set { vlAnulacao = value; } }
		public string DsMotivo { get { return dsMotivo; } set { dsMotivo = (string.IsNullOrEmpty(value) ? null: value.Trim()); } }
		public string DtAnomes { get { return dtAnomes; } set { dtAnomes = (string.IsNullOrEmpty(value) ? null: value.Trim()); } }

		#region MasterTable - Tabelas filhas
		/// <summary>
		/// The six-column CollectionKey is the header key plus cd_itemReceita, sg_uf and
		/// cd_fonteRecurso, which together identify one item row. The TableName matches the name
		/// given to the tables loaded from the database below.
		/// </summary>
		[PrimaryKey(TableName="item_anulacao_receita", CollectionKey=new string[]{"nu_cnpj", "dt_ano", "sq_anulacaoRec", "cd_itemReceita", "sg_uf", "cd_fonteRecurso"})]
		public System.Data.DataTable ItemAnulacaoReceita { get { return itemanulacaoreceita; } set { itemanulacaoreceita = value; } }
		#endregion

        /// <summary>
        /// Builds a Log around this instance and records the given event; it is called only after
        /// FinalizarTransacao, so a failed write raises an exception before it is reached and logs
        /// nothing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

		/// <summary>
		/// Inserts the header, reads back its generated sequence number and then inserts one item
		/// row per DataTable row under that number. With two rows, pi_Anulacao_receita runs once
		/// and pi_anulacao_receita_item_anulacao_receita runs twice, both times with the same new
		/// SqAnulacaorec.
		/// </summary>
		public void Inserir()
		{
                                                // The default connection option is used only when no
                                                // AcessoDados was supplied.
                                                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clears whatever an AntesDeInserir handler may have left in the shared parameter
                // collection, so only the header parameters reach the insert procedure.
                D.Parametros.Clear();
                            // Output parameter: the procedure returns the new key here, and the
                            // Size of 4 bytes matches an Int.
                            D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, ParameterDirection.Output);
                            D.Parametros["@sq_anulacaorec"].Size = 4;
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                                                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                                                                D._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, sqGuiarecolhimento);
                                                                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                                                                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                                                                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                                                                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Anulacao_receita");

                // Must run before the item loop, because every child row is inserted with this
                // key. If the output comes back as a database null, its ToString is empty and
                // Convert.ToInt32 throws.
                sqAnulacaorec = Convert.ToInt32(D.Parametros["@sq_anulacaorec"].Value.ToString());

                // A null table means no items are written; an empty table behaves the same way,
                // since the loop runs zero times.
                if (itemanulacaoreceita != null)                
                {
                    for (int _i = 0; _i < itemanulacaoreceita.Rows.Count; _i++)
                    {
                        // Cleared on each pass so the parameters of the previous row do not pile
                        // up on the next call.
                        D.Parametros.Clear();
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                                                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                                                                // Each row must have cd_itemreceita, sg_uf,
                                                                // cd_fonterecurso and vl_anulacao columns. The
                                                                // header key is taken from this object and not from
                                                                // the row, so key columns in the row are ignored.
                                                                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemanulacaoreceita.Rows[_i]["cd_itemreceita"]);
                                                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemanulacaoreceita.Rows[_i]["sg_uf"]);
                                                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemanulacaoreceita.Rows[_i]["cd_fonterecurso"]);
                                                                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaoreceita.Rows[_i]["vl_anulacao"]);
                        D._ixvivexExecProcedure("dbo.pi_anulacao_receita_item_anulacao_receita");
                    }
                }
                
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // The log is written only after this succeeds; an exception thrown earlier skips
                // both.
                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.INSERIR);
	        }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message, so callers see neither
                // the original exception type nor its stack.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, including when the clsAcessoDados came from
                // the caller through AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header and then brings the stored item rows in line with the in-memory table
        /// by comparing the two. Only rows reported as removed, changed or inserted produce a call.
        /// </summary>
        public void Atualizar()
        {
                                    clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();

                                                                                            // No Parametros.Clear() comes before these adds, so
                                                                                            // any parameters already on a clsAcessoDados passed
                                                                                            // in through AcessoDados are still in the collection
                                                                                            // when pa_Anulacao_receita runs.
                                                                                            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                                            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                                            D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                                                            D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                                                            D._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, sqGuiarecolhimento);
                                                            D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                                                            D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                                                            D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                                                            D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Anulacao_receita");

                // When the table is null, the stored items are left as they are and only the
                // header is updated.
                if (itemanulacaoreceita != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                    // Reloads the items currently stored for this header within the open
                    // transaction, so the comparison works against the database state and not
                    // against what was first loaded into the form.
                    DataTable itemanulacaoReceitaOriginal = D._ixvivexGetDataTable("dbo.pc_Anulacao_receita_Item_anulacao_receita");
                    // Gives the loaded table the same name as the one in the ItemAnulacaoReceita
                    // attribute and the one set by getItemAnulacaoReceita.
                    itemanulacaoReceitaOriginal.TableName = "item_anulacao_receita";
                    // Yields three tables, RemovedRows, ChangedRows and InsertedRows. For example,
                    // if the comparison lists item A as removed, B as changed and C as inserted,
                    // the loops below run pe once for A, pa once for B and pi once for C, in that
                    // order.
                    DifferenceTable itemanulacaoReceitaDifs = DifferenceTable.Compare<AnulacaoReceita>(itemanulacaoReceitaOriginal, itemanulacaoreceita);
                    
                    // The delete uses the key columns of the removed row itself, so it targets
                    // exactly the row that was read from the database.
                    for (int index = 0; index < itemanulacaoReceitaDifs.RemovedRows.Rows.Count; index++)
                    {
                        D.Parametros.Clear();
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, itemanulacaoReceitaDifs.RemovedRows.Rows[index]["nu_cnpj"]);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, itemanulacaoReceitaDifs.RemovedRows.Rows[index]["dt_ano"]);
                                                                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, itemanulacaoReceitaDifs.RemovedRows.Rows[index]["sq_anulacaorec"]);
                                                                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemanulacaoReceitaDifs.RemovedRows.Rows[index]["cd_itemreceita"]);
                                                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemanulacaoReceitaDifs.RemovedRows.Rows[index]["sg_uf"]);
                                                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemanulacaoReceitaDifs.RemovedRows.Rows[index]["cd_fonterecurso"]);
                        D._ixvivexExecProcedure("dbo.pe_anulacao_receita_item_anulacao_receita");
                    }

                    // Changed rows are updated by their six-column key, taken from the row. Only
                    // vl_anulacao is sent as a non-key value.
                    for (int index = 0; index < itemanulacaoReceitaDifs.ChangedRows.Rows.Count; index++)
                    {
                        D.Parametros.Clear();
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, itemanulacaoReceitaDifs.ChangedRows.Rows[index]["nu_cnpj"]);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, itemanulacaoReceitaDifs.ChangedRows.Rows[index]["dt_ano"]);
                                                                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, itemanulacaoReceitaDifs.ChangedRows.Rows[index]["sq_anulacaorec"]);
                                                                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemanulacaoReceitaDifs.ChangedRows.Rows[index]["cd_itemreceita"]);
                                                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemanulacaoReceitaDifs.ChangedRows.Rows[index]["sg_uf"]);
                                                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemanulacaoReceitaDifs.ChangedRows.Rows[index]["cd_fonterecurso"]);
                                                                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaoReceitaDifs.ChangedRows.Rows[index]["vl_anulacao"]);
                        D._ixvivexExecProcedure("dbo.pa_anulacao_receita_item_anulacao_receita");
                    }

                    // Unlike the two loops above, the header part of the key comes from this
                    // object's fields, so new rows need only the item columns and the value.
                    for (int index = 0; index < itemanulacaoReceitaDifs.InsertedRows.Rows.Count; index++)
                    {
                        D.Parametros.Clear();
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                                                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                                                                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemanulacaoReceitaDifs.InsertedRows.Rows[index]["cd_itemreceita"]);
                                                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemanulacaoReceitaDifs.InsertedRows.Rows[index]["sg_uf"]);
                                                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemanulacaoReceitaDifs.InsertedRows.Rows[index]["cd_fonterecurso"]);
                                                                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaoReceitaDifs.InsertedRows.Rows[index]["vl_anulacao"]);
                        D._ixvivexExecProcedure("dbo.pi_anulacao_receita_item_anulacao_receita");
                    }
                }
                
                // The three loops must all succeed before this is reached; an exception from any
                // of them jumps to the catch block and skips the log.
                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.ATUALIZAR);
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
		/// Deletes the header by its three-part key. It opens no transaction and calls no
		/// FecharConexao, and when AcessoDados is null it uses the parameterless clsAcessoDados
		/// constructor and not Conexao.Padrao.
		/// </summary>
		public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                                                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                D._ixvivexExecProcedure("dbo.pe_Anulacao_receita");
                this.GravarLogEvento(Evento.EXCLUIR);
	        }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// Loads the stored items of this header by the current key fields. The result is stored in
		/// CacheDataTable under the fixed key "item_anulacao_receita", so each call uses that same
		/// entry whatever header it loads.
		/// </summary>
		public System.Data.DataTable getItemAnulacaoReceita()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                                                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Anulacao_receita_Item_anulacao_receita");
                table.TableName = "item_anulacao_receita";
                // The cache key does not include the header key, so the entry is not tied to a
                // particular annulment.
                CacheDataTable.Instance.Add("item_anulacao_receita", table);
                return table;
	        }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable getItemAnulacaoReceita(string busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                                                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                                                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                                                                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                DataTable table = D._ixvivexGetDataTable("dbo.pc_Anulacao_receita_Item_anulacao_receita");
                table.TableName = "item_anulacao_receita";
                CacheDataTable.Instance.Add("item_anulacao_receita", table);
                return table;
	        }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // Values are sent as strings whatever their type; an entry whose value is null
                    // fails at ToString.
                    D._ixvivexAddParametro(string.Concat("@", key.ToString()), keys[key].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Int, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Anulacao_receita_Existe");

                // Only a procedure return value of exactly 1 counts as a match; 0, any other
                // number or a null value gives false.
                existe = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return existe;
        }

		/// <summary>
		/// Free-text search over the headers; all filtering is left to pc_Anulacao_receita.
		/// </summary>
		public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Anulacao_receita");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// Same search as above, plus one "@"-prefixed string parameter per Hashtable entry for the
		/// procedure to filter on.
		/// </summary>
		public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(string.Concat("@", key.ToString()), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Anulacao_receita");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// Returns a SqlDataReader and not a filled table. No FecharConexao is called here, so the
		/// caller gets the reader open.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Anulacao_receita");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// Reader form of the search with key filters; the parameters are built the same way as in
		/// the DataTable overload.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(string.Concat("@", key.ToString()), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Anulacao_receita");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Every Hashtable entry is passed straight through as a string parameter, so the keys must
        /// match the parameter names of pd_ObterResumoAnulRec.
        /// </summary>
        public static System.Data.DataTable ObterResumo(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(string.Concat("@", key.ToString()), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ObterResumoAnulRec");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the caller's clsAcessoDados so it can run inside the caller's transaction. It
        /// neither clears parameters before adding its own nor closes anything. The single value
        /// returned must parse as an int, or int.Parse throws.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
        {
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);

                return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoAnulRec").ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static System.Data.DataTable ObterResumo(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(string.Concat("@", key.ToString()), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsAnulacao_Receita");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keys-only call to pd_ConsResumoAnulacao_Receita; the result columns come from that
        /// procedure.
        /// </summary>
        public static System.Data.DataTable ObterResumoCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(string.Concat("@", key.ToString()), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsResumoAnulacao_Receita");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keys-only call to pd_ListAnularRecolhimento, returned as a DataTable.
        /// </summary>
        public static System.Data.DataTable ConsultarListagem(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(string.Concat("@", key.ToString()), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ListAnularRecolhimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks pd_AlterarProcesso to replace the process number NuProcesso with nuProcessoNovo for
        /// this record and returns the procedure's output flag. This object's NuProcesso field is
        /// not updated here.
        /// </summary>
        public bool AlterarProcesso(string nuProcessoNovo) 
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            bool FlAlterado = false;
            try
            {
                D.IniciarTransacao();

                // AntesDeInserir is raised here too, inside the transaction, so its handlers also
                // run before a process-number change.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The key sequence number is sent under the parameter name @sq_empenho, and
                // @tp_processo = "AnulacaoReceita" tells the shared procedure which kind of record
                // is meant.
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqAnulacaorec);
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoReceita");
                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // The output bit is read through its string form ("True" or "False"). A database
                // null gives an empty string, and Boolean.Parse throws on it.
                FlAlterado = Boolean.Parse(D.Parametros["@fl_alterado"].Value.ToString());

                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.ATUALIZAR);
            }
            catch (Exception ex)
            {
                // Rethrows the original exception object, unlike the other methods, which wrap
                // only its message.
                throw ex;
            }
            finally
            {
                D.FecharConexao();
            }
            return FlAlterado;
        }

        /// <summary>
        /// Replaces the items wholesale instead of comparing them. After the header update, every
        /// stored item of this header is deleted with one pe call that gets only the three header
        /// keys, and then each row of the table is inserted again. Two rows give one delete call
        /// and two insert calls.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, sqGuiarecolhimento);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Anulacao_receita");

                // When the table is null, the delete is skipped as well, so the existing items
                // stay in place.
                if (itemanulacaoreceita != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                    // Receives only the header key, with no item columns, so the procedure is
                    // expected to remove all items of the header; any row missing from the table
                    // is gone once the loop finishes.
                    D._ixvivexExecProcedure("dbo.pe_anulacao_receita_item_anulacao_receita");

                    for (int index = 0; index < itemanulacaoreceita.Rows.Count; index++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemanulacaoreceita.Rows[index]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemanulacaoreceita.Rows[index]["sg_uf"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemanulacaoreceita.Rows[index]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaoreceita.Rows[index]["vl_anulacao"]);
                        D._ixvivexExecProcedure("dbo.pi_anulacao_receita_item_anulacao_receita");
                    }
                }

                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.ATUALIZAR);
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
        /// Same flow as Inserir, except that the process number is first generated by the database,
        /// after AntesDeInserir. A NuProcesso set by the caller or by a handler is therefore
        /// overwritten.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The annulment date is sent as @dt_movimento, together with the process type
                // "AnulacaoReceita", to the number generator.
                D._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoReceita");
                // Assigned before the header insert so that the generated number is stored in
                // nu_processo; the value returned is taken as a string through ToString.
                nuProcesso = D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                // Clears the generator's parameters so that they are not sent to
                // pi_Anulacao_receita.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_anulacaorec"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, sqGuiarecolhimento);
                D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
                D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Anulacao_receita");

                // Read back right after the header insert, because the item loop below needs this
                // key for every child row.
                sqAnulacaorec = Convert.ToInt32(D.Parametros["@sq_anulacaorec"].Value.ToString());

                if (itemanulacaoreceita != null)
                {
                    for (int _i = 0; _i < itemanulacaoreceita.Rows.Count; _i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_anulacaorec", SqlDbType.Int, sqAnulacaorec);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemanulacaoreceita.Rows[_i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemanulacaoreceita.Rows[_i]["sg_uf"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemanulacaoreceita.Rows[_i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, itemanulacaoreceita.Rows[_i]["vl_anulacao"]);
                        D._ixvivexExecProcedure("dbo.pi_anulacao_receita_item_anulacao_receita");
                    }
                }

                // Runs after the items are written and before FinalizarTransacao, as in Inserir,
                // so NuProcesso and SqAnulacaorec already hold their generated values for the
                // handler.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception ex)
            {
                // Any failure in number generation, insertion or a handler is rethrown as a new
                // Exception with only the message.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
    }
}
