/*
 * Stores and reads a record keyed by nuCnpj, dtAno, tpFundamento and sqCredito, together with its
 * child item rows held in a DataTable. All reads and writes go through stored procedures on a
 * clsAcessoDados object. Inserir writes the header, reads back the generated sqCredito and then
 * inserts each item row under that key. Atualizar and AtualizarCompleto update the header, then
 * reconcile the items by comparing a cached baseline table with the current one through
 * DifferenceTable: removals first, then changes, then inserts. The get* readers store their result
 * in CacheDataTable under "item_credito_adicional", and the update methods read that same entry
 * back, so a read has to come before an update for the comparison to mean anything. The two batch
 * methods open one transaction and put their clsAcessoDados into each item's acessoDados field, so
 * every item's writes run on that one object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Each string property stores null for null or empty input and the trimmed text otherwise. The
    /// int sqCredito uses 0 to mark a header that has not yet been stored, and the batch methods
    /// and the item readers branch on that value.
    /// </summary>
    public class CreditoAdicional
    {
        /// <summary>
        /// Column names of the four key fields, in the same order as the properties marked
        /// [PrimaryKey].
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "tp_fundamento", "sq_credito" };

        /// <summary>
        /// Inserir raises this after the header and all item rows have been written, but before
        /// FinalizarTransacao. A handler therefore receives the clsAcessoDados while its
        /// transaction is still open.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CreditoAdicional c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        /// <summary>
        /// Inserir raises this right after IniciarTransacao and before any procedure runs. A
        /// handler can still change this object's fields, and the header parameters are built from
        /// them afterwards.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CreditoAdicional c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// This is an optional data-access object supplied from outside. When it is null, each
        /// instance method builds its own. Inserir, Atualizar, AtualizarCompleto and the two batch
        /// methods build it with Conexao.Padrao; Excluir and getItemCreditoAdicional use the
        /// parameterless constructor.
        /// </summary>
        private clsAcessoDados acessoDados = null;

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
            // The check for empty text runs before Trim. For example, "  12 " becomes "12", while
            // "   " passes the check and is stored as "" rather than null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpFundamento = null;
        [PrimaryKey]
        public string TpFundamento
        {
            get { return tpFundamento; }
            set { tpFundamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Inserir sets this from the output parameter of dbo.pi_Credito_adicional. A value of 0
        /// sends a list entry to Inserir in GravarCreditoAdicional, makes Excluir(List) skip it,
        /// and makes the *Completo and *ComSaldo readers leave the parameter out.
        /// </summary>
        private int sqCredito;
        [PrimaryKey]
        public int SqCredito
        {
            get { return sqCredito; }
            set { sqCredito = value; }
        }

        private Int32? nuCredito;
        public Int32? NuCredito
        {
            get { return nuCredito; }
            set { nuCredito = value; }
        }

        private DateTime? dtPubcredito;
        public DateTime? DtPubcredito
        {
            get { return dtPubcredito; }
            set { dtPubcredito = value; }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpCreditofundamento = null;
        public string TpCreditofundamento
        {
            get { return tpCreditofundamento; }
            set { tpCreditofundamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnolei = null;
        public string DtAnolei
        {
            get { return dtAnolei; }
            set { dtAnolei = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Int32? nuLeiautorizativa;
        public Int32? NuLeiautorizativa
        {
            get { return nuLeiautorizativa; }
            set { nuLeiautorizativa = value; }
        }

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Double? vlSuperavit;
        public Double? VlSuperavit
        {
            get { return vlSuperavit; }
            set { vlSuperavit = value; }
        }

        private Double? vlExcessoarrec;
        public Double? VlExcessoarrec
        {
            get { return vlExcessoarrec; }
            set { vlExcessoarrec = value; }
        }

        private Double? vlOperacaocredito;
        public Double? VlOperacaocredito
        {
            get { return vlOperacaocredito; }
            set { vlOperacaocredito = value; }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The attribute names the child table and the nine columns that identify an item row. The
        /// write loops read cd_acao, cd_itemdespesa, sg_uf, cd_fonterecurso, tp_alteracao and
        /// vl_alteracao from each row.
        /// </summary>
        private DataTable itemcreditoadicional;
        [PrimaryKey(TableName = "item_credito_adicional", CollectionKey = new String[] { "nu_cnpj", "dt_ano", "tp_fundamento", "sq_credito", "cd_acao", "cd_itemDespesa", "sg_uf", "cd_fonteRecurso", "tp_alteracao" })]
        public DataTable ItemCreditoAdicional
        {
            get { return itemcreditoadicional; }
            set { itemcreditoadicional = value; }
        }



        /// <summary>
        /// Creates a Log over this instance and records the event. Inserir and the update methods
        /// call it only after FinalizarTransacao returns, so a write that fails leaves no log
        /// entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the header, then one row per item, all inside one transaction. Any exception
        /// skips the commit and the log, and the connection is closed in every case.
        /// </summary>
        public void Inserir()
        {
            // A supplied acessoDados is reused, which is how GravarCreditoAdicional runs this
            // inside its own transaction. Otherwise a new default connection is opened for this
            // call alone.
            clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // Iniciar Acesso Dados
                objAcessoDados.IniciarTransacao();

                // Evento Antes de Inserir
                if (AntesDeInserir != null)
                    AntesDeInserir(objAcessoDados, this);

                // Primeiro Gravamos a Credito_adicional!
                objAcessoDados.Parametros.Clear();
                // The output parameter receives the sqCredito generated by the procedure. Size 4
                // matches the byte width of an int.
                objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, ParameterDirection.Output);
                objAcessoDados.Parametros["@sq_credito"].Size = 4;
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                objAcessoDados._ixvivexAddParametro("@nu_credito", SqlDbType.Int, this.nuCredito);
                objAcessoDados._ixvivexAddParametro("@dt_pubcredito", SqlDbType.DateTime, this.dtPubcredito);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                objAcessoDados._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, this.tpCreditofundamento);
                objAcessoDados._ixvivexAddParametro("@dt_anolei", SqlDbType.VarChar, this.dtAnolei);
                objAcessoDados._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, this.nuLeiautorizativa);
                objAcessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                objAcessoDados._ixvivexAddParametro("@vl_superavit", SqlDbType.Float, this.vlSuperavit);
                objAcessoDados._ixvivexAddParametro("@vl_excessoarrec", SqlDbType.Float, this.vlExcessoarrec);
                objAcessoDados._ixvivexAddParametro("@vl_operacaocredito", SqlDbType.Float, this.vlOperacaocredito);
                objAcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // The header has to be stored first, because every item row below is keyed by the
                // sqCredito that this call returns.
                objAcessoDados._ixvivexExecProcedure("dbo.pi_Credito_adicional");

                // The output value is converted through its text form. If it came back null, the
                // ToString call would throw and the whole insert would fail before any item row
                // was written.
                this.sqCredito = Convert.ToInt32(objAcessoDados.Parametros["@sq_credito"].Value.ToString());

                // A null item table stores the header alone. An empty table also writes no items,
                // since the loop runs zero times.
                if (this.itemcreditoadicional != null)
                {
                    for (int i = 0; i < this.itemcreditoadicional.Rows.Count; i++)
                    {
                        // Clearing removes the header parameters, including the output
                        // @sq_credito, so each item call starts from only its own ten parameters.
                        objAcessoDados.Parametros.Clear();

                        // The four key values are taken from this header, not from the row. The
                        // row's own key columns, if any, are ignored, and the item is tied to the
                        // freshly generated sqCredito.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                        objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);

                        objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.itemcreditoadicional.Rows[i]["cd_acao"]);
                        objAcessoDados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.itemcreditoadicional.Rows[i]["cd_itemdespesa"]);
                        objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.itemcreditoadicional.Rows[i]["sg_uf"]);
                        objAcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.itemcreditoadicional.Rows[i]["cd_fonterecurso"]);
                        objAcessoDados._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, this.itemcreditoadicional.Rows[i]["tp_alteracao"]);
                        objAcessoDados._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, this.itemcreditoadicional.Rows[i]["vl_alteracao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pi_credito_adicional_item_credito_adicional");
                    }
                }

                // Evento Depois de Inserir
                if (DepoisDeInserir != null)
                    DepoisDeInserir(objAcessoDados, this);

                // Finalizar Acesso Dados
                objAcessoDados.FinalizarTransacao();

                // Logging runs after the commit, so an entry is only written for an insert that
                // completed.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception err)
            {
                // Only the message is carried over. Callers receive a plain Exception, and the
                // original exception type and inner stack are not attached.
                throw new Exception(err.Message);
            }
            finally
            {
                // This runs on success and on failure alike. When acessoDados was supplied by a
                // batch method, it acts on that caller's shared object.
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header through dbo.pa_Credito_adicional, then applies item differences
        /// against the table cached by the last get* read. Unlike AtualizarCompleto, it compares
        /// the full cached and current tables without removing columns or filtering rows.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // Iniciar Acesso Dados
                objAcessoDados.IniciarTransacao();

                // All fifteen header fields are sent, including the key, so the procedure receives
                // the complete current state rather than only the changed fields.
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                objAcessoDados._ixvivexAddParametro("@nu_credito", SqlDbType.Int, this.nuCredito);
                objAcessoDados._ixvivexAddParametro("@dt_pubcredito", SqlDbType.DateTime, this.dtPubcredito);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                objAcessoDados._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, this.tpCreditofundamento);
                objAcessoDados._ixvivexAddParametro("@dt_anolei", SqlDbType.VarChar, this.dtAnolei);
                objAcessoDados._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, this.nuLeiautorizativa);
                objAcessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                objAcessoDados._ixvivexAddParametro("@vl_superavit", SqlDbType.Float, this.vlSuperavit);
                objAcessoDados._ixvivexAddParametro("@vl_excessoarrec", SqlDbType.Float, this.vlExcessoarrec);
                objAcessoDados._ixvivexAddParametro("@vl_operacaocredito", SqlDbType.Float, this.vlOperacaocredito);
                objAcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                // The header update runs before the item changes, inside the same transaction
                // begun above.
                objAcessoDados._ixvivexExecProcedure("dbo.pa_Credito_adicional");

                if (this.itemcreditoadicional != null)
                {
                    // The baseline is whatever getItemCreditoAdicional,
                    // getItemCreditoAdicionalCompleto or getItemCreditoAdicionalComSaldo last
                    // stored under "item_credito_adicional". RemovedRows, ChangedRows and
                    // InsertedRows come from comparing that baseline with the current item table.
                    DifferenceTable objDifferenceTable = DifferenceTable.Compare<CreditoAdicional>(CacheDataTable.Instance.getCacheTable("item_credito_adicional"), this.itemcreditoadicional);
                    // remover
                    for (int i = 0; i < objDifferenceTable.RemovedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        // Removed rows are deleted using the key values stored in the baseline row
                        // itself. This means the baseline must contain the nu_cnpj, dt_ano,
                        // tp_fundamento and sq_credito columns.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["dt_ano"]);
                        objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["tp_fundamento"]);
                        objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, objDifferenceTable.RemovedRows.Rows[i]["sq_credito"]);

                        objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["cd_acao"]);
                        objAcessoDados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["cd_itemdespesa"]);
                        objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["sg_uf"]);
                        objAcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["cd_fonterecurso"]);
                        objAcessoDados._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, objDifferenceTable.RemovedRows.Rows[i]["tp_alteracao"]);
                        // A delete sends the key columns alone. No vl_alteracao is passed, since
                        // only the row's identity is needed to delete it.
                        objAcessoDados._ixvivexExecProcedure("dbo.pe_credito_adicional_item_credito_adicional");
                    }
                    // alterar
                    for (int i = 0; i < objDifferenceTable.ChangedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        // Changed rows are also keyed by their own column values. They need the
                        // same header key columns as the removed rows, plus vl_alteracao.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["dt_ano"]);
                        objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["tp_fundamento"]);
                        objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, objDifferenceTable.ChangedRows.Rows[i]["sq_credito"]);

                        objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["cd_acao"]);
                        objAcessoDados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["cd_itemdespesa"]);
                        objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["sg_uf"]);
                        objAcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["cd_fonterecurso"]);
                        objAcessoDados._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, objDifferenceTable.ChangedRows.Rows[i]["tp_alteracao"]);
                        objAcessoDados._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, objDifferenceTable.ChangedRows.Rows[i]["vl_alteracao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pa_credito_adicional_item_credito_adicional");
                    }
                    // inserir
                    for (int i = 0; i < objDifferenceTable.InsertedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        // Inserted rows take the header key from this object, so rows newly added
                        // on the client do not need those four columns filled in.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                        objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);

                        objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["cd_acao"]);
                        objAcessoDados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["cd_itemdespesa"]);
                        objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["sg_uf"]);
                        objAcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        objAcessoDados._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, objDifferenceTable.InsertedRows.Rows[i]["tp_alteracao"]);
                        objAcessoDados._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, objDifferenceTable.InsertedRows.Rows[i]["vl_alteracao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pi_credito_adicional_item_credito_adicional");
                    }
                }

                // Finalizar Acesso Dados
                objAcessoDados.FinalizarTransacao();

                // Logging happens only after FinalizarTransacao has succeeded.
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception err)
            {
                // Only the message is rethrown; the original exception type and stack are not
                // kept.
                throw new Exception(err.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes by the four key values alone. It starts no transaction and does not close the
        /// connection, so inside Excluir(List) or GravarCreditoAdicional it runs within the
        /// caller's transaction.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // This uses the parameterless constructor, not Conexao.Padrao, when no acessoDados
                // was supplied.
                clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();

                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
                objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, sqCredito);

                // Only the header key is sent to this procedure; no item rows are passed from
                // here.
                objAcessoDados._ixvivexExecProcedure("dbo.pe_Credito_adicional");

                // Logging runs right after the procedure returns. Inside a batch, that is before
                // the batch's own FinalizarTransacao.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Loads the items for this header's key and sgUf, and records them as the baseline for the
        /// next Atualizar.
        /// </summary>
        public DataTable getItemCreditoAdicional()
        {
            try
            {
                clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();

                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
                // sqCredito is sent even when it is 0. This differs from the *Completo and
                // *ComSaldo readers, which leave it out in that case.
                objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, sqCredito);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);

                DataTable objDataTable = objAcessoDados._ixvivexGetDataTable("dbo.pc_Credito_adicional_Item_credito_adicional");

                // The table name matches the TableName given in the PrimaryKey attribute on
                // ItemCreditoAdicional.
                objDataTable.TableName = "item_credito_adicional";
                // The cache key is a fixed string and the same one the update methods read back.
                // The table stored here last is therefore what the next update compares against,
                // whichever record it was loaded for.
                CacheDataTable.Instance.Add("item_credito_adicional", objDataTable);

                return objDataTable;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        public DataTable getItemCreditoAdicional(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();

                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
                objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, sqCredito);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);

                DataTable objDataTable = objAcessoDados._ixvivexGetDataTable("dbo.pc_Credito_adicional_Item_credito_adicional");

                objDataTable.TableName = "item_credito_adicional";
                CacheDataTable.Instance.Add("item_credito_adicional", objDataTable);

                return objDataTable;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Returns true when dbo.pc_Credito_adicional_Existe reports a match for the given column
        /// values. An empty Hashtable returns false without touching the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                // Each entry becomes a parameter named "@" plus its key, with the value's text
                // form. For example, {dt_ano: 2020} becomes @dt_ano = "2020". A null value makes
                // ToString throw.
                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                // The procedure's return code is captured as a bit parameter, so the check below
                // compares its text form.
                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                objAcessoDados._ixvivexExecProcedure("dbo.pc_Credito_adicional_Existe");

                // Only the text "1" counts as existing; any other return value gives false.
                existe = (objAcessoDados.Parametros["ReturnValue"].Value.ToString().Equals("1"));
            }

            return existe;
        }
        /// <summary>
        /// Lists headers matching a search text through dbo.pc_Credito_adicional. It always opens a
        /// new connection and ignores any acessoDados.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                // Adicionar busca
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Credito_adicional");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// This is the same search as above, with each Hashtable entry added as an extra "@"+key
        /// parameter in text form. An empty Hashtable adds nothing, and the call then matches
        /// Consultar(busca).
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                // Adicionar busca
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Credito_adicional");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Returns the reader produced by the procedure, and the caller is responsible for reading
        /// and disposing it. Nothing here closes the connection.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                // Adicionar busca
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Credito_adicional");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// This is the search overload with extra key parameters, returning a reader the caller
        /// must dispose.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                // Adicionar busca
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Credito_adicional");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Asks dbo.pd_ObterTotalEmpenhadoPorDotacao for a total, using this header's nuCnpj, dtAno
        /// and dtAnomes plus the three given codes. dtAnomes is sent rather than sqCredito, so the
        /// result is not tied to this one record.
        /// </summary>
        public double getTotalEmpenhadoByDotacao(string cdAcao, string cdItemDespesa, string cdFonteRecurso)
        {
            clsAcessoDados objAcessoDados = new clsAcessoDados();

            objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
            objAcessoDados._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, this.dtAnomes);
            objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, cdAcao);
            objAcessoDados._ixvivexAddParametro("@cd_itemDespesa", SqlDbType.VarChar, cdItemDespesa);
            objAcessoDados._ixvivexAddParametro("@cd_fonteRecurso", SqlDbType.VarChar, cdFonteRecurso);

            // Double.Parse reads the value's text using the current culture. Text that is empty or
            // uses a different decimal mark throws FormatException, and since there is no try
            // block here, the exception reaches the caller as is.
            return Double.Parse(objAcessoDados._ixvivexGetUnicoRegistro("dbo.pd_ObterTotalEmpenhadoPorDotacao").ToString());
        }

        /// <summary>
        /// This is a search with key parameters, like Consultar, but it calls
        /// dbo.pd_ConsCredito_adicional.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                // Adicionar busca
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return objAcessoDados._ixvivexGetDataTable("dbo.pd_ConsCredito_adicional");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Each Hashtable entry becomes an "@"+key text parameter for dbo.pd_ObterAlteracaoCredito,
        /// and the procedure's table is returned unchanged.
        /// </summary>
        public static DataTable ObterAlteracaoCredito(Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return objAcessoDados._ixvivexGetDataTable("dbo.pd_ObterAlteracaoCredito");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Returns the number dbo.pd_geraNumeroCredito yields for the given three key values. The
        /// method keeps no state and does not assign the number to any instance.
        /// </summary>
        public static int GerarNumeroCredito(string nu_cnpj, string dt_ano, string tp_fundamento)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tp_fundamento);

                // The single value is parsed from its text form. Text that is not an integer makes
                // int.Parse throw, and that error is rewrapped below.
                return int.Parse(objAcessoDados._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroCredito").ToString());
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Loads detailed item rows for this header, and caches them as the update baseline under
        /// the same fixed key as getItemCreditoAdicional.
        /// </summary>
        public DataTable getItemCreditoAdicionalCompleto()
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
                // Leaving @sq_credito out when it is 0 lets the procedure fall back on nuCredito
                // and the other values. For example, a header that has not yet been stored, with
                // nuCredito 7, is looked up without sqCredito.
                if (sqCredito != 0) objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, sqCredito);
                // nuCredito is passed even when it is null.
                objAcessoDados._ixvivexAddParametro("@nu_credito", SqlDbType.Int, nuCredito);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);

                DataTable objDataTable = objAcessoDados._ixvivexGetDataTable("dbo.pd_ConsItemCreditoAdicional");

                objDataTable.TableName = "item_credito_adicional";
                CacheDataTable.Instance.Add("item_credito_adicional", objDataTable);

                return objDataTable;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public DataTable getItemCreditoAdicionalComSaldo()
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, tpFundamento);
                if (sqCredito != 0) objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, sqCredito);
                objAcessoDados._ixvivexAddParametro("@nu_credito", SqlDbType.Int, nuCredito);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                // This flag is the only difference from getItemCreditoAdicionalCompleto's
                // parameters.
                objAcessoDados._ixvivexAddParametro("@fl_comSaldo", SqlDbType.Bit, true);

                DataTable objDataTable = objAcessoDados._ixvivexGetDataTable("dbo.pd_ConsItemCreditoAdicional");

                objDataTable.TableName = "item_credito_adicional";
                // This overwrites the same cache entry the other item readers use. The reader
                // called last decides which table an update compares against.
                CacheDataTable.Instance.Add("item_credito_adicional", objDataTable);

                return objDataTable;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Each Hashtable entry becomes an "@"+key text parameter for
        /// dbo.pd_ConsCredito_adicionalAAnular, and the resulting table is returned.
        /// </summary>
        public static DataTable ConsultarCreditoAAnular(Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return objAcessoDados._ixvivexGetDataTable("dbo.pd_ConsCredito_adicionalAAnular");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Saves a list of headers in one transaction. For each entry, sqCredito 0 means Inserir; a
        /// nonzero sqCredito with at least one item row means AtualizarCompleto; otherwise the
        /// entry is deleted. For example, {sq 0} is inserted, {sq 5 with 3 rows} is updated, and
        /// {sq 5 with no rows} is deleted.
        /// </summary>
        public void GravarCreditoAdicional(List<CreditoAdicional> listCredito)
        {
            // This shared object is put into every list entry, so their procedures all run under
            // the transaction opened below.
            clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            AppConfiguracao objAppConfig = new AppConfiguracao();
            // The configured nuCnpj is saved here so it can be restored in finally, whatever
            // happens to the loop.
            String cnpjConfiguracao = objAppConfig.NuCnpj;
            try
            {
                objAcessoDados.IniciarTransacao();
                for (int i = 0; i < listCredito.Count; i++)
                {
                    // The global configuration value is switched to the entry's own nuCnpj before
                    // that entry is written.
                    AppConfiguracao.setNuCnpj(listCredito[i].nuCnpj);
                    // salvar cabecalho
                    listCredito[i].acessoDados = objAcessoDados;
                    // Excluir and AtualizarCompleto add parameters without clearing first.
                    // Clearing here keeps the previous entry's parameters from being carried into
                    // the next call.
                    objAcessoDados.Parametros.Clear();
                    if (listCredito[i].sqCredito == 0)
                        listCredito[i].Inserir();
                    else if (listCredito[i].itemcreditoadicional != null && listCredito[i].itemcreditoadicional.Rows.Count > 0)
                        listCredito[i].AtualizarCompleto();
                    else
                        listCredito[i].Excluir();
                }
                // The commit happens only after every entry has been written. An exception in any
                // entry jumps to catch, skipping this commit.
                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
                // The original nuCnpj is restored whether or not the batch succeeded.
                AppConfiguracao.setNuCnpj(cnpjConfiguracao);
            }
        }

        /// <summary>
        /// Deletes every entry with a nonzero sqCredito in one transaction. Entries with sqCredito
        /// 0 were never stored, so they are skipped.
        /// </summary>
        public void Excluir(List<CreditoAdicional> listCredito)
        {
            clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                objAcessoDados.IniciarTransacao();
                for (int i = 0; i < listCredito.Count; i++)
                {
                    // Each entry's Excluir uses this shared object, because Excluir reuses
                    // acessoDados when it is set.
                    listCredito[i].acessoDados = objAcessoDados;
                    objAcessoDados.Parametros.Clear();
                    if (listCredito[i].sqCredito != 0)
                        listCredito[i].Excluir();
                }
                // The commit runs only after every delete call has returned without error.
                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header, then compares item rows after removing descriptive columns from
        /// copies of both tables and keeping only rows whose nu_cnpj equals this header's nuCnpj.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados objAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // Iniciar Acesso Dados
                objAcessoDados.IniciarTransacao();

                // Unlike Atualizar, this adds the header parameters without clearing first. It
                // relies on callers such as GravarCreditoAdicional having cleared the list
                // beforehand.
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);
                objAcessoDados._ixvivexAddParametro("@nu_credito", SqlDbType.Int, this.nuCredito);
                objAcessoDados._ixvivexAddParametro("@dt_pubcredito", SqlDbType.DateTime, this.dtPubcredito);
                objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                objAcessoDados._ixvivexAddParametro("@tp_creditofundamento", SqlDbType.VarChar, this.tpCreditofundamento);
                objAcessoDados._ixvivexAddParametro("@nu_leiautorizativa", SqlDbType.Int, this.nuLeiautorizativa);
                objAcessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                objAcessoDados._ixvivexAddParametro("@vl_superavit", SqlDbType.Float, this.vlSuperavit);
                objAcessoDados._ixvivexAddParametro("@vl_excessoarrec", SqlDbType.Float, this.vlExcessoarrec);
                objAcessoDados._ixvivexAddParametro("@vl_operacaocredito", SqlDbType.Float, this.vlOperacaocredito);
                objAcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                objAcessoDados._ixvivexAddParametro("@dt_anolei", SqlDbType.VarChar, this.dtAnolei);
                objAcessoDados._ixvivexExecProcedure("dbo.pa_Credito_adicional");

                if (this.itemcreditoadicional != null)
                {
                    // Copy leaves the cached table untouched, so removing columns here does not
                    // change it for later reads.
                    DataTable dtOriginal = CacheDataTable.Instance.getCacheTable("item_credito_adicional").Copy();
                    // DataColumnCollection.Remove throws ArgumentException for a missing column.
                    // The cached table therefore needs all twenty columns listed here, including
                    // the two saldo columns added by getItemCreditoAdicionalComSaldo.
                    dtOriginal.Columns.Remove("nm_unidGestora");
                    dtOriginal.Columns.Remove("ds_entidade");
                    dtOriginal.Columns.Remove("cd_acaoDsp");
                    dtOriginal.Columns.Remove("nm_acao");
                    dtOriginal.Columns.Remove("nm_itemDespesa");
                    dtOriginal.Columns.Remove("nm_fonteRecurso");
                    dtOriginal.Columns.Remove("cd_programa");
                    dtOriginal.Columns.Remove("nm_programa");
                    dtOriginal.Columns.Remove("cd_unidOrcamentaria");
                    dtOriginal.Columns.Remove("nm_unidOrcamentaria");
                    dtOriginal.Columns.Remove("cd_orgao");
                    dtOriginal.Columns.Remove("nm_orgao");
                    dtOriginal.Columns.Remove("cd_funcao");
                    dtOriginal.Columns.Remove("nm_funcao");
                    dtOriginal.Columns.Remove("cd_subFuncao");
                    dtOriginal.Columns.Remove("nm_subFuncao");
                    dtOriginal.Columns.Remove("dotacao");
                    dtOriginal.Columns.Remove("dotacaoDsp");
                    dtOriginal.Columns.Remove("vl_saldoDia");
                    dtOriginal.Columns.Remove("vl_saldoAtual");
                    // The filter keeps this header's nuCnpj only. For example, nuCnpj "123" gives
                    // the filter nu_cnpj = '123', and rows from other nu_cnpj values in the cache
                    // take no part in this comparison.
                    dtOriginal.DefaultView.RowFilter = "nu_cnpj = '" + nuCnpj + "'";

                    // A copy is taken so the caller's ItemCreditoAdicional keeps all its columns.
                    // This list drops the same columns as the baseline except the two saldo
                    // columns, which the current table is not required to have.
                    DataTable dtNovoValor = this.itemcreditoadicional.Copy();
                    dtNovoValor.Columns.Remove("nm_unidGestora");
                    dtNovoValor.Columns.Remove("ds_entidade");
                    dtNovoValor.Columns.Remove("cd_acaoDsp");
                    dtNovoValor.Columns.Remove("nm_acao");
                    dtNovoValor.Columns.Remove("nm_itemDespesa");
                    dtNovoValor.Columns.Remove("nm_fonteRecurso");
                    dtNovoValor.Columns.Remove("cd_programa");
                    dtNovoValor.Columns.Remove("nm_programa");
                    dtNovoValor.Columns.Remove("cd_unidOrcamentaria");
                    dtNovoValor.Columns.Remove("nm_unidOrcamentaria");
                    dtNovoValor.Columns.Remove("cd_orgao");
                    dtNovoValor.Columns.Remove("nm_orgao");
                    dtNovoValor.Columns.Remove("cd_funcao");
                    dtNovoValor.Columns.Remove("nm_funcao");
                    dtNovoValor.Columns.Remove("cd_subFuncao");
                    dtNovoValor.Columns.Remove("nm_subFuncao");
                    dtNovoValor.Columns.Remove("dotacao");
                    dtNovoValor.Columns.Remove("dotacaoDsp");
                    dtNovoValor.DefaultView.RowFilter = "nu_cnpj = '" + nuCnpj + "'";

                    // ToTable turns each filtered view into a standalone table, so the comparison
                    // sees only the filtered rows and the remaining columns.
                    DifferenceTable objDifferenceTable = DifferenceTable.Compare<CreditoAdicional>(dtOriginal.DefaultView.ToTable(), dtNovoValor.DefaultView.ToTable());
                    // remover
                    for (int i = 0; i < objDifferenceTable.RemovedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        // Removed rows use their own key values from the baseline, as in
                        // Atualizar.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["dt_ano"]);
                        objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["tp_fundamento"]);
                        objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, objDifferenceTable.RemovedRows.Rows[i]["sq_credito"]);

                        objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["cd_acao"]);
                        objAcessoDados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["cd_itemdespesa"]);
                        objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["sg_uf"]);
                        objAcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, objDifferenceTable.RemovedRows.Rows[i]["cd_fonterecurso"]);
                        objAcessoDados._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, objDifferenceTable.RemovedRows.Rows[i]["tp_alteracao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pe_credito_adicional_item_credito_adicional");
                    }
                    // alterar
                    for (int i = 0; i < objDifferenceTable.ChangedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["dt_ano"]);
                        objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["tp_fundamento"]);
                        objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, objDifferenceTable.ChangedRows.Rows[i]["sq_credito"]);

                        objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["cd_acao"]);
                        objAcessoDados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["cd_itemdespesa"]);
                        objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["sg_uf"]);
                        objAcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, objDifferenceTable.ChangedRows.Rows[i]["cd_fonterecurso"]);
                        objAcessoDados._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, objDifferenceTable.ChangedRows.Rows[i]["tp_alteracao"]);
                        objAcessoDados._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, objDifferenceTable.ChangedRows.Rows[i]["vl_alteracao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pa_credito_adicional_item_credito_adicional");
                    }
                    // inserir
                    for (int i = 0; i < objDifferenceTable.InsertedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        // New rows take the header key from this object, as in Atualizar's insert
                        // loop.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        objAcessoDados._ixvivexAddParametro("@tp_fundamento", SqlDbType.VarChar, this.tpFundamento);
                        objAcessoDados._ixvivexAddParametro("@sq_credito", SqlDbType.Int, this.sqCredito);

                        objAcessoDados._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["cd_acao"]);
                        objAcessoDados._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["cd_itemdespesa"]);
                        objAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["sg_uf"]);
                        objAcessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, objDifferenceTable.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        objAcessoDados._ixvivexAddParametro("@tp_alteracao", SqlDbType.Char, objDifferenceTable.InsertedRows.Rows[i]["tp_alteracao"]);
                        objAcessoDados._ixvivexAddParametro("@vl_alteracao", SqlDbType.Float, objDifferenceTable.InsertedRows.Rows[i]["vl_alteracao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pi_credito_adicional_item_credito_adicional");
                    }
                }

                // Finalizar Acesso Dados
                objAcessoDados.FinalizarTransacao();

                // Logging runs only after the update has been committed.
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                // The connection is closed even when the call runs on a batch method's shared
                // acessoDados.
                objAcessoDados.FecharConexao();
            }
        }
    }
}
