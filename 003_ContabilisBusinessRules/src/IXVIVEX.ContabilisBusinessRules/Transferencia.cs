/*
 * Stores one transfer record and its item rows through stored procedures: each field goes in as a
 * parameter, and the generated sequence number comes back through an output parameter. Inserts and
 * updates run between IniciarTransacao and FinalizarTransacao on one clsAcessoDados, so the header
 * and all item calls go through the same object; callers may supply that object through
 * AcessoDados. Item reads store their result in CacheDataTable under a key built from the three
 * key fields. The update methods then compare that snapshot with the current ItemTransferencia
 * table to pick delete, update and insert calls. The plain methods use the pi_/pa_/pe_ procedures
 * and the "Completo" methods use pd_Patrimonio_ procedures with a slightly different parameter
 * set, while static lookups create a fresh access object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe Transferencia
    /// </summary>
    public class Transferencia
    {
        private string[] keysName = new string[]{"nu_cnpj","dt_ano","sq_transferencia"};
        /// <summary>
        /// Key part filled in two ways: the caller sets it for updates, deletes and item reads, and
        /// Inserir and InserirCompleto overwrite it with the value the procedure returns.
        /// </summary>
        private int sqTransferencia;
        /// <summary>
        /// Optional shared access object; when null, each instance method builds its own
        /// clsAcessoDados. When set, the events and every procedure call run on the caller's
        /// object.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private Nullable<int> nuTransferencia;
        private Nullable<DateTime> dtTransferencia;
        private string dsMotivo = null;
        private string cdOrgaoorigem = null;
        private string cdUnidorcamentariaorigem = null;
        private Nullable<int> sqSetororigem;
        private Nullable<int> sqSetordestino;
        private string cdOrgaodestino = null;
        private string cdUnidorcamentariadestino = null;
        private string dtAnomes = null;
        private string tpTransferencia = null;
        private string nuCnpjdestino = null;
        /// <summary>
        /// Current item rows for this transfer. The insert methods read each row's sq_patrimonio
        /// column, and the update methods compare this table with the cached snapshot. The column
        /// names used are sq_patrimonio, nu_cnpj, dt_ano, sq_transferencia and
        /// sq_itemtransferencia.
        /// </summary>
        private DataTable itemtransferencia;

        /// <summary>
        /// Raised inside Inserir and InserirCompleto after IniciarTransacao and before any
        /// procedure runs, with the same access object. Work done by a handler therefore goes
        /// through that object, and an exception it throws aborts the insert through the catch
        /// block.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Transferencia t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the header and all items are written and before FinalizarTransacao, so
        /// SqTransferencia already holds the generated number when handlers run.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Transferencia t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Setting this before Inserir or Atualizar makes the transfer use the caller's access
        /// object, and FecharConexao is still called on it in the finally block.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>	
        /// Propriedade nuCnpj, tipo = varchar(14)	
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Setter rule shared by all the string properties: null or "" becomes null, and
            // anything else is trimmed. For example " 001 " stores "001", while "   " is not
            // empty, so it trims to "" and is stored as an empty string rather than null.
            set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade dtAno, tipo = varchar(4)	
        /// </summary>
        [PrimaryKey()]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade sqTransferencia, tipo = int	
        /// </summary>
        [PrimaryKey()]
        public int SqTransferencia
        {
            get { return sqTransferencia; }
            // Part of the cache key and of every item call, so changing it after loading items
            // makes the update methods look up a different cache entry.
            set { sqTransferencia = value; }
        }

        /// <summary>	
        /// Propriedade nuTransferencia, tipo = int	
        /// </summary>
        public Nullable<int> NuTransferencia
        {
            get { return nuTransferencia; }
            set { nuTransferencia = value; }
        }

        /// <summary>	
        /// Propriedade dtTransferencia, tipo = date	
        /// </summary>
        public Nullable<DateTime> DtTransferencia
        {
            get { return dtTransferencia; }
            set { dtTransferencia = value; }
        }

        /// <summary>	
        /// Propriedade dsMotivo, tipo = varchar(255)	
        /// </summary>
        public string DsMotivo
        {
            get { return dsMotivo; }
            set { dsMotivo = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade cdOrgaoorigem, tipo = varchar(5)	
        /// </summary>
        public string CdOrgaoorigem
        {
            get { return cdOrgaoorigem; }
            set { cdOrgaoorigem = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade cdUnidorcamentariaorigem, tipo = varchar(5)	
        /// </summary>
        public string CdUnidorcamentariaorigem
        {
            get { return cdUnidorcamentariaorigem; }
            set { cdUnidorcamentariaorigem = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade sqSetororigem, tipo = int	
        /// </summary>
        public Nullable<int> SqSetororigem
        {
            get { return sqSetororigem; }
            set { sqSetororigem = value; }
        }

        /// <summary>	
        /// Propriedade sqSetordestino, tipo = int	
        /// </summary>
        public Nullable<int> SqSetordestino
        {
            get { return sqSetordestino; }
            set { sqSetordestino = value; }
        }

        /// <summary>	
        /// Propriedade cdOrgaodestino, tipo = varchar(5)	
        /// </summary>
        public string CdOrgaodestino
        {
            get { return cdOrgaodestino; }
            set { cdOrgaodestino = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade cdUnidorcamentariadestino, tipo = varchar(5)	
        /// </summary>
        public string CdUnidorcamentariadestino
        {
            get { return cdUnidorcamentariadestino; }
            set { cdUnidorcamentariadestino = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade dtAnomes, tipo = varchar(6)	
        /// </summary>
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade tpTransferencia, tipo = char(3)	
        /// </summary>
        public string TpTransferencia
        {
            get { return tpTransferencia; }
            set { tpTransferencia = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade nuCnpjdestino, tipo = varchar(14)	
        /// </summary>
        public string NuCnpjdestino
        {
            get { return nuCnpjdestino; }
            set { nuCnpjdestino = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>	
        /// Propriedade que relaciona a tabela item_transferencia	
        /// </summary>
        [PrimaryKey(TableName = "item_transferencia", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_transferencia", "sq_itemTransferencia" })]
        public DataTable ItemTransferencia
        {
            // Whatever table is assigned here is what Inserir writes and what Atualizar compares
            // against the cached snapshot. Rows need at least a sq_patrimonio column.
            get { return itemtransferencia; }
            set { itemtransferencia = value; }
        }

        /// <summary>
        /// Realiza a gravação do log
        /// </summary>
        /// <param name="evento"></param>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            // The Log receives this instance, so the logged data reflects the field values at the
            // moment of the call, including a freshly assigned SqTransferencia after an insert.
            _ixvivex.Dominus.Log logEvento = new _ixvivex.Dominus.Log(this);
            logEvento.Gravar(evento);
        }

        /// <summary>
        /// Chave do cache dos itens desta transferência
        /// </summary>
        private string ChaveCacheItemTransferencia()
        {
            // Concatenates the three key fields, so nuCnpj "111", dtAno "22" and sqTransferencia 3
            // give "item_transferencia_111_22_3". A null string contributes nothing, giving
            // "item_transferencia__22_3" when nuCnpj is null. The getters and the update methods
            // must see the same three values for the update diff to find the snapshot.
            return "item_transferencia_" + nuCnpj + "_" + dtAno + "_" + sqTransferencia;
        }

        /// <summary>
        /// Efetua a inclusão de um registro no banco de dados
        /// </summary>
        public void Inserir()
        {
            //Cria a conexão com o Banco de Dados
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConectaSql);

            // Everything from IniciarTransacao to FinalizarTransacao shares one access object. Any
            // exception jumps past FinalizarTransacao and the log call, and FecharConexao in
            // finally runs in every case.
            try
            {
                //Inicia a transação
                D.IniciarTransacao();

                // The handler runs before Parametros.Clear, so any parameters it leaves on the
                // object are discarded before the header procedure is built.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing here keeps parameters from the event handler, or from earlier use of a
                // shared access object, out of the pi_Transferencia call.
                D.Parametros.Clear();
                // Output parameter that receives the generated sequence number. Size 4 matches the
                // byte width of an int.
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_transferencia"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_transferencia", SqlDbType.Int, nuTransferencia);
                D._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@cd_orgaoorigem", SqlDbType.VarChar, cdOrgaoorigem);
                D._ixvivexAddParametro("@cd_unidorcamentariaorigem", SqlDbType.VarChar, cdUnidorcamentariaorigem);
                D._ixvivexAddParametro("@sq_setororigem", SqlDbType.Int, sqSetororigem);
                D._ixvivexAddParametro("@sq_setordestino", SqlDbType.Int, sqSetordestino);
                D._ixvivexAddParametro("@cd_orgaodestino", SqlDbType.VarChar, cdOrgaodestino);
                D._ixvivexAddParametro("@cd_unidorcamentariadestino", SqlDbType.VarChar, cdUnidorcamentariadestino);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@tp_transferencia", SqlDbType.Char, tpTransferencia);
                D._ixvivexAddParametro("@nu_cnpjdestino", SqlDbType.VarChar, nuCnpjdestino);
                D._ixvivexExecProcedure("dbo.pi_Transferencia");
                // Reads the generated number back through ToString and Convert.ToInt32. A DBNull
                // output becomes "" and fails to parse, which throws and reaches the catch block.
                // The item loop below depends on this value.
                sqTransferencia = Convert.ToInt32(D.Parametros["@sq_transferencia"].Value.ToString());

                //Percorre os itens e grava, caso necessário
                if (itemtransferencia != null)
                {
                    // Each row is written with the header's key fields plus its sq_patrimonio, so
                    // the rows' own key columns are ignored on insert. An empty table runs no item
                    // calls, and a null table skips the loop.
                    for (int i = 0; i < itemtransferencia.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar,dtAno);
                        D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
                        
                        // The row value is passed as object, so a DBNull in sq_patrimonio is sent
                        // to the procedure as is.
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int,itemtransferencia.Rows[i]["sq_patrimonio"]);                  
                        D._ixvivexExecProcedure("dbo.pi_transferencia_item_transferencia");
                    }

                }


                // Runs after all items are written, on the same access object, so a handler can
                // add further writes inside the same transaction.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                //Finaliza a transação com sucesso
                D.FinalizarTransacao();

                // Logging happens after FinalizarTransacao, so an exception while logging still
                // surfaces to the caller even though the data calls have already been completed.
                GravarLogEvento(_ixvivex.Dominus.Evento.INCLUSAO);
            }
            catch (Exception e)
            {
                // Wraps any failure in a plain Exception carrying only the message, so callers
                // cannot catch by the original type (such as SqlException) and the inner stack
                // trace is not kept.
                throw new Exception(e.Message);
            }
            finally
            {
                //Fecha a conexão com o Banco de Dados
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Efetua a atualização de um registro no banco de dados
        /// </summary>
        public void Atualizar()
        {
            // Connection choice matches Inserir: the assigned AcessoDados if present, otherwise a
            // new object built with ConectaSql.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConectaSql);

            try
            {
                D.IniciarTransacao();
                // The header update sends all key fields and data fields. sqTransferencia must
                // already identify an existing row, since it is passed as input here.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
                D._ixvivexAddParametro("@nu_transferencia", SqlDbType.Int, nuTransferencia);
                D._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@cd_orgaoorigem", SqlDbType.VarChar, cdOrgaoorigem);
                D._ixvivexAddParametro("@cd_unidorcamentariaorigem", SqlDbType.VarChar, cdUnidorcamentariaorigem);
                D._ixvivexAddParametro("@sq_setororigem", SqlDbType.Int, sqSetororigem);
                D._ixvivexAddParametro("@sq_setordestino", SqlDbType.Int, sqSetordestino);
                D._ixvivexAddParametro("@cd_orgaodestino", SqlDbType.VarChar, cdOrgaodestino);
                D._ixvivexAddParametro("@cd_unidorcamentariadestino", SqlDbType.VarChar, cdUnidorcamentariadestino);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@tp_transferencia", SqlDbType.Char, tpTransferencia);
                D._ixvivexAddParametro("@nu_cnpjdestino", SqlDbType.VarChar, nuCnpjdestino);
                // The items are handled only after the header update has succeeded. A null
                // ItemTransferencia leaves all existing items untouched.
                D._ixvivexExecProcedure("dbo.pa_Transferencia");


                //Percorre os itens e grava, caso necessário
                if (itemtransferencia != null)
                {
                    // The first argument is the snapshot stored by the last getItemTransferencia
                    // or getItemTransferenciaCompleto call for the same key, and the second is the
                    // current table. Rows present only in the snapshot end up in RemovedRows,
                    // differing rows in ChangedRows, and new rows in InsertedRows. Loading the
                    // items through a getter before editing them is therefore the required call
                    // order.
                    Tauro.DifferenceTable diferencaItemTransferencia = Tauro.DifferenceTable.Compare<Transferencia>(Tauro.CacheDataTable.Instance.getCacheTable(ChaveCacheItemTransferencia()), itemtransferencia);

                    // Deletes use each removed row's own key columns, including
                    // sq_itemtransferencia, so the snapshot rows must carry those columns.
                    for (int i = 0; i < diferencaItemTransferencia.RemovedRows.Rows.Count; i++)
                        {
                            D.Parametros.Clear();
                            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferencaItemTransferencia.RemovedRows.Rows[i]["nu_cnpj"]);
                            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferencaItemTransferencia.RemovedRows.Rows[i]["dt_ano"]);
                            D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, diferencaItemTransferencia.RemovedRows.Rows[i]["sq_transferencia"]);

                            D._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int, diferencaItemTransferencia.RemovedRows.Rows[i]["sq_itemtransferencia"]); 
                            D._ixvivexExecProcedure("dbo.pe_transferencia_item_transferencia");
                        }

                    // Updates also take their keys from the row itself and send the row's current
                    // sq_patrimonio.
                    for (int i = 0; i < diferencaItemTransferencia.ChangedRows.Rows.Count; i++)
                        {
                            D.Parametros.Clear();
                            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferencaItemTransferencia.ChangedRows.Rows[i]["nu_cnpj"]);
                            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferencaItemTransferencia.ChangedRows.Rows[i]["dt_ano"]);
                            D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, diferencaItemTransferencia.ChangedRows.Rows[i]["sq_transferencia"]);

                           
                            D._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int,diferencaItemTransferencia.ChangedRows.Rows[i]["sq_itemtransferencia"]);
                            D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, diferencaItemTransferencia.ChangedRows.Rows[i]["sq_patrimonio"]);    
                            D._ixvivexExecProcedure("dbo.pa_transferencia_item_transferencia");
                        }

                    // New rows take the key from the object's fields instead of the row, since a
                    // row added in memory may have no key values yet. The procedure receives no
                    // sq_itemtransferencia.
                    for (int i = 0; i < diferencaItemTransferencia.InsertedRows.Rows.Count; i++)
                        {
                            D.Parametros.Clear();
                            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                            D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);

                           
                            D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, diferencaItemTransferencia.InsertedRows.Rows[i]["sq_patrimonio"]);    

                            D._ixvivexExecProcedure("dbo.pi_transferencia_item_transferencia");
                        }

                }



                // Deletes, updates and inserts all run before this point, in that order. A failure
                // in any of them skips FinalizarTransacao.
                D.FinalizarTransacao();

                GravarLogEvento(_ixvivex.Dominus.Evento.ALTERACAO);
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
        /// Exclui o registro do banco de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Single procedure call with no IniciarTransacao. When AcessoDados is null, the
                // default constructor is used rather than the ConectaSql overload.
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
                // Only the three key fields identify the row. EXCLUSAO is logged only after the
                // procedure returns without throwing.
                D._ixvivexExecProcedure("dbo.pe_Transferencia");
                GravarLogEvento(_ixvivex.Dominus.Evento.EXCLUSAO);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna todos os registros da tabela item_transferencia
        /// </summary>		
        public DataTable getItemTransferencia()
        {
            try
            {
                // Reads by the three key fields. A shared AcessoDados is reused without
                // Parametros.Clear, so the parameters are appended to whatever it already holds.
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);

                // The TableName is set so that the returned table matches the "item_transferencia"
                // name given in the ItemTransferencia attribute.
                DataTable tb = D._ixvivexGetDataTable("dbo.pc_Transferencia_Item_transferencia");
                // Caching happens after naming, so the stored snapshot carries the same table
                // name.
                tb.TableName = "item_transferencia";

                //Salvar cache da consulta
                _ixvivex.Tauro.CacheDataTable.Instance.Add(ChaveCacheItemTransferencia(), tb);

                // The caller usually assigns this table to ItemTransferencia, edits it, and calls
                // Atualizar. The diff then works against the cached snapshot.
                return tb;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna todos os registros da tabela item_transferencia que contenham a busca específica
        /// </summary>		
        public DataTable getItemTransferencia(string busca)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                // Same procedure as the overload without a search term, plus @busca. The filtered
                // result is cached under the same key, so a later update compares against the
                // filtered set, and rows outside it are never listed as removed.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);

                // Storing under the same key replaces any earlier snapshot for this transfer.
                DataTable tb = D._ixvivexGetDataTable("dbo.pc_Transferencia_Item_transferencia");
                tb.TableName = "item_transferencia";

                //Salvar cache da consulta
                _ixvivex.Tauro.CacheDataTable.Instance.Add(ChaveCacheItemTransferencia(), tb);

                return tb;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region Métodos Estáticos

        /// <summary>
        /// Verifica se existe a chave da classe Transferencia	
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Starts false, so an empty Hashtable returns false without touching the database. A
            // null Hashtable throws at keys.Count.
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key text, with the value's
                    // string form. A key "nu_cnpj" with value 111 sends @nu_cnpj = "111". A null
                    // value throws at ToString.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Receives the procedure's return value, and the result is read from this
                // parameter after execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Transferencia_Existe");

                // True only when the returned value's string form is exactly "1". Any other value,
                // including DBNull (which gives ""), yields false.
                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return retorno;
        }

        /// <summary>
        /// Retorna um DataTable com todos os registros de Transferencia
        /// </summary>		
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Each static call builds its own access object, so these lookups never use an
                // instance's AcessoDados.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Transferencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Retorna um DataTable com todos os registros de Transferência
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The Hashtable entries are added after @busca, one "@"+key parameter each, with
                // the value as text. An empty Hashtable gives the same call as Consultar(busca).
                foreach (object key in keys.Keys)
                {
                	D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Transferencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
		
        /// <summary>
        /// Retorna o SqlDataReader para melhorar a performance na obtenção dos dados
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The open reader is returned to the caller, who must read and close it, because
                // this method cannot close anything while the reader is in use.
                return D._ixvivexGetDataReader("dbo.pc_Transferencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
		
        /// <summary>
        /// Retorna o SqlDataReader para melhorar a performance na obtenção dos dados
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same key-to-parameter mapping as Consultar(busca, keys), but returns a reader
                // instead of a filled table.
                foreach (object key in keys.Keys)
                {
                	D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Transferencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca,Hashtable keys)
        {
             try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Returns the table exactly as the procedure produces it, without renaming or
                // caching.
                return D._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsTransferencia");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna um DataTable com todos os registros da tabela item_transferencia
        /// </summary>		
        public DataTable getItemTransferenciaCompleto()
        {
            try
            {
                // Always uses a new access object, even when AcessoDados is set, so this read
                // never joins the caller's transaction.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);

                // The local variable shares the field's name but does not assign the field. The
                // caller must set ItemTransferencia with the returned table.
                DataTable itemtransferencia = D._ixvivexGetDataTable("dbo.pd_Patrimonio_ConsItemTransferencia");
                itemtransferencia.TableName = "item_transferencia";

                //Salvar cache da consulta
                _ixvivex.Tauro.CacheDataTable.Instance.Add(ChaveCacheItemTransferencia(), itemtransferencia);

                return itemtransferencia;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Static lookup by company and year that returns the procedure's output as text.
        /// </summary>
        public static string ConsultarNumUltTransferencia(string nuCnpj,string dtAno)
        {
              try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // Output parameter sized to 20 characters. The returned string holds at most that
                // much of the procedure's value.
                D._ixvivexAddParametro("@retorno", SqlDbType.VarChar,ParameterDirection.Output);
                D.Parametros["@retorno"].Size = 20;
                D._ixvivexExecProcedure("dbo.pd_Patrimonio_ConsNumUltTransferencia");
                // A DBNull output turns into "" through ToString, so callers must handle an empty
                // string.
                return D.Parametros["@retorno"].Value.ToString();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Efetua a inclusão de um registro de transferência do Patrimônio no banco de dados
        /// </summary>
        public void InserirCompleto()
        {
            //Cria a conexão com o Banco de Dados
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConectaSql);

            try
            {
                //Inicia a transação
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                D.Parametros.Clear();

                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_transferencia"].Size = 4;

                // Same header parameters as Inserir, except that tp_transferencia and
                // nu_cnpjdestino are not sent to this procedure.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_transferencia", SqlDbType.Int, nuTransferencia);
                D._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@cd_orgaoorigem", SqlDbType.VarChar, cdOrgaoorigem);
                D._ixvivexAddParametro("@cd_unidorcamentariaorigem", SqlDbType.VarChar, cdUnidorcamentariaorigem);
                D._ixvivexAddParametro("@sq_setororigem", SqlDbType.Int, sqSetororigem);
                D._ixvivexAddParametro("@sq_setordestino", SqlDbType.Int, sqSetordestino);
                D._ixvivexAddParametro("@cd_orgaodestino", SqlDbType.VarChar, cdOrgaodestino);
                D._ixvivexAddParametro("@cd_unidorcamentariadestino", SqlDbType.VarChar, cdUnidorcamentariadestino);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                // Uses the same pi_Transferencia procedure as Inserir, and the generated number is
                // read back the same way before the item loop needs it.
                D._ixvivexExecProcedure("dbo.pi_Transferencia");
                sqTransferencia = Convert.ToInt32(D.Parametros["@sq_transferencia"].Value.ToString());

                //Percorre os itens e grava, caso necessário
                if (itemtransferencia != null)
                {
                    for (int i = 0; i < itemtransferencia.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);

                        // Items go to the pd_Patrimonio_ insert procedure, which also receives the
                        // header's dtTransferencia for every row.
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, itemtransferencia.Rows[i]["sq_patrimonio"]);
                        D._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);  
                        D._ixvivexExecProcedure("dbo.pd_Patrimonio_InserirItemTransferencia");

                    }

                }


                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                //Finaliza a transação com sucesso
                D.FinalizarTransacao();

                // As in Inserir, the log is written only after FinalizarTransacao, with
                // sqTransferencia set to the new number.
                GravarLogEvento(_ixvivex.Dominus.Evento.INCLUSAO);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                //Fecha a conexão com o Banco de Dados
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Efetua a atualização de um registro no banco de dados
        /// </summary>
        public void AtualizarCompleto()
        {
            // Same flow as Atualizar, but calling the pd_Patrimonio_ procedures. The cached
            // snapshot is expected to come from getItemTransferenciaCompleto under the same key.
            clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ConectaSql);

            try
            {
                D.IniciarTransacao();
                // Header parameters match Atualizar without tp_transferencia and nu_cnpjdestino.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
                D._ixvivexAddParametro("@nu_transferencia", SqlDbType.Int, nuTransferencia);
                D._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@cd_orgaoorigem", SqlDbType.VarChar, cdOrgaoorigem);
                D._ixvivexAddParametro("@cd_unidorcamentariaorigem", SqlDbType.VarChar, cdUnidorcamentariaorigem);
                D._ixvivexAddParametro("@sq_setororigem", SqlDbType.Int, sqSetororigem);
                D._ixvivexAddParametro("@sq_setordestino", SqlDbType.Int, sqSetordestino);
                D._ixvivexAddParametro("@cd_orgaodestino", SqlDbType.VarChar, cdOrgaodestino);
                D._ixvivexAddParametro("@cd_unidorcamentariadestino", SqlDbType.VarChar, cdUnidorcamentariadestino);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pd_Patrimonio_AtualizarTransferencia");


                //Percorre os itens e grava, caso necessário
                if (itemtransferencia != null)
                {
                    // Same snapshot comparison as in Atualizar. Removed rows are deleted first,
                    // changed rows updated next, and new rows inserted last.
                    Tauro.DifferenceTable diferencaItemTransferencia = Tauro.DifferenceTable.Compare<Transferencia>(Tauro.CacheDataTable.Instance.getCacheTable(ChaveCacheItemTransferencia()), itemtransferencia);

                    for (int i = 0; i < diferencaItemTransferencia.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferencaItemTransferencia.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferencaItemTransferencia.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, diferencaItemTransferencia.RemovedRows.Rows[i]["sq_transferencia"]);

                        D._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int, diferencaItemTransferencia.RemovedRows.Rows[i]["sq_itemtransferencia"]);
                        D._ixvivexExecProcedure("dbo.pd_Patrimonio_ExcluirItemTransferencia");
                    }

                    for (int i = 0; i < diferencaItemTransferencia.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferencaItemTransferencia.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferencaItemTransferencia.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, diferencaItemTransferencia.ChangedRows.Rows[i]["sq_transferencia"]);

                        D._ixvivexAddParametro("@sq_itemtransferencia", SqlDbType.Int, diferencaItemTransferencia.ChangedRows.Rows[i]["sq_itemtransferencia"]);
                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, diferencaItemTransferencia.ChangedRows.Rows[i]["sq_patrimonio"]);
                        D._ixvivexExecProcedure("dbo.pd_Patrimonio_AtualizarItemTransferencia");
                    }

                    // Inserted rows take the object's key fields and the row's sq_patrimonio, and
                    // unlike InserirCompleto, no dt_transferencia is sent here.
                    for (int i = 0; i < diferencaItemTransferencia.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);


                        D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, diferencaItemTransferencia.InsertedRows.Rows[i]["sq_patrimonio"]);

                        D._ixvivexExecProcedure("dbo.pd_Patrimonio_InserirItemTransferencia");

                        // Leaves the parameter list empty after each insert, so nothing from the
                        // item calls remains on a shared access object.
                        D.Parametros.Clear();
                    }

                }



                D.FinalizarTransacao();

                GravarLogEvento(_ixvivex.Dominus.Evento.ALTERACAO);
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
        /// Exclui uma transferencia do banco de dados
        /// </summary>
        public void ExcluirCompleto()
        {
            // Deletes with a single procedure call keyed on the three fields, outside any
            // IniciarTransacao block.
            try
            {
                clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
                // EXCLUSAO is logged only after this call returns. Any exception is rethrown with
                // only its message, as in the other methods.
                D._ixvivexExecProcedure("dbo.pd_Patrimonio_ExcluirTransferencia");
                GravarLogEvento(_ixvivex.Dominus.Evento.EXCLUSAO);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion
    }

	}
