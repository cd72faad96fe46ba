/*
 * Saves, updates, deletes and reads a header record keyed by nuCnpj, dtAno and sqTransferencia,
 * together with its item rows held in a DataTable, through stored procedures called on a
 * clsAcessoDados instance. Inserts and updates start a transaction, write the header first and
 * then each item row on the same acessoDados, call FinalizarTransacao, and write a log entry last.
 * Updates change only what differs between the cached item table and the current one, so the
 * matching get method must run first to fill the cache under the key the update reads. Static
 * lookups build their own clsAcessoDados for each call, while the instance methods use the one in
 * AcessoDados when it is set.
 */
#region Usings
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Report;

using _ixvivex.Tauro;
#endregion

namespace _ixvivex.ContabilisBusinessRules
{
    #region TransferenciaAlmoxarifado

    /// <summary>
    /// Instances hold one header's key and data fields, plus up to two item tables. The getter
    /// results are cached, and the update methods later compare those cached tables against the
    /// current ones.
    /// </summary>
    public class TransferenciaAlmoxarifado
    {
        #region Fields
        /// <summary>
        /// Shared data access object; when null, each instance method creates its own
        /// clsAcessoDados for that call only.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private String nuCnpj = null;
        private String dtAno = null;
        /// <summary>
        /// Stays 0 until Inserir or InserirCompleto reads the key back from the procedure's output
        /// parameter.
        /// </summary>
        private int sqTransferencia = 0;
        private DateTime? dtTransferencia = null;
        private String dsMotivo = null;

        #endregion

        #region Construtores
        /// <summary>
        /// Column names of the three header key fields, in the same order as the PrimaryKey
        /// properties below.
        /// </summary>
        private String[] keysName = new String[] { "nu_cnpj", "dt_ano", "sq_transferencia" };

        /// <summary>
        /// Both handler types receive the acessoDados in use inside the open transaction, so a
        /// handler can run its own procedures as part of the same unit of work.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TransferenciaAlmoxarifado t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TransferenciaAlmoxarifado t);

        /// <summary>
        /// Raised after IniciarTransacao and before the header insert; sqTransferencia is not yet
        /// assigned at that point. Parametros is cleared right after the handler returns, so
        /// parameters a handler leaves behind are not sent with the header.
        /// </summary>
        public event TransferenciaAlmoxarifado.AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after every item row is written and before FinalizarTransacao; sqTransferencia
        /// already holds the new key.
        /// </summary>
        public event TransferenciaAlmoxarifado.DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades
        /// <summary>
        /// Set this to share one connection or transaction across several calls; otherwise each
        /// method creates its own clsAcessoDados.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
        	get
        	{
        		return this.acessoDados;
        	}
        	set
        	{
        		this.acessoDados = value;
        	}
        }
        [PrimaryKey]
        public String NuCnpj
 		{
			get { return nuCnpj; }
			// Null or "" becomes null, and other text is trimmed. A whitespace-only value such as
			// "  " passes the IsNullOrEmpty test and ends up as "", not null.
			set { nuCnpj = (String.IsNullOrEmpty(value)) ? null:value.Trim(); }
		}

        [PrimaryKey]
        public String DtAno
 		{
			get { return dtAno; }
			set { dtAno = (String.IsNullOrEmpty(value)) ? null:value.Trim(); }
		}

        [PrimaryKey]
        public int SqTransferencia
 		{
			get { return sqTransferencia; }
			set { sqTransferencia = value; }
		}

        public DateTime? DtTransferencia
 		{
			get { return dtTransferencia; }
			set { dtTransferencia = value; }
		}

        public String DsMotivo
 		{
			get { return dsMotivo; }
			set { dsMotivo = (String.IsNullOrEmpty(value)) ? null:value.Trim(); }
		}
		
        /// <summary>
        /// Item rows used by Inserir and Atualizar. Columns read are sq_almoxarifadoorigem,
        /// sq_almoxarifadodestino, sq_produto, qt_transferencia and nu_lote, plus the key columns
        /// and sq_itemtransferencia for removed and changed rows.
        /// </summary>
        private DataTable itemtransferenciaalmoxarifado;
        /// <summary>
        /// The TableName here matches the cache key used by getItemTransferenciaAlmoxarifado and
        /// Atualizar.
        /// </summary>
        [PrimaryKey(TableName = "item_transferencia_almoxarifado", CollectionKey = new String[] { "nu_cnpj", "dt_ano", "sq_transferencia", "sq_itemTransferencia" })]
        public DataTable ItemTransferenciaAlmoxarifado
        {
            get 
            { 
                return itemtransferenciaalmoxarifado; 
            }
            set 
            { 
                this.itemtransferenciaalmoxarifado = value; 
            }
        }
        private DataTable itemtransferenciaalmoxarifadocomparar;
        /// <summary>
        /// This collection key names sq_produto, nu_lote and both sq_almoxarifado columns in place
        /// of sq_itemTransferencia. Its TableName matches the cache key used by
        /// getItemTransferenciaAlmoxarifadoCompleto and AtualizarCompleto.
        /// </summary>
        [PrimaryKey(TableName = "item_transferencia_almoxarifado_comparar", CollectionKey = new String[] { "nu_cnpj", "dt_ano", "sq_transferencia", "sq_produto", "nu_lote", "sq_almoxarifadoOrigem", "sq_almoxarifadoDestino" })]
        public DataTable ItemTransferenciaAlmoxarifadoComparar
        {
            get 
            { 
                return itemtransferenciaalmoxarifadocomparar; 
            }
            set 
            { 
                this.itemtransferenciaalmoxarifadocomparar = value; 
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Passes the whole instance to Log, so the logged entry reflects the field values at the
        /// time of the call, including a freshly assigned sqTransferencia.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            var log = new Log(this);
            log.Gravar(evento);
        }


        /// <summary>
        /// Inserts the header, takes back its generated key, and then inserts each row of
        /// itemtransferenciaalmoxarifado under that key, all on one acessoDados between
        /// IniciarTransacao and FinalizarTransacao. The nu_lote cell is passed as stored;
        /// InserirCompleto is the variant that rewrites empty lots.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    this.AntesDeInserir(acessoDados, this);
                }
                // Clears anything left by earlier calls or by the AntesDeInserir handler, so only
                // the header parameters below reach the procedure.
                acessoDados.Parametros.Clear();

		        // Output parameter; the procedure fills it with the new key, which is read back
		        // once the call finishes.
		        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, ParameterDirection.Output);
        		// Four bytes, the width of SqlDbType.Int.
        		acessoDados.Parametros["@sq_transferencia"].Size = 4;
		        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
		        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
		        acessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, this.dtTransferencia);
		        acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
				
                acessoDados._ixvivexExecProcedure("dbo.pi_Transferencia_almoxarifado");
                // The generated key goes through ToString and Convert.ToInt32. A DBNull output
                // value gives "" and makes Convert throw a FormatException, which then surfaces
                // through the catch below.
                this.sqTransferencia = Convert.ToInt32(acessoDados.Parametros["@sq_transferencia"].Value.ToString());
                // With a null item table, only the header is written. An empty table runs zero
                // iterations.
                if (this.itemtransferenciaalmoxarifado != null)
                {
	                for (int i = 0; i < this.itemtransferenciaalmoxarifado.Rows.Count; i++)
	                {
	                	// Parameters are rebuilt for each row because the same Parametros
	                	// collection is reused for every procedure call.
	                	acessoDados.Parametros.Clear();
				        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				        // Every item row gets the key just generated, not any key columns the row
				        // may already carry.
				        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
				        acessoDados._ixvivexAddParametro("@sq_almoxarifadoorigem", SqlDbType.Int, (this.itemtransferenciaalmoxarifado.Rows[i]["sq_almoxarifadoorigem"]));
				        acessoDados._ixvivexAddParametro("@sq_almoxarifadodestino", SqlDbType.Int, (this.itemtransferenciaalmoxarifado.Rows[i]["sq_almoxarifadodestino"]));
				        acessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, (this.itemtransferenciaalmoxarifado.Rows[i]["sq_produto"]));
				        acessoDados._ixvivexAddParametro("@qt_transferencia", SqlDbType.Float, (this.itemtransferenciaalmoxarifado.Rows[i]["qt_transferencia"]));
				        acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, (this.itemtransferenciaalmoxarifado.Rows[i]["nu_lote"]));
				        acessoDados._ixvivexExecProcedure("dbo.pi_transferencia_almoxarifado_item_transferencia_almoxarifado");
	                }
                }
                if (DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }
                // The log is written only after FinalizarTransacao returns. An exception from
                // GravarLogEvento still goes through the catch and the finally.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Callers get a base Exception carrying only the original message, so the original
                // exception type and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when acessoDados came from the
                // AcessoDados property, so a shared instance has FecharConexao called on it here.
                acessoDados.FecharConexao();
            }
        }


        /// <summary>
        /// Updates the header and then applies the difference between the cached item table and
        /// itemtransferenciaalmoxarifado: deletes first, then updates, then inserts.
        /// getItemTransferenciaAlmoxarifado must have run earlier so that the cache entry
        /// "item_transferencia_almoxarifado" holds the rows as they were read.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            try
            {
                acessoDados.IniciarTransacao();
		        // Parametros is not cleared before these adds, unlike Inserir, so parameters
		        // already on a shared acessoDados go along with the header update.
		        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
		        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
		        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
		        acessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, this.dtTransferencia);
		        acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
		        
                acessoDados._ixvivexExecProcedure("dbo.pa_Transferencia_almoxarifado");

				// Items are touched only when a current table is present. The comparison uses the
				// cached table under "item_transferencia_almoxarifado" as the old side and the
				// current table as the new side, and yields separate RemovedRows, ChangedRows and
				// InsertedRows tables.
				if (this.itemtransferenciaalmoxarifado != null)
                {
			        //Remove Child Itens
			        DifferenceTable table = DifferenceTable.Compare<TransferenciaAlmoxarifado>(CacheDataTable.Instance.getCacheTable("item_transferencia_almoxarifado"), this.itemtransferenciaalmoxarifado);

			        // Removed rows carry their own key columns and sq_itemtransferencia, taken
			        // from the comparison result rather than from this instance's fields.
			        for (int i = 0; i < table.RemovedRows.Rows.Count; i++)
			        {
						acessoDados.Parametros.Clear();
						acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, (table.RemovedRows.Rows[i]["nu_cnpj"]));
						acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, (table.RemovedRows.Rows[i]["dt_ano"]));
						acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, (table.RemovedRows.Rows[i]["sq_transferencia"]));
						acessoDados._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int, (table.RemovedRows.Rows[i]["sq_itemtransferencia"]));
						acessoDados._ixvivexExecProcedure("dbo.pe_transferencia_almoxarifado_item_transferencia_almoxarifado");
			        }
			        //Upadte Child Itens
			        for (int i = 0; i < table.ChangedRows.Rows.Count; i++)
			        {
						// Changed rows are updated in full, using key and sq_itemtransferencia
						// values read from the row itself.
						acessoDados.Parametros.Clear();
						acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, (table.ChangedRows.Rows[i]["nu_cnpj"]));
						acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, (table.ChangedRows.Rows[i]["dt_ano"]));
						acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_transferencia"]));
						acessoDados._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_itemtransferencia"]));
						acessoDados._ixvivexAddParametro("@sq_almoxarifadoorigem", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_almoxarifadoorigem"]));
						acessoDados._ixvivexAddParametro("@sq_almoxarifadodestino", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_almoxarifadodestino"]));
						acessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_produto"]));
						acessoDados._ixvivexAddParametro("@qt_transferencia", SqlDbType.Float, (table.ChangedRows.Rows[i]["qt_transferencia"]));
						acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, (table.ChangedRows.Rows[i]["nu_lote"]));
						acessoDados._ixvivexExecProcedure("dbo.pa_transferencia_almoxarifado_item_transferencia_almoxarifado");
			        }
			        //Insert Child Itens
			        for (int i = 0; i < table.InsertedRows.Rows.Count; i++)
			        {
						// Inserted rows are new, so they get the header key from this instance's
						// fields, and the procedure is left to assign their item number.
						acessoDados.Parametros.Clear();
						acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
						acessoDados._ixvivexAddParametro("@sq_almoxarifadoorigem", SqlDbType.Int, (table.InsertedRows.Rows[i]["sq_almoxarifadoorigem"]));
						acessoDados._ixvivexAddParametro("@sq_almoxarifadodestino", SqlDbType.Int, (table.InsertedRows.Rows[i]["sq_almoxarifadodestino"]));
						acessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, (table.InsertedRows.Rows[i]["sq_produto"]));
						acessoDados._ixvivexAddParametro("@qt_transferencia", SqlDbType.Float, (table.InsertedRows.Rows[i]["qt_transferencia"]));
						acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, (table.InsertedRows.Rows[i]["nu_lote"]));
						acessoDados._ixvivexExecProcedure("dbo.pi_transferencia_almoxarifado_item_transferencia_almoxarifado");
			        }
				}
                // The update is logged only after FinalizarTransacao returns, mirroring Inserir.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Alterar);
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
        /// Runs one header procedure on the three key fields and logs the deletion. It calls
        /// neither IniciarTransacao nor FecharConexao and adds parameters without clearing
        /// Parametros first. Whatever happens to the item rows depends on the procedure.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Declared inside try, so the catch below wraps a construction failure the same
                // way as a procedure failure.
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
		        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
		        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
		        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
                acessoDados._ixvivexExecProcedure("dbo.pe_Transferencia_almoxarifado");
                GravarLogEvento(Evento.Excluir);
            }			
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the item rows for the current key fields and caches them under
        /// "item_transferencia_almoxarifado". Call it before editing the rows so that Atualizar can
        /// compare against the cache.
        /// </summary>
        public DataTable getItemTransferenciaAlmoxarifado()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
				DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Transferencia_almoxarifado_Item_transferencia_almoxarifado");
                // TableName is set to the cache key so the table and its cache entry share one
                // name.
                dt.TableName = "item_transferencia_almoxarifado";
                // Each call replaces the cached baseline that Atualizar uses, so fetching again
                // after local edits moves the baseline to the latest rows read.
                CacheDataTable.Instance.Add("item_transferencia_almoxarifado", dt);
	            return dt;
            }			
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getItemTransferenciaAlmoxarifado(String busca)
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
				DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Transferencia_almoxarifado_Item_transferencia_almoxarifado");
                dt.TableName = "item_transferencia_almoxarifado";
                CacheDataTable.Instance.Add("item_transferencia_almoxarifado", dt);
	            return dt;
            }			
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise each entry
        /// becomes a parameter named "@" plus the key, with its value as text. A null keys argument
        /// fails on Count, and a null entry value fails on ToString.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Hashtable order is not fixed, so parameters are added in whatever order the
                    // table enumerates them. A stored procedure binds them by name.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return code is read through this parameter, whose name has no
                // "@".
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Transferencia_almoxarifado_Existe");
                // The return value is compared as text: 1 gives "1" and true, while 0 or any other
                // value gives false.
                existe = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return existe;
        }
        

	    /// <summary>
	    /// Builds a new clsAcessoDados on every call and ignores the instance's AcessoDados
	    /// property, so it never runs inside another call's transaction.
	    /// </summary>
	    public static System.Data.DataTable Consultar(String busca)
        {
            try
            {
		        clsAcessoDados acessoDados = new clsAcessoDados();
		        acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
		        return acessoDados._ixvivexGetDataTable("dbo.pc_Transferencia_almoxarifado");
            }			
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        

	    /// <summary>
	    /// Same as Consultar(busca), plus one "@" parameter for each Hashtable entry, with the
	    /// value converted to text. Every key must match a parameter name the procedure accepts.
	    /// </summary>
	    public static System.Data.DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
		        clsAcessoDados acessoDados = new clsAcessoDados();
		        acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Transferencia_almoxarifado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        

	    /// <summary>
	    /// Returns the reader as produced by clsAcessoDados. Neither the reader nor the
	    /// clsAcessoDados created here is closed in this method.
	    /// </summary>
	    public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
        {
            try
            {
		        clsAcessoDados acessoDados = new clsAcessoDados();
		        acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
		        return acessoDados._ixvivexGetDataReader("dbo.pc_Transferencia_almoxarifado");
            }			
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        

	    /// <summary>
	    /// Reader variant of Consultar(busca, keys), with the same "@" key-to-parameter mapping.
	    /// </summary>
	    public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
		        clsAcessoDados acessoDados = new clsAcessoDados();
		        acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Transferencia_almoxarifado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as Inserir, but nu_lote is rewritten before each item insert. An empty cell or
        /// "S/L" sends "0", and any other value is sent as the raw cell object.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    this.AntesDeInserir(acessoDados, this);
                }
                acessoDados.Parametros.Clear();

                acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_transferencia"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, this.dtTransferencia);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);

                acessoDados._ixvivexExecProcedure("dbo.pi_Transferencia_almoxarifado");
                this.sqTransferencia = Convert.ToInt32(acessoDados.Parametros["@sq_transferencia"].Value.ToString());
                if (this.itemtransferenciaalmoxarifado != null)
                {
                    for (int i = 0; i < this.itemtransferenciaalmoxarifado.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
                        acessoDados._ixvivexAddParametro("@sq_almoxarifadoorigem", SqlDbType.Int, (this.itemtransferenciaalmoxarifado.Rows[i]["sq_almoxarifadoorigem"]));
                        acessoDados._ixvivexAddParametro("@sq_almoxarifadodestino", SqlDbType.Int, (this.itemtransferenciaalmoxarifado.Rows[i]["sq_almoxarifadodestino"]));
                        acessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, (this.itemtransferenciaalmoxarifado.Rows[i]["sq_produto"]));
                        // Lot rule, traced: DBNull.ToString() gives "", so "0" is sent. " S/L "
                        // trims to "S/L", so "0" is sent. " A1 " passes the test, and the
                        // untrimmed cell value " A1 " is sent, because the trim applies only to
                        // the comparison.
                        if (!string.IsNullOrEmpty(this.itemtransferenciaalmoxarifado.Rows[i]["nu_lote"].ToString()) && this.itemtransferenciaalmoxarifado.Rows[i]["nu_lote"].ToString().Trim() != "S/L")
                        {
                            acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, (this.itemtransferenciaalmoxarifado.Rows[i]["nu_lote"]));
                        }
                        else
                        {
                            acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, "0");
                        }
                        // qt_transferencia is added after nu_lote here, the reverse of Inserir.
                        // The parameters are passed by name, so the order does not change what the
                        // procedure receives.
                        acessoDados._ixvivexAddParametro("@qt_transferencia", SqlDbType.Float, (this.itemtransferenciaalmoxarifado.Rows[i]["qt_transferencia"]));
                        acessoDados._ixvivexExecProcedure("dbo.pi_transferencia_almoxarifado_item_transferencia_almoxarifado");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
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
        /// Like Atualizar, but the baseline comes from the cache entry
        /// "item_transferencia_almoxarifado_comparar", filled by
        /// getItemTransferenciaAlmoxarifadoCompleto. Changed and inserted rows also get the same
        /// nu_lote rewrite as InserirCompleto.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            try
            {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
                acessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, this.dtTransferencia);
                acessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);

                acessoDados._ixvivexExecProcedure("dbo.pa_Transferencia_almoxarifado");

                // The old side of the comparison is the table cached by
                // getItemTransferenciaAlmoxarifadoCompleto, so that method must run before this
                // one for the difference to reflect the rows actually stored.
                if (this.itemtransferenciaalmoxarifado != null)
                {
                    //Remove Child Itens
                    DifferenceTable table = DifferenceTable.Compare<TransferenciaAlmoxarifado>(CacheDataTable.Instance.getCacheTable("item_transferencia_almoxarifado_comparar"), this.itemtransferenciaalmoxarifado);

                    for (int i = 0; i < table.RemovedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        // Deletions still address rows by sq_itemtransferencia, so the cached and
                        // current tables must both carry that column even though the comparar
                        // collection key does not list it.
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, (table.RemovedRows.Rows[i]["nu_cnpj"]));
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, (table.RemovedRows.Rows[i]["dt_ano"]));
                        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, (table.RemovedRows.Rows[i]["sq_transferencia"]));
                        acessoDados._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int, (table.RemovedRows.Rows[i]["sq_itemtransferencia"]));
                        acessoDados._ixvivexExecProcedure("dbo.pe_transferencia_almoxarifado_item_transferencia_almoxarifado");
                    }
                    //Upadte Child Itens
                    for (int i = 0; i < table.ChangedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, (table.ChangedRows.Rows[i]["nu_cnpj"]));
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, (table.ChangedRows.Rows[i]["dt_ano"]));
                        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_transferencia"]));
                        acessoDados._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_itemtransferencia"]));
                        acessoDados._ixvivexAddParametro("@sq_almoxarifadoorigem", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_almoxarifadoorigem"]));
                        acessoDados._ixvivexAddParametro("@sq_almoxarifadodestino", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_almoxarifadodestino"]));
                        acessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, (table.ChangedRows.Rows[i]["sq_produto"]));

                        // Empty or "S/L" after trimming sends "0". For example, DBNull yields ""
                        // and "0" goes out, while "L7" is sent unchanged.
                        if (!string.IsNullOrEmpty(table.ChangedRows.Rows[i]["nu_lote"].ToString()) && table.ChangedRows.Rows[i]["nu_lote"].ToString().Trim() != "S/L")
                        {
                            acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, (table.ChangedRows.Rows[i]["nu_lote"]));
                        }
                        else
                        {
                            acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, "0");
                        }

                        acessoDados._ixvivexAddParametro("@qt_transferencia", SqlDbType.Float, (table.ChangedRows.Rows[i]["qt_transferencia"]));
                        acessoDados._ixvivexExecProcedure("dbo.pa_transferencia_almoxarifado_item_transferencia_almoxarifado");
                    }
                    //Insert Child Itens
                    for (int i = 0; i < table.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        // New rows take the header key from this instance's fields, as in
                        // Atualizar.
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
                        acessoDados._ixvivexAddParametro("@sq_almoxarifadoorigem", SqlDbType.Int, (table.InsertedRows.Rows[i]["sq_almoxarifadoorigem"]));
                        acessoDados._ixvivexAddParametro("@sq_almoxarifadodestino", SqlDbType.Int, (table.InsertedRows.Rows[i]["sq_almoxarifadodestino"]));
                        acessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, (table.InsertedRows.Rows[i]["sq_produto"]));

                        // Inserted rows get the same lot rewrite as changed rows, so both paths
                        // send identical nu_lote values for identical cells.
                        if (!string.IsNullOrEmpty(table.InsertedRows.Rows[i]["nu_lote"].ToString()) && table.InsertedRows.Rows[i]["nu_lote"].ToString().Trim() != "S/L")
                        {
                            acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, (table.InsertedRows.Rows[i]["nu_lote"]));
                        }
                        else
                        {
                            acessoDados._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, "0");
                        }

                        acessoDados._ixvivexAddParametro("@qt_transferencia", SqlDbType.Float, (table.InsertedRows.Rows[i]["qt_transferencia"]));
                        acessoDados._ixvivexExecProcedure("dbo.pi_transferencia_almoxarifado_item_transferencia_almoxarifado");
                    }
                }
                // The log records Evento.Alterar only after FinalizarTransacao returns.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Alterar);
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
        /// Reads item rows through a different procedure from getItemTransferenciaAlmoxarifado and
        /// stores them as the baseline that AtualizarCompleto reads.
        /// </summary>
        public DataTable getItemTransferenciaAlmoxarifadoCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsItemTransferenciaAlmoxarifado");
                // TableName matches the cache key below and the TableName in the
                // ItemTransferenciaAlmoxarifadoComparar attribute.
                dt.TableName = "item_transferencia_almoxarifado_comparar";
                // Each call replaces the earlier cached baseline under this key, so it should run
                // once before edits begin and again only after a successful AtualizarCompleto.
                CacheDataTable.Instance.Add("item_transferencia_almoxarifado_comparar", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
   
    #endregion
}
