/*
 * Stores and reads equipment-delivery records and their item rows through stored procedures. Each
 * method uses one clsAcessoDados, either the one injected through AcessoDados or a new one created
 * for the call. Inserir and Atualizar work inside a transaction. Inserir writes the header first,
 * and its output key is then sent with every item insert. Atualizar updates the header, fetches
 * the saved items, and applies the deletes, updates and inserts given by DifferenceTable.Compare.
 * The static Consultar, ConsultarReader, ConsultarCompleto and Existe methods each build their own
 * data-access object and turn Hashtable entries into '@'-prefixed parameters. Failures come back
 * as a plain Exception that carries only the message.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Each instance holds one delivery header and, optionally, its items as a DataTable. NuCnpj
    /// and SqEntregaequipamento must be set before calling Atualizar, Excluir or the item queries,
    /// because each of them sends these two values as its keys.
    /// </summary>
    public class EntregaEquipamento
    {
        #region Delegates
        /// <summary>
        /// Inserir raises this after the transaction starts and before the header procedure runs,
        /// passing the same data-access object. Any database work the handler does therefore joins
        /// the insert's transaction, and any parameters it leaves behind are cleared right after.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, EntregaEquipamento e);
        
        /// <summary>
        /// Raised after the header and every item row have been written and before
        /// FinalizarTransacao, when SqEntregaequipamento already holds the generated key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, EntregaEquipamento e);
        
        public event AntesDeInserirEventHandler AntesDeInserir;
        
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
        #endregion

        #region Atributos

        /// <summary>
        /// Column names that match the two [PrimaryKey] properties below.
        /// </summary>
        private string[] keysName = { "nu_cnpj" , "sq_entregaEquipamento" };
        private int sqEntregaequipamento;
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nuCpffunc = null;
        private string nuMatricula = null;
        private DateTime dtEntrega;
        /// <summary>
        /// Item rows. Inserir reads the sq_equipamentoprotecao and qt_entregue columns from each
        /// row, and Atualizar compares the table with the saved items. When it is null, both
        /// methods leave items alone.
        /// </summary>
        private DataTable itementregaepi;

        #endregion

        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }

        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null, and anything else is trimmed. For example, "
            // 123 " becomes "123", while "   " becomes "" because whitespace is not empty.
            // NuCpffunc and NuMatricula follow the same rule.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public int SqEntregaequipamento
        {
            get { return sqEntregaequipamento; }
            set { sqEntregaequipamento = value; }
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

        public DateTime DtEntrega
        {
            get { return dtEntrega; }
            set { dtEntrega = value; }
        }

        /// <summary>
        /// The attribute names the item table "item_entrega_epi" and its three key columns.
        /// Atualizar and the get methods give the tables they fetch this same name.
        /// </summary>
        [PrimaryKey(TableName = "item_entrega_epi", CollectionKey = new string[] { "nu_cnpj", "sq_entregaEquipamento", "sq_itemEntregaEpi" } )]
        public DataTable ItemEntregaEpi
        {
            get { return itementregaepi; }
            set { itementregaepi = value; }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Builds the Log from this instance, so it receives the object as it stands at the moment
        /// of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            var log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Metodos

        public void Inserir()
        {
            // An injected AcessoDados is used as is; otherwise a new object is created on the
            // Padrao connection. Either way, the finally block below closes it.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null) { AntesDeInserir(acessoDados, this); }
                // Removes whatever the AntesDeInserir handler, or earlier use of an injected
                // object, left in the collection, so the procedure receives exactly the parameters
                // added below.
                acessoDados.Parametros.Clear();
                // The key is a 4-byte int output parameter. The procedure fills it, and its value
                // is read back after the call.
                acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_entregaequipamento"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                acessoDados._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, dtEntrega);
                acessoDados._ixvivexExecProcedure("dbo.pi_Entrega_equipamento");
                // The output value is converted through its text: an output of 57 stores 57, and
                // the item loop then sends that key with every item row.
                sqEntregaequipamento = Convert.ToInt32(acessoDados.Parametros["@sq_entregaequipamento"].Value.ToString());

                // With no item table, only the header is inserted.
                if (itementregaepi != null)
                {
                    for (int a_gridIndex = 0; a_gridIndex < itementregaepi.Rows.Count; a_gridIndex++) 
	                {
                        // Cleared for every row so that the header's parameters and the previous
                        // row's parameters are not sent again.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                        acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, itementregaepi.Rows[a_gridIndex]["sq_equipamentoprotecao"]);
                        acessoDados._ixvivexAddParametro("@qt_entregue", SqlDbType.Int, itementregaepi.Rows[a_gridIndex]["qt_entregue"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_entrega_equipamento_item_entrega_epi");
	                }
                }

                if (DepoisDeInserir != null) { DepoisDeInserir(acessoDados, this); }
                // Reached only when the header and all items succeed; any exception skips straight
                // to the catch.
                acessoDados.FinalizarTransacao();
                // Logged after FinalizarTransacao, so an insert that throws writes no Inclusao
                // entry.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // The new exception keeps only the message; the original type, inner exception and
                // stack trace are not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, closing whichever object was used, including
                // an injected one.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header by its two keys and then, when an item table is set, brings the
        /// stored items in line with it, all inside one transaction.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                acessoDados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                acessoDados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                acessoDados._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, dtEntrega);
                acessoDados._ixvivexExecProcedure("dbo.pa_Entrega_equipamento");
                        
                // A null item table leaves the stored items untouched, whereas an empty table is
                // still compared against them.
                if (itementregaepi != null)
                {
                    acessoDados.Parametros.Clear();
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                    // The saved items are fetched with the same two keys and renamed
                    // "item_entrega_epi" before the comparison, matching the table name in the
                    // ItemEntregaEpi attribute.
                    var itensGravados = acessoDados._ixvivexGetDataTable("dbo.pc_Entrega_equipamento_Item_entrega_epi"); itensGravados.TableName = "item_entrega_epi";
                    var differenceTable = DifferenceTable.Compare<EntregaEquipamento>(itensGravados, itementregaepi);
                                    
                    // Deletes run first, then updates, then inserts. Each delete identifies its
                    // item by the nu_cnpj, sq_entregaequipamento and sq_itementregaepi values
                    // taken from the row itself.
                    for (int a_gridIndex = 0; a_gridIndex < differenceTable.RemovedRows.Rows.Count; a_gridIndex++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[a_gridIndex]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, differenceTable.RemovedRows.Rows[a_gridIndex]["sq_entregaequipamento"]);
                        acessoDados._ixvivexAddParametro("@sq_itementregaepi", SqlDbType.Int, differenceTable.RemovedRows.Rows[a_gridIndex]["sq_itementregaepi"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_entrega_equipamento_item_entrega_epi");
                    }
                                    
                    // Changed rows are written back using every key and value column from the row,
                    // including sq_equipamentoprotecao and qt_entregue.
                    for (int a_gridIndex = 0; a_gridIndex < differenceTable.ChangedRows.Rows.Count; a_gridIndex++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[a_gridIndex]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, differenceTable.ChangedRows.Rows[a_gridIndex]["sq_entregaequipamento"]);
                        acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, differenceTable.ChangedRows.Rows[a_gridIndex]["sq_equipamentoprotecao"]);
                        acessoDados._ixvivexAddParametro("@sq_itementregaepi", SqlDbType.Int, differenceTable.ChangedRows.Rows[a_gridIndex]["sq_itementregaepi"]);
                        acessoDados._ixvivexAddParametro("@qt_entregue", SqlDbType.Int, differenceTable.ChangedRows.Rows[a_gridIndex]["qt_entregue"]);
                        acessoDados._ixvivexExecProcedure("dbo.pa_entrega_equipamento_item_entrega_epi");
                    }
                                    
                    // New rows take the header keys from this object rather than from the row, and
                    // take only the equipment and quantity columns from the row; no item key is
                    // sent.
                    for (int a_gridIndex = 0; a_gridIndex < differenceTable.InsertedRows.Rows.Count; a_gridIndex++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                        acessoDados._ixvivexAddParametro("@sq_equipamentoprotecao", SqlDbType.Int, differenceTable.InsertedRows.Rows[a_gridIndex]["sq_equipamentoprotecao"]);
                        acessoDados._ixvivexAddParametro("@qt_entregue", SqlDbType.Int, differenceTable.InsertedRows.Rows[a_gridIndex]["qt_entregue"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_entrega_equipamento_item_entrega_epi");
                    }
                }
                        
                // Reached only if the header and every item change succeed, and the Alteracao
                // entry is written after it.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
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
        /// Deletes the header by nuCnpj and sqEntregaequipamento in a single call. Unlike Inserir
        /// and Atualizar, it opens no transaction and uses the default constructor when no object
        /// is injected.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                acessoDados._ixvivexExecProcedure("dbo.pe_Entrega_equipamento");
                // Logged only when the procedure returns without throwing.
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); 
            }
        }
        
        /// <summary>
        /// Reads this delivery's items by its two keys, names the table, registers it in the shared
        /// CacheDataTable under "item_entrega_epi", and returns that same table object.
        /// </summary>
        public DataTable getItemEntregaEpi()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                        
                var TableitementregaepiReturn = acessoDados._ixvivexGetDataTable("dbo.pc_Entrega_equipamento_Item_entrega_epi"); TableitementregaepiReturn.TableName = "item_entrega_epi";
                // All three item queries register their results under this same key.
                CacheDataTable.Instance.Add("item_entrega_epi",TableitementregaepiReturn);

                return TableitementregaepiReturn;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); 
            }
        }
        
        public DataTable getItemEntregaEpi(String busca)
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                        
                var TableitementregaepiReturn = acessoDados._ixvivexGetDataTable("dbo.pc_Entrega_equipamento_Item_entrega_epi"); TableitementregaepiReturn.TableName = "item_entrega_epi";
                CacheDataTable.Instance.Add("item_entrega_epi",TableitementregaepiReturn);

                return TableitementregaepiReturn;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); 
            }
        }
        
        public static bool Existe(Hashtable keys)
        {
            var Returnvalue = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (var fieldKey in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + fieldKey, keys[fieldKey].ToString());
                }
                // Captures the procedure's return value. Only a value whose text is "1" counts as
                // existing, so 0 or any other value gives false.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Entrega_equipamento_Existe");
                Returnvalue = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return Returnvalue;
        }

        /// <summary>
        /// Lists the deliveries that match busca, using a new data-access object.
        /// </summary>
        public static DataTable Consultar(String busca) 
        { 
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Entrega_equipamento");
            }
            catch (Exception ex)
            {
        
                throw new Exception(ex.Message); 
            }
        }

        /// <summary>
        /// Sends each Hashtable entry as an extra '@'-prefixed string parameter alongside busca, to
        /// the same procedure as the one-argument overload.
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var fieldKey in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + fieldKey, keys[fieldKey].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pc_Entrega_equipamento");
            }
            catch (Exception ex)
            {
            
                throw new Exception(ex.Message); 
            }
        }

        /// <summary>
        /// Runs the same query as Consultar but returns the reader, which the caller reads and
        /// closes.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca) 
        { 
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Entrega_equipamento");
            }
            catch (Exception ex)
            {
        
                throw new Exception(ex.Message); 
            }
        }

        /// <summary>
        /// Uses the same key-to-parameter mapping as the Consultar overload with keys, but returns
        /// a reader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var fieldKey in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + fieldKey, keys[fieldKey].ToString());
                }

                return acessoDados._ixvivexGetDataReader("dbo.pc_Entrega_equipamento");
            }
            catch (Exception ex)
            {
            
                throw new Exception(ex.Message); 
            }
        }

        /// <summary>
        /// Works like getItemEntregaEpi but reads from pd_RH_ObterEntregaEquipamentoItemEntrega,
        /// and caches the result under the same key.
        /// </summary>
        public DataTable getItemEntregaEpiCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_entregaequipamento", SqlDbType.Int, sqEntregaequipamento);
                        
                var TableitementregaepiReturn = acessoDados._ixvivexGetDataTable("dbo.pd_RH_ObterEntregaEquipamentoItemEntrega"); TableitementregaepiReturn.TableName = "item_entrega_epi";
                CacheDataTable.Instance.Add("item_entrega_epi",TableitementregaepiReturn);

                return TableitementregaepiReturn;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); 
            }
        }

        /// <summary>
        /// Uses the same parameter mapping as Consultar with keys, but sends it to
        /// pd_RH_ObterEntregaEquipamento.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var fieldKey in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + fieldKey, keys[fieldKey].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_RH_ObterEntregaEquipamento");
            }
            catch (Exception ex)
            {
            
                throw new Exception(ex.Message); 
            }
        }

        #endregion
    }
}
