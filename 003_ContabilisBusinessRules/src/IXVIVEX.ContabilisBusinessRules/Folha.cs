/*
 * Maps one Folha record, keyed by CNPJ, year, CPF, registration and sequence number, plus its item
 * rows, onto stored procedure calls made through clsAcessoDados. Inserir writes the header and
 * then every item row inside one transaction. Atualizar writes the header and then replays only
 * the item differences against the snapshot last loaded by getItemFolha, so getItemFolha should
 * run before the items are edited and saved. Static helpers run lookups and a batch insert, each
 * building parameters from a Hashtable or DataTable. All methods rethrow failures as a plain
 * Exception that carries only the original message, so callers cannot catch by the original
 * exception type.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;



namespace _ixvivex.ContabilisBusinessRules
{
  public class Folha
    {
        /// <summary>
        /// Raised inside Inserir after the transaction is started and before any parameter is
        /// added. Handlers receive the same clsAcessoDados the insert will use.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Folha f);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the header and all item rows have been sent and before FinalizarTransacao.
        /// An exception thrown by a handler skips that call and the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Folha f);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #region Variaveis Internas
        /// <summary>
        /// Column names of the five properties marked PrimaryKey, in the same order as they are
        /// declared below.
        /// </summary>
        private string[] keysName = new string[]{
            "nu_cnpj","dt_ano","nu_cpfFunc","nu_matricula","sq_lancamento"};

        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// When set, every instance method that checks it uses this object instead of creating its
        /// own. Inserir and Atualizar still close its connection in their finally blocks.
        /// getEmpenhoFolha ignores it.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;

		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			// Empty input becomes null and other input is trimmed: " 123 " is stored as "123". A
			// value of only spaces, such as "  ", passes the IsNullOrEmpty test and is stored as
			// "". The other string keys follow the same rule.
			set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;

		[PrimaryKey]
		public string DtAno
		{
			get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpffunc = null;

		[PrimaryKey]
		public string NuCpffunc
		{
			get { return nuCpffunc; }
            set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMatricula = null;

		[PrimaryKey]
		public string NuMatricula
		{
			get { return nuMatricula; }
            set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

		/// <summary>
		/// A value type, so it is sent as 0 when it is never assigned.
		/// </summary>
		private int sqLancamento;

		[PrimaryKey]
		public int SqLancamento
		{
			get { return sqLancamento; }
            set { sqLancamento = value; }
        }

		/// <summary>
		/// Nullable, so a header saved without a payment date sends a null DateTime parameter.
		/// </summary>
		private DateTime? dtPagamento = null;

		public DateTime? DtPagamento
		{
			get { return dtPagamento; }
            set { dtPagamento = value; }
        }

        private string dtAnomes = null;

        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

		/// <summary>
		/// Item rows to write. Inserir and Atualizar skip all item handling when this is null.
		/// </summary>
		private DataTable itemfolha = null;

        /// <summary>
        /// A copy of the rows returned by the last getItemFolha call. Atualizar compares the edited
        /// items against it to find removed, changed and added rows.
        /// </summary>
        private DataTable itemfolhaCarregado = null;

		/// <summary>
		/// Item rows are identified by the five header key columns plus sq_itemFolha.
		/// </summary>
		[PrimaryKey(TableName = "item_folha",
		   CollectionKey = new string[] { "nu_cnpj", 
											  "dt_ano", "nu_cpfFunc", "nu_matricula", "sq_lancamento", "sq_itemFolha" })]
		public DataTable ItemFolha
		{
			get { return itemfolha; }
			set { itemfolha = value; }
        }

        /// <summary>
        /// Every read queries the database again through getEmpenhoFolha, so reading it inside a
        /// loop costs one round trip per read.
        /// </summary>
        public double VlEmpenhoFolha
        {
            get { return getEmpenhoFolha(); }
        }


        #endregion

        #region Eventos

        /// <summary>
        /// Log receives this instance, so the entry reflects the field values at the moment of the
        /// call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log LOG = new Log(this);
            LOG.Gravar(evento);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Sends the header through dbo.pi_Folha, then sends one dbo.pi_folha_item_folha call per
        /// row of itemfolha, all between IniciarTransacao and FinalizarTransacao. The log entry is
        /// written only after FinalizarTransacao returns. The connection is closed in every case,
        /// including when AcessoDados was supplied by the caller.
        /// </summary>
        public void Inserir()
        {
            // Uses the shared accessor if one was assigned; otherwise opens a new one on the
            // Padrao connection.
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {                
                _AcessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(_AcessoDados, this);
                // Clears any parameters an AntesDeInserir handler left on the shared object, so
                // they do not reach dbo.pi_Folha.
                _AcessoDados.Parametros.Clear();
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                _AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                _AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                _AcessoDados._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dtPagamento);
                _AcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                _AcessoDados._ixvivexExecProcedure("dbo.pi_Folha");

                // Each item row is sent with the header's own key fields, not with key columns
                // from the row. No sq_itemfolha is passed. Parameters are cleared per row because
                // the same object is reused for every call.
                if (itemfolha != null)
                {
                    for (int x = 0; x < itemfolha.Rows.Count; x++)
                    {
                        _AcessoDados.Parametros.Clear();
                        _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        _AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        _AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        _AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                        _AcessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Char, itemfolha.Rows[x]["sq_evento"]);
                        _AcessoDados._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, itemfolha.Rows[x]["vl_referencia"]);
                        _AcessoDados._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, itemfolha.Rows[x]["vl_itemlancamento"]);
                        _AcessoDados._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, itemfolha.Rows[x]["dt_vigencia"]);
                        _AcessoDados._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, itemfolha.Rows[x]["qt_parcela"]);
                        _AcessoDados._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, itemfolha.Rows[x]["nu_parcelaatual"]);
                        _AcessoDados._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, itemfolha.Rows[x]["fl_fixo"]);
                        _AcessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, itemfolha.Rows[x]["sq_empenho"]);
                        _AcessoDados._ixvivexAddParametro("@tp_folha", SqlDbType.Int, itemfolha.Rows[x]["tp_folha"]);
                        _AcessoDados._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, itemfolha.Rows[x]["sq_liquidacao"]);

                        _AcessoDados._ixvivexExecProcedure("dbo.pi_folha_item_folha");
                    }
                }

                // Runs after all items are written, so a handler can read them back on the same
                // accessor before the transaction is finalized.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(_AcessoDados, this);

                _AcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception erro)
            { throw new Exception(erro.Message); }
            finally
            { _AcessoDados.FecharConexao(); }
        }

        /// <summary>
        /// Updates the header through dbo.pa_Folha, then applies the item differences in a fixed
        /// order: deletions, then changes, then insertions, all inside one transaction. When
        /// itemfolha is null, only the header is updated.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                _AcessoDados.IniciarTransacao();
                // Parameters are not cleared first, unlike Inserir, so this relies on Parametros
                // being empty on entry.
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                _AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                _AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                _AcessoDados._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dtPagamento);
                _AcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                _AcessoDados._ixvivexExecProcedure("dbo.pa_Folha");

                if (itemfolha != null)
                {

                    // The comparison base is the snapshot from getItemFolha. When no snapshot
                    // exists, it falls back to the shared "item_folha" cache table, which holds
                    // whatever the most recent getItemFolha call on any instance stored there.
                    DifferenceTable Tabela = DifferenceTable.Compare<Folha>(itemfolhaCarregado != null ? itemfolhaCarregado : CacheDataTable.Instance.getCacheTable("item_folha"),itemfolha);


                    // Removed rows come from the comparison base, so their key columns, including
                    // sq_itemfolha, are read from the row itself to target the stored item.
                    for (int x = 0; x < Tabela.RemovedRows.Rows.Count; x++)
                    {
                        _AcessoDados.Parametros.Clear();
                        _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Tabela.RemovedRows.Rows[x]["nu_cnpj"]);
                        _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, Tabela.RemovedRows.Rows[x]["dt_ano"]);
                        _AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, Tabela.RemovedRows.Rows[x]["nu_cpffunc"]);
                        _AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, Tabela.RemovedRows.Rows[x]["nu_matricula"]);
                        _AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, Tabela.RemovedRows.Rows[x]["sq_lancamento"]);
                        _AcessoDados._ixvivexAddParametro("@sq_itemfolha", SqlDbType.Int, Tabela.RemovedRows.Rows[x]["sq_itemfolha"]);

                        _AcessoDados._ixvivexExecProcedure("dbo.pe_folha_item_folha");
                    }

                    // Changed rows also carry their own keys and sq_itemfolha, and every value
                    // column is resent, not only the ones that differ.
                    for (int x = 0; x < Tabela.ChangedRows.Rows.Count; x++)
                    {
                        _AcessoDados.Parametros.Clear();
                        _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Tabela.ChangedRows.Rows[x]["nu_cnpj"]);
                        _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, Tabela.ChangedRows.Rows[x]["dt_ano"]);
                        _AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, Tabela.ChangedRows.Rows[x]["nu_cpffunc"]);
                        _AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, Tabela.ChangedRows.Rows[x]["nu_matricula"]);
                        _AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, Tabela.ChangedRows.Rows[x]["sq_lancamento"]);
                        _AcessoDados._ixvivexAddParametro("@sq_itemfolha", SqlDbType.Int, Tabela.ChangedRows.Rows[x]["sq_itemfolha"]);
                        _AcessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Char, Tabela.ChangedRows.Rows[x]["sq_evento"]);
                        _AcessoDados._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, Tabela.ChangedRows.Rows[x]["vl_referencia"]);
                        _AcessoDados._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, Tabela.ChangedRows.Rows[x]["vl_itemlancamento"]);
                        _AcessoDados._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, Tabela.ChangedRows.Rows[x]["dt_vigencia"]);
                        _AcessoDados._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, Tabela.ChangedRows.Rows[x]["qt_parcela"]);
                        _AcessoDados._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, Tabela.ChangedRows.Rows[x]["nu_parcelaatual"]);
                        _AcessoDados._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, Tabela.ChangedRows.Rows[x]["fl_fixo"]);
                        _AcessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, Tabela.ChangedRows.Rows[x]["sq_empenho"]);
                        _AcessoDados._ixvivexAddParametro("@tp_folha", SqlDbType.Int, Tabela.ChangedRows.Rows[x]["tp_folha"]);
                        _AcessoDados._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, Tabela.ChangedRows.Rows[x]["sq_liquidacao"]);
                        

                        _AcessoDados._ixvivexExecProcedure("dbo.pa_folha_item_folha");
                    }
                    


                    // Rows added since loading have no stored sequence yet. As in Inserir, they
                    // take the header's key fields and go through dbo.pi_folha_item_folha without
                    // sq_itemfolha.
                    for (int x = 0; x < Tabela.InsertedRows.Rows.Count; x++)
                    {
                        _AcessoDados.Parametros.Clear();
                        _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        _AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        _AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        _AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                        _AcessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Char, Tabela.InsertedRows.Rows[x]["sq_evento"]);
                        _AcessoDados._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, Tabela.InsertedRows.Rows[x]["vl_referencia"]);
                        _AcessoDados._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, Tabela.InsertedRows.Rows[x]["vl_itemlancamento"]);
                        _AcessoDados._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, Tabela.InsertedRows.Rows[x]["dt_vigencia"]);
                        _AcessoDados._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, Tabela.InsertedRows.Rows[x]["qt_parcela"]);
                        _AcessoDados._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, Tabela.InsertedRows.Rows[x]["nu_parcelaatual"]);
                        _AcessoDados._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, Tabela.InsertedRows.Rows[x]["fl_fixo"]);
                        _AcessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, Tabela.InsertedRows.Rows[x]["sq_empenho"]);
                        _AcessoDados._ixvivexAddParametro("@tp_folha", SqlDbType.Int, Tabela.InsertedRows.Rows[x]["tp_folha"]);
                        _AcessoDados._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, Tabela.InsertedRows.Rows[x]["sq_liquidacao"]);
                        _AcessoDados._ixvivexExecProcedure("dbo.pi_folha_item_folha");
                    }
                }
                // Logging happens only after the transaction is finalized. If the log write
                // throws, the caller sees an exception even though the update was already
                // finalized.
                _AcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception erro)
            { throw new Exception(erro.Message); }
            finally
            { _AcessoDados.FecharConexao(); }
        }

        /// <summary>
        /// Deletes by the five key fields through a single dbo.pe_Folha call. No transaction is
        /// started and no finally block closes the connection here. The log entry is written only
        /// if the procedure call returns.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                _AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                _AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);

                _AcessoDados._ixvivexExecProcedure("dbo.pe_Folha");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception erro)
            { throw new Exception(erro.Message); }
        }

        /// <summary>
        /// Loads the items for this header's five keys. It stores them in the shared cache under
        /// "item_folha" and keeps a private copy as the comparison base for Atualizar.
        /// </summary>
        public DataTable getItemFolha()
        {
            try
            {
                clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				_AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				_AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				_AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                DataTable dt = _AcessoDados._ixvivexGetDataTable("dbo.pc_Folha_Item_folha"); 
                // The table is named "item_folha" to match the TableName of the ItemFolha
                // attribute and the cache key.
                dt.TableName = "item_folha";
                    CacheDataTable.Instance.Add("item_folha", dt);
                // A copy is needed because the returned table is also handed to the cache and the
                // caller. If the caller edited that table and assigned it to ItemFolha, the
                // differences would vanish without an independent snapshot.
                itemfolhaCarregado = dt.Copy();
                return dt;
            }
            catch (Exception erro)
            { throw new Exception(erro.Message); }
        }

        public DataTable getItemFolha(string busca)
        {
            try
            {
                clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
				_AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				_AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
				_AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
				_AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);  
                DataTable dt = _AcessoDados._ixvivexGetDataTable("dbo.pc_Folha_Item_folha"); 
                dt.TableName = "item_folha";
                    CacheDataTable.Instance.Add("item_folha", dt);
                itemfolhaCarregado = dt.Copy();
                return dt;
            }
            catch (Exception erro)
            { throw new Exception(erro.Message); }
        }

        #endregion

        #region Metodos Estaticos

        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                    _AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                    
                // The procedure's return value is captured in a parameter named "ReturnValue" and
                // read back after the call.
                _AcessoDados._ixvivexAddParametro("ReturnValue",SqlDbType.Bit, ParameterDirection.ReturnValue);
                _AcessoDados._ixvivexExecProcedure("dbo.pc_Folha_Existe");
                // Only a return value whose string form is exactly "1" counts as existing; 0, null
                // or any other value gives false.
                retorno = (_AcessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return _AcessoDados._ixvivexGetDataTable("dbo.pc_Folha"); 
            }
            catch (Exception erro)
            { throw new Exception(erro.Message); }
        }

		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados _AcessoDados = new clsAcessoDados();
				_AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (Object key in keys.Keys)
					_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return _AcessoDados._ixvivexGetDataTable("dbo.pc_Folha");
			}
			catch (Exception erro)
			{ throw new Exception(erro.Message); }
		}

        /// <summary>
        /// Returns a SqlDataReader for dbo.pc_Folha instead of a DataTable. The caller is
        /// responsible for reading and closing it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return _AcessoDados._ixvivexGetDataReader("dbo.pc_Folha"); 
            }
            catch (Exception erro)
            { throw new Exception(erro.Message); }
        }

		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (Object key in keys.Keys)
					_AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return _AcessoDados._ixvivexGetDataReader("dbo.pc_Folha");
			}
			catch (Exception erro)
			{ throw new Exception(erro.Message); }
		}
        #endregion

        #region Metodos Proprios

        /// <summary>
        /// Each Hashtable entry becomes a string parameter for dbo.pd_ObterFolha. An empty table
        /// calls the procedure with no parameters.
        /// </summary>
        public static DataTable ObterFolha(Hashtable keys)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                    _AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return _AcessoDados._ixvivexGetDataTable("dbo.pd_ObterFolha");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Uses a new accessor rather than AcessoDados, so it runs outside any transaction the
        /// instance is part of. It sends only CNPJ, year and DtAnomes, not the CPF, registration or
        /// sequence keys.
        /// </summary>
        private double getEmpenhoFolha()
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _AcessoDados._ixvivexAddParametro("@dt_anoMes", SqlDbType.Int, dtAnomes);

                // The single value returned is converted to text and then parsed as a double. A
                // null result makes ToString throw, and the failure surfaces as a plain Exception.
                return System.Convert.ToDouble(_AcessoDados._ixvivexGetUnicoRegistro("dbo.pd_EmpenhoFolha").ToString());
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Builds one string parameter per Hashtable entry, as ObterFolha does, and returns the
        /// full result of dbo.pd_ConsInformeFolhaEmpenho.
        /// </summary>
        public static DataTable ConsultarInformeFolhaEmpenho(Hashtable keys)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                    _AcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return _AcessoDados._ixvivexGetDataTable("dbo.pd_ConsInformeFolhaEmpenho");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Sends every row of DtEmpenho to dbo.pd_InserirEmpenhoFolha inside one transaction on a
        /// new Padrao connection. The connection is always closed afterwards. Each row must contain
        /// all eight columns read below.
        /// </summary>
        public static void InserirEmpenhoFolha(DataTable DtEmpenho)
		{
            clsAcessoDados _AcessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				_AcessoDados.IniciarTransacao();
				// A null table skips the loop, so an empty transaction is started and finalized.
				if (DtEmpenho != null)
				{
					for (int x = 0; x < DtEmpenho.Rows.Count; x++)
					{
						_AcessoDados.Parametros.Clear();
						_AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DtEmpenho.Rows[x]["nu_cnpj"]);
						_AcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DtEmpenho.Rows[x]["dt_ano"]);
						_AcessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, DtEmpenho.Rows[x]["nu_cpffunc"]);
						_AcessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, DtEmpenho.Rows[x]["nu_matricula"]);
						_AcessoDados._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, DtEmpenho.Rows[x]["sq_lancamento"]);
						_AcessoDados._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, DtEmpenho.Rows[x]["sq_empenho"]);
                        _AcessoDados._ixvivexAddParametro("@tp_folha", SqlDbType.Int, DtEmpenho.Rows[x]["tp_folha"]);
                        _AcessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, DtEmpenho.Rows[x]["sq_evento"]);
                        

						_AcessoDados._ixvivexExecProcedure("dbo.pd_InserirEmpenhoFolha");
					}
				}

                // Reached only if every row succeeded. A failure on any row skips
                // FinalizarTransacao and rethrows.
                _AcessoDados.FinalizarTransacao();
			}
			catch (Exception erro)
			{ throw new Exception(erro.Message); }
            finally
            { _AcessoDados.FecharConexao(); }
		}
        #endregion
    }
}
