/*
 * Saves one annulment header, identified by five key values, together with its item rows held in a
 * DataTable, by calling stored procedures through a clsAcessoDados object. Inserir, Atualizar and
 * AtualizarCompleto follow the same path: use the caller's AcessoDados or create one, call
 * IniciarTransacao, run the header procedure, run the item procedures, call FinalizarTransacao,
 * write a log event, and call FecharConexao in a finally block. Inserir reads the new sq_anulacao
 * from an output parameter and stamps it on every item. Atualizar compares stored items with the
 * in-memory table through DifferenceTable, while AtualizarCompleto deletes all items and inserts
 * them again. The static methods search by a string and an optional Hashtable whose keys become
 * parameter names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Web;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Each instance carries the key and data values that every instance method sends as procedure
	/// parameters, so the key properties must be filled before Atualizar, Excluir or the item
	/// loaders are called.
	/// </summary>
	public class AnulacaoCreditoAdicional
	{
		/// <summary>
		/// Raised inside Inserir after IniciarTransacao and before any parameter is built, so a
		/// handler can still change property values that the header insert will read. Handlers
		/// receive the same access object the insert uses.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoCreditoAdicional a);
		public event AntesDeInserirEventHandler AntesDeInserir;
		/// <summary>
		/// Raised after all item rows are inserted and before FinalizarTransacao, so handlers see
		/// SqAnulacao already filled with the value the header insert returned.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoCreditoAdicional a);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		
        private string[] keysName = { "nu_cnpj", "dt_ano", "tp_fundamento", "sq_credito", "sq_anulacao" };

		/// <summary>
		/// When set, Inserir, Atualizar and AtualizarCompleto use this object instead of creating
		/// their own, and they still call FecharConexao on it in their finally blocks. Excluir and
		/// the item loaders also use it when set, but fall back to the parameterless constructor
		/// instead of Conexao.Dominus.
		/// </summary>
		private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }
		
		private string nuCnpj = null;
        /// <summary>
        /// Marked as one of the five key columns; the same five values are sent as parameters by
        /// every header and item procedure call in this class.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Trims input and turns an empty string into null. For example, " ABC " is stored as
            // "ABC" and "" as null, but "   " is not empty before trimming, so it is stored as ""
            // rather than null. The other string properties follow the same rule.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpFundamento = null;
        [PrimaryKey]
        public string TpFundamento
        {
            get { return this.tpFundamento; }
            set { this.tpFundamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Stays 0 until assigned; 0 is sent as-is to every procedure because an int cannot carry a
        /// null.
        /// </summary>
        private int sqCredito = 0;
        [PrimaryKey]
        public int SqCredito
        {
            get { return this.sqCredito; }
            set { this.sqCredito = value; }
        }

        /// <summary>
        /// Inserir overwrites this field with the value returned by the insert procedure, so any
        /// value set before Inserir is not sent to the header insert.
        /// </summary>
        private int sqAnulacao = 0;
        [PrimaryKey]
        public int SqAnulacao
        {
            get { return this.sqAnulacao; }
            set { this.sqAnulacao = value; }
        }

        /// <summary>
        /// Nullable, so an unset value reaches the procedure parameter as null rather than 0.
        /// </summary>
        private int? nuCredito = null;
        public int? NuCredito
        {
            get { return this.nuCredito; }
            set { this.nuCredito = value; }
        }

        private DateTime? dtAnulacao = null;
        public DateTime? DtAnulacao
        {
            get { return this.dtAnulacao; }
            set { this.dtAnulacao = value; }
        }

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return this.dsObservacao; }
            set { this.dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return this.dtAnomes; }
            set { this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Item rows for this header. When null, the item step is skipped in Inserir, Atualizar and
        /// AtualizarCompleto. Loops read the columns cd_acao, cd_itemdespesa, sg_uf,
        /// cd_fonterecurso, tp_alteracao and vl_alteracao by name, so a missing column makes the
        /// DataRow indexer throw. The attribute gives the table name that Atualizar also assigns to
        /// the stored-items table before comparing.
        /// </summary>
        private DataTable itemanulacaocreditoadicional;
        [PrimaryKey(
            TableName = "item_anulacao_credito_adicional",
            CollectionKey = new string[] {
                "nu_cnpj",
				"dt_ano",
				"tp_fundamento",
				"sq_credito",
				"cd_acao",
				"cd_itemDespesa",
				"sg_uf",
				"cd_fonteRecurso",
				"sq_anulacao",
				"tp_alteracao"
            }
        )]

        public DataTable ItemAnulacaoCreditoAdicional
        {
            get { return this.itemanulacaocreditoadicional; }
            set { this.itemanulacaocreditoadicional = value; }
        }
		
		/// <summary>
		/// Builds a Log around this instance and records the given event. Callers invoke it only
		/// after the database work of their method has completed.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log l = new Log(this);
			l.Gravar(evento);
		}

		public void Inserir()
		{
			// A caller-supplied access object lets this insert run inside a wider unit of work;
			// otherwise a new one is opened on Conexao.Dominus.
			clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Dominus);
			try
			{
				// All procedure calls below run on the same object d between IniciarTransacao and
				// FinalizarTransacao.
				d.IniciarTransacao();

				if (AntesDeInserir != null)
				{
                    AntesDeInserir(d, this);
				}
				
                // Clears any parameters left on d, including ones an AntesDeInserir handler may
                // have added, so only the header parameters below are sent.
                d.Parametros.Clear();

                // Output parameter with Size 4, matching a 4-byte int, so the procedure can return
                // the new sequence number. It is not given an input value, so the current
                // SqAnulacao is not sent.
                d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, ParameterDirection.Output);
                d.Parametros["@sq_anulacao"].Size = 4;
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                d._ixvivexAddParametro("@nu_credito", SqlDbType.Int, this.nuCredito);
                d._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

				d._ixvivexExecProcedure("dbo.pi_Anulacao_credito_adicional");

                // The generated value is copied into sqAnulacao before the item loop because every
                // item row is inserted with it. If the output value is DBNull, ToString gives ""
                // and Convert.ToInt32 throws a FormatException, which the catch below wraps.
                sqAnulacao = Convert.ToInt32(d.Parametros["@sq_anulacao"].Value.ToString());

                if (itemanulacaocreditoadicional != null)
                {
                    // Runs one insert per row, in row order. An empty table causes no item calls.
                    for (int i = 0; i < itemanulacaocreditoadicional.Rows.Count; i++)
                    {
                        // Parameters are cleared per row so the names added for the previous row
                        // are not present twice.
                        d.Parametros.Clear();
                        // The header keys come from this instance, not from the row, so any key
                        // columns stored in the rows are ignored here.
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                        d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                        d._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["cd_acao"]);
                        d._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["cd_itemdespesa"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["cd_fonterecurso"]);
                        // Uses the sequence number just returned by the header insert. For
                        // example, if the procedure returned 7, every item row is written with
                        // sq_anulacao 7.
                        d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
                        d._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, this.itemanulacaocreditoadicional.Rows[i]["tp_alteracao"]);
                        d._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, this.itemanulacaocreditoadicional.Rows[i]["vl_alteracao"]);

                        d._ixvivexExecProcedure("dbo.pi_anulacao_credito_adicional_item_anulacao_credito_adicional");
                    }
                }


				// Handlers run before FinalizarTransacao, so work they do on d falls inside the
				// same unit as the inserts.
				if (DepoisDeInserir != null)
				{
                    DepoisDeInserir(d, this);
				}
				
				d.FinalizarTransacao();
				// Logging happens only after FinalizarTransacao returns; an exception thrown while
				// logging is still caught and wrapped below.
				GravarLogEvento(Evento.Inserir);
			}
			catch (Exception ex)
			{
				// Rethrows as a plain Exception carrying only the message, so callers cannot catch
				// by the original exception type. The same pattern is used by the other public
				// methods except Existe.
				throw new Exception(ex.Message);
			}
			finally
			{
				// Runs on success and on failure, including when d came from the AcessoDados
				// property.
				d.FecharConexao();
			}
		}

		public void Atualizar()
		{
			// Same choice of access object as Inserir.
			clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Dominus);
			try
			{
                d.IniciarTransacao();

                // The header update sends all five keys plus the data columns. Unlike Inserir,
                // sq_anulacao here is an input taken from the property, so it must already
                // identify the stored record.
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
                d._ixvivexAddParametro("@nu_credito", SqlDbType.Int, this.nuCredito);
                d._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

				d._ixvivexExecProcedure("dbo.pa_Anulacao_credito_adicional");

                // A null item table leaves the stored items untouched, while an empty table is
                // still compared against the stored rows.
                if (itemanulacaocreditoadicional != null)
                {
                    // Inserir, Atualizar e Excluir de forma inteligente
                    d.Parametros.Clear();
                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                    d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                    d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
                    // Loads the currently stored items for this header with the same five keys, to
                    // serve as the old side of the comparison.
                    DataTable itensGravados = d._ixvivexGetDataTable("dbo.pc_Anulacao_credito_adicional_Item_anulacao_credito_adicional");
                    // Gives the loaded table the same name declared in the attribute on
                    // ItemAnulacaoCreditoAdicional, so both tables passed to the comparison carry
                    // that name.
                    itensGravados.TableName = "item_anulacao_credito_adicional";

                    // The stored table is passed first and the in-memory table second. The loops
                    // below send delete calls for RemovedRows, update calls for ChangedRows and
                    // insert calls for InsertedRows.
                    DifferenceTable diff = DifferenceTable.Compare<AnulacaoCreditoAdicional>(
                        itensGravados
                        , itemanulacaocreditoadicional
                        );

                    // Deletes run first, each with the ten key columns taken from the stored row
                    // itself; vl_alteracao is not sent for deletes.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["tp_fundamento"]);
                        d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_credito"]);
                        d._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_acao"]);
                        d._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_itemdespesa"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_anulacao"]);
                        d._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, diff.RemovedRows.Rows[i]["tp_alteracao"]);

                        d._ixvivexExecProcedure("dbo.pe_anulacao_credito_adicional_item_anulacao_credito_adicional");
                    }

                    // Updates send the same ten key columns as the deletes, also read from the
                    // row, plus the new vl_alteracao.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["tp_fundamento"]);
                        d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_credito"]);
                        d._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_acao"]);
                        d._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_itemdespesa"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_anulacao"]);
                        d._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, diff.ChangedRows.Rows[i]["tp_alteracao"]);
                        d._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_alteracao"]);

                        d._ixvivexExecProcedure("dbo.pa_anulacao_credito_adicional_item_anulacao_credito_adicional");
                    }

                    // Inserts run last. Unlike deletes and updates, the five header keys come from
                    // this instance and only the item-level columns come from the row, so inserted
                    // rows do not need their own header key columns filled.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                        d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                        d._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_acao"]);
                        d._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_itemdespesa"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
                        d._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, diff.InsertedRows.Rows[i]["tp_alteracao"]);
                        d._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_alteracao"]);

                        d._ixvivexExecProcedure("dbo.pi_anulacao_credito_adicional_item_anulacao_credito_adicional");
                    }
                }


				// Reached only if every delete, update and insert call succeeded; the log event
				// recorded is Atualizar.
				d.FinalizarTransacao();
				GravarLogEvento(Evento.Atualizar);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				d.FecharConexao();
			}
		}

		/// <summary>
		/// Sends only the five header keys to the delete procedure; item rows are not passed here.
		/// No IniciarTransacao, FinalizarTransacao or FecharConexao call appears in this method.
		/// </summary>
		public void Excluir()
		{
			try
			{
				// Without an AcessoDados value, the parameterless constructor is used instead of
				// the Conexao.Dominus one used by the write methods above.
				clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
				d._ixvivexExecProcedure("dbo.pe_Anulacao_credito_adicional");
				GravarLogEvento(Evento.Excluir);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Loads the stored items for the current five key values. The result is returned and
        /// cached but not assigned to ItemAnulacaoCreditoAdicional, so a caller must set that
        /// property for Atualizar or AtualizarCompleto to use the rows.
        /// </summary>
        public DataTable getItemAnulacaoCreditoAdicional()
        {
            try
            {
                clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);

                DataTable tb = d._ixvivexGetDataTable("dbo.pc_Anulacao_credito_adicional_Item_anulacao_credito_adicional");
                // Named to match the attribute table name, the same name Atualizar gives its
                // stored table.
                tb.TableName = "item_anulacao_credito_adicional";
                // Stores the table in the shared CacheDataTable under the same key on every call,
                // so loads for different headers use one cache key.
                CacheDataTable.Instance.Add("item_anulacao_credito_adicional", tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getItemAnulacaoCreditoAdicional(string busca)
        {
            try
            {
                clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);

                DataTable tb = d._ixvivexGetDataTable("dbo.pc_Anulacao_credito_adicional_Item_anulacao_credito_adicional");
                tb.TableName = "item_anulacao_credito_adicional";
                CacheDataTable.Instance.Add("item_anulacao_credito_adicional", tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		public static bool Existe(Hashtable keys)
		{
			bool Retorno = false;
			if (keys.Count > 0)
			{
				clsAcessoDados d = new clsAcessoDados();
				foreach (object o in keys.Keys)
				{
					d._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
				}
				// The procedure's return value is read through this ReturnValue parameter after
				// the call.
				d._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				d._ixvivexExecProcedure("dbo.pc_Anulacao_credito_adicional_Existe");
				// True only when the string form of the returned value is exactly "1"; any other
				// value, including null-like results, gives false.
				Retorno = d.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return Retorno;
		}

        /// <summary>
        /// Static search that opens its own access object each call and ignores any instance state.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                DataTable tb = d._ixvivexGetDataTable("dbo.pc_Anulacao_credito_adicional");
                return tb;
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
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object o in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                DataTable tb = d._ixvivexGetDataTable("dbo.pc_Anulacao_credito_adicional");
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reader produced by the access object directly; no FecharConexao call is made
        /// here, and the reader is handed to the caller as is.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                return d._ixvivexGetDataReader("dbo.pc_Anulacao_credito_adicional");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as the Hashtable overload of Consultar but returns a reader instead of a DataTable,
        /// with no FecharConexao call in this method.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object o in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
            
                return d._ixvivexGetDataReader("dbo.pc_Anulacao_credito_adicional");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the header like Atualizar, but replaces the items wholesale instead of comparing
        /// them: all stored items for the header are deleted and every in-memory row is inserted
        /// again.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados d = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Dominus);
            try
            {
                d.IniciarTransacao();

                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                d._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, this.dtAnulacao);
                d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                d._ixvivexAddParametro("@nu_credito", SqlDbType.Int, this.nuCredito);

                d._ixvivexExecProcedure("dbo.pa_Anulacao_credito_adicional");

                if (itemanulacaocreditoadicional != null)
                {
                    d.Parametros.Clear();
                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                    d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                    d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);

                    // Called with only the five header keys, unlike the per-row deletes in
                    // Atualizar that also send item keys. It is followed by a full reinsert, so
                    // rows absent from the in-memory table are gone after this method.
                    d._ixvivexExecProcedure("dbo.pe_anulacao_credito_adicional_item_anulacao_credito_adicional");

                    // Inserts each row with the header keys and current sqAnulacao from this
                    // instance. An empty table leaves the header with no items, and a null table
                    // skips both the delete and the reinsert.
                    for (int i = 0; i < itemanulacaocreditoadicional.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                        d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                        d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
                        d._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["cd_acao"]);
                        d._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["cd_itemdespesa"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.itemanulacaocreditoadicional.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, this.itemanulacaocreditoadicional.Rows[i]["tp_alteracao"]);
                        d._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, this.itemanulacaocreditoadicional.Rows[i]["vl_alteracao"]);

                        d._ixvivexExecProcedure("dbo.pi_anulacao_credito_adicional_item_anulacao_credito_adicional");
                    }
                }

                d.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object o in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                DataTable tb = d._ixvivexGetDataTable("dbo.pd_ConsAnulacaoCreditoAdicional");
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads items for the current five key values from a different procedure than
        /// getItemAnulacaoCreditoAdicional. The result is not renamed, cached or stored on the
        /// instance.
        /// </summary>
        public DataTable getItemAnulacaoCreditoAdicionalCompleto()
        {
            try
            {
                // Always creates a new access object and does not use the AcessoDados property,
                // unlike getItemAnulacaoCreditoAdicional.
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                d._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                d._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, this.sqAnulacao);
                DataTable tb = d._ixvivexGetDataTable("dbo.pd_ConsItemAnulacaoCreditoAdicional");
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


	}
}
