/*
 * Keeps one header record, keyed by a CNPJ string plus a sequence number, and its detail rows held
 * in a DataTable, and writes them through SQL Server stored procedures on a clsAcessoDados
 * connection. Inserir runs inside a transaction: it inserts the header, reads the generated
 * sequence from an output parameter, then inserts every detail row under that key. Atualizar
 * updates the header and then reconciles the details against the baseline that getItemIssRetido
 * placed in CacheDataTable under "item_iss_retido", so the details must be loaded through
 * getItemIssRetido before editing and saving. When AcessoDados is set, instance operations reuse
 * that connection; the static query methods always open their own.
 */
using System;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class IssRetido
    {
        /// <summary>
        /// Raised inside Inserir after the transaction starts and before any parameters are built,
        /// so a handler can run commands on the same transaction or adjust fields of the passed
        /// instance before they are read.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, IssRetido i);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the header and all detail rows are written and before FinalizarTransacao,
        /// so handler work commits with the insert and SqIssretido already holds the generated key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, IssRetido i);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        private readonly string[] keysName = { "sq_issRetido", "nu_cnpj" }; 
        /// <summary>
        /// When null, each instance operation builds its own clsAcessoDados; when set, that same
        /// object is used for parameters, execution and closing.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }
        private string nuCnpj = null;
        /// <summary>
        /// First half of the composite key with SqIssretido; the setter trims input and stores both
        /// null and "" as null.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
    
        private int sqIssretido;
        /// <summary>
        /// Stays 0 on a new instance until Inserir assigns the value returned by the insert
        /// procedure; Atualizar, Excluir and getItemIssRetido send it to identify the record.
        /// </summary>
        [PrimaryKey]
        public int SqIssretido
        {
            get { return this.sqIssretido; }
            set { this.sqIssretido = value; }
        }
    
        private DateTime dtEmissao;
        public DateTime DtEmissao
        {
            get { return this.dtEmissao; }
            set { this.dtEmissao = value; }
        }
    
        private double vlTotaliss;
        public double VlTotaliss
        {
            get { return this.vlTotaliss; }
            set { this.vlTotaliss = value; }
        }
    
        private string nuCpfcnpjtomador = null;
        public string NuCpfcnpjtomador
        {
            get { return this.nuCpfcnpjtomador; }
            set { this.nuCpfcnpjtomador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
    
        private string nmTomador = null;
        public string NmTomador
        {
            get { return this.nmTomador; }
            set { this.nmTomador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
    
        /// <summary>
        /// Nullable, so a record with no cancellation carries no date instead of DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> dtCancelamento;
        public Nullable<DateTime> DtCancelamento
        {
            get { return this.dtCancelamento; }
            set { this.dtCancelamento = value; }
        }
    
        private double vlTotaltributavel;
        public double VlTotaltributavel
        {
            get { return this.vlTotaltributavel; }
            set { this.vlTotaltributavel = value; }
        }
    
        private double vlTotalservico;
        public double VlTotalservico
        {
            get { return this.vlTotalservico; }
            set { this.vlTotalservico = value; }
        }

        private DataTable itemissretido = null;
        /// <summary>
        /// Every column that Inserir and Atualizar read by name must exist in this table, or the
        /// DataRow indexer throws ArgumentException and the whole operation fails.
        /// </summary>
        [PrimaryKey(CollectionKey = new String[] { "sq_itemIssRetido", "sq_issRetido", "nu_cnpj" }, TableName = "item_iss_retido")]
        public DataTable ItemIssRetido
        {
            get { return this.itemissretido; }
            set { this.itemissretido = value; }
        }
        #region Log
        /// <summary>
        /// Called only after FinalizarTransacao succeeds, so a failed write records no log entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Persistência
        /// <summary>
        /// Inserts the header, then each detail row, on one transaction, and stores the new
        /// sequence in SqIssretido.
        /// </summary>
        public void Inserir()
        {
            //busca conexão
            clsAcessoDados acessodados = (this.acessoDados != null ? this.acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.Default));
            try
            {
                //inicia transacao
                acessodados.IniciarTransacao();
    
                // Handlers run before Parametros.Clear, so any parameters they leave on the shared
                // object are discarded rather than sent with the insert.
                if (this.AntesDeInserir != null) this.AntesDeInserir(acessodados, this);
                acessodados.Parametros.Clear();       
                // The sequence is generated by the procedure and returned through this output
                // parameter; Size 4 matches the four bytes of an int.
                acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, ParameterDirection.Output);
                acessodados.Parametros["@sq_issretido"].Size = 4;
                acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                acessodados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, DtEmissao);
                acessodados._ixvivexAddParametro("@vl_totaliss", SqlDbType.Float, VlTotaliss);
                acessodados._ixvivexAddParametro("@nu_cpfcnpjtomador", SqlDbType.VarChar, NuCpfcnpjtomador);
                acessodados._ixvivexAddParametro("@nm_tomador", SqlDbType.VarChar, NmTomador);
                acessodados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, DtCancelamento);
                acessodados._ixvivexAddParametro("@vl_totaltributavel", SqlDbType.Float, VlTotaltributavel);
                acessodados._ixvivexAddParametro("@vl_totalservico", SqlDbType.Float, VlTotalservico);

                acessodados._ixvivexExecProcedure("dbo.pi_Iss_retido");

                // Read only after execution; if the procedure leaves the output null, ToString
                // yields "" and Convert.ToInt32 throws, which sends the call to the catch.
                this.SqIssretido = Convert.ToInt32(acessodados.Parametros["@sq_issretido"].Value.ToString());

                // A null table skips detail inserts; an empty one runs the loop zero times.
                if (this.ItemIssRetido != null)
                {
                    for (int i = 0; i < this.ItemIssRetido.Rows.Count; i++)
                    {
                        // Each row needs a fresh parameter set; without Clear the previous row's
                        // parameters would stay on the command.
                        acessodados.Parametros.Clear();                    
                        //chaves estrangeiras
                        acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, this.SqIssretido);
                        acessodados._ixvivexAddParametro("@sq_itemissretido", SqlDbType.Int, this.ItemIssRetido.Rows[i]["sq_itemissretido"]);
                        //demais campos
                        acessodados._ixvivexAddParametro("@nu_notafical", SqlDbType.VarChar, this.ItemIssRetido.Rows[i]["nu_notafical"]);
                        acessodados._ixvivexAddParametro("@dt_emissaonotafiscal", SqlDbType.DateTime, this.ItemIssRetido.Rows[i]["dt_emissaonotafiscal"]);
                        acessodados._ixvivexAddParametro("@vl_servico", SqlDbType.Float, this.ItemIssRetido.Rows[i]["vl_servico"]);
                        acessodados._ixvivexAddParametro("@vl_iss", SqlDbType.Float, this.ItemIssRetido.Rows[i]["vl_iss"]);
                        acessodados._ixvivexAddParametro("@vl_tributavel", SqlDbType.Float, this.ItemIssRetido.Rows[i]["vl_tributavel"]);
                        acessodados._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.ItemIssRetido.Rows[i]["nu_aliquota"]);
                        acessodados._ixvivexAddParametro("@nu_cpfcnpjprestador", SqlDbType.VarChar, this.ItemIssRetido.Rows[i]["nu_cpfcnpjprestador"]);
                        acessodados._ixvivexAddParametro("@nm_prestador", SqlDbType.VarChar, this.ItemIssRetido.Rows[i]["nm_prestador"]);
                        acessodados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, this.ItemIssRetido.Rows[i]["sq_notafiscal"]);
                        acessodados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, this.ItemIssRetido.Rows[i]["vl_juros"]);
                        acessodados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, this.ItemIssRetido.Rows[i]["vl_multa"]);
                        acessodados._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, this.ItemIssRetido.Rows[i]["vl_correcaomonetaria"]);
                        // Sent as VarChar although the name suggests a date, so the row value is
                        // passed as text.
                        acessodados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.ItemIssRetido.Rows[i]["dt_ano"]);
                        acessodados._ixvivexExecProcedure("dbo.pi_iss_retido_item_iss_retido");
                    }
                }
                
                if (this.DepoisDeInserir != null) this.DepoisDeInserir(acessodados, this);
                // Commits only after DepoisDeInserir returns; an exception from a handler skips
                // this line.
                acessodados.FinalizarTransacao();
    
                this.GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception er)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original exception type and stack trace are not kept.
                throw new Exception(er.Message);
            }
            finally
            {
                //fecha conexao
                acessodados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header and applies detail changes found by comparing the cached baseline
        /// with the current ItemIssRetido table, all on one transaction.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados acessodados = (this.acessoDados != null ? this.acessoDados :
                new clsAcessoDados(clsAcessoDados.Conexao.Default));
            try
            {
                acessodados.IniciarTransacao();              
                acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, this.SqIssretido);
                acessodados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.DtEmissao);
                acessodados._ixvivexAddParametro("@vl_totaliss", SqlDbType.Float, this.VlTotaliss);
                acessodados._ixvivexAddParametro("@nu_cpfcnpjtomador", SqlDbType.VarChar, this.NuCpfcnpjtomador);
                acessodados._ixvivexAddParametro("@nm_tomador", SqlDbType.VarChar, this.NmTomador);
                acessodados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.DtCancelamento);
                acessodados._ixvivexAddParametro("@vl_totaltributavel", SqlDbType.Float, this.VlTotaltributavel);
                acessodados._ixvivexAddParametro("@vl_totalservico", SqlDbType.Float, this.VlTotalservico);

                // The header is updated before any detail work, so a failure in the detail loops
                // still leaves this call inside the same transaction.
                acessodados._ixvivexExecProcedure("dbo.pa_Iss_retido");
                if (this.ItemIssRetido != null)
                { 
                    // Compares the baseline cached by getItemIssRetido with the edited table and
                    // yields three sets; they are applied as deletes, then updates, then inserts.
                    DifferenceTable dif = DifferenceTable.Compare<IssRetido>(CacheDataTable.Instance.getCacheTable("item_iss_retido"), this.ItemIssRetido);
                    for (int i = 0; i < dif.RemovedRows.Rows.Count; i++)
                    {
                        acessodados.Parametros.Clear();
                        // Removed rows are no longer in the current table, so their keys are read
                        // from the cached row itself.
                        acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_issretido"]);
                        acessodados._ixvivexAddParametro("@sq_itemissretido", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_itemissretido"]);
                        acessodados._ixvivexExecProcedure("dbo.pe_iss_retido_item_iss_retido");
                    }

                    for (int i = 0; i < dif.ChangedRows.Rows.Count; i++)
                    {
                        acessodados.Parametros.Clear();
                        // Changed rows send their own key columns, so a row whose key values were
                        // edited is sent with the new values.
                        acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_issretido"]);
                        acessodados._ixvivexAddParametro("@sq_itemissretido", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_itemissretido"]);
                        acessodados._ixvivexAddParametro("@nu_notafical", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_notafical"]);
                        acessodados._ixvivexAddParametro("@dt_emissaonotafiscal", SqlDbType.DateTime, dif.ChangedRows.Rows[i]["dt_emissaonotafiscal"]);
                        acessodados._ixvivexAddParametro("@vl_servico", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_servico"]);
                        acessodados._ixvivexAddParametro("@vl_iss", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_iss"]);
                        acessodados._ixvivexAddParametro("@vl_tributavel", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_tributavel"]);
                        acessodados._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, dif.ChangedRows.Rows[i]["nu_aliquota"]);
                        acessodados._ixvivexAddParametro("@nu_cpfcnpjprestador", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cpfcnpjprestador"]);
                        acessodados._ixvivexAddParametro("@nm_prestador", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nm_prestador"]);
                        acessodados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_notafiscal"]);
                        acessodados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_juros"]);
                        acessodados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_multa"]);
                        acessodados._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_correcaomonetaria"]);
                        acessodados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_ano"]);
                        acessodados._ixvivexExecProcedure("dbo.pa_iss_retido_item_iss_retido");
                    }

                    for (int i = 0; i < dif.InsertedRows.Rows.Count; i++)
                    {
                        acessodados.Parametros.Clear();
                        // As in Inserir, new rows take the header key from this instance and only
                        // the item sequence from the row.
                        acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, this.SqIssretido);
                        acessodados._ixvivexAddParametro("@sq_itemissretido", SqlDbType.Int, dif.InsertedRows.Rows[i]["sq_itemissretido"]);
                        acessodados._ixvivexAddParametro("@nu_notafical", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["nu_notafical"]);
                        acessodados._ixvivexAddParametro("@dt_emissaonotafiscal", SqlDbType.DateTime, dif.InsertedRows.Rows[i]["dt_emissaonotafiscal"]);
                        acessodados._ixvivexAddParametro("@vl_servico", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_servico"]);
                        acessodados._ixvivexAddParametro("@vl_iss", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_iss"]);
                        acessodados._ixvivexAddParametro("@vl_tributavel", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_tributavel"]);
                        acessodados._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, dif.InsertedRows.Rows[i]["nu_aliquota"]);
                        acessodados._ixvivexAddParametro("@nu_cpfcnpjprestador", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["nu_cpfcnpjprestador"]);
                        acessodados._ixvivexAddParametro("@nm_prestador", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["nm_prestador"]);
                        acessodados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, dif.InsertedRows.Rows[i]["sq_notafiscal"]);
                        acessodados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_juros"]);
                        acessodados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_multa"]);
                        acessodados._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_correcaomonetaria"]);
                        acessodados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["dt_ano"]);
                        acessodados._ixvivexExecProcedure("dbo.pi_iss_retido_item_iss_retido");
                    }
                }
                // Commits after all three detail passes, then logs the update.
                acessodados.FinalizarTransacao();
                this.GravarLogEvento(Evento.ATUALIZAR);
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                //fecha conexao
                acessodados.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the header through one procedure call, without opening a transaction; detail
        /// rows are not touched here. A missing AcessoDados is replaced by a parameterless
        /// clsAcessoDados rather than the Default connection.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessodados = (this.AcessoDados != null ? this.AcessoDados :
                    new clsAcessoDados());

                acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, this.SqIssretido);
                acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessodados._ixvivexExecProcedure("dbo.pe_Iss_retido");
                
                this.GravarLogEvento(Evento.EXCLUIR);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Métodos relacioandos
        /// <summary>
        /// Loads the detail rows for this header key and hands the result to the cache as the
        /// baseline that Atualizar later diffs against.
        /// </summary>
        public DataTable getItemIssRetido()
        {
            try
            {
                clsAcessoDados acessodados = (this.AcessoDados != null ? this.AcessoDados :
                    new clsAcessoDados());

                acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, this.SqIssretido);
                 
                DataTable resultado = acessodados._ixvivexGetDataTable("dbo.pc_Iss_retido_Item_iss_retido");
                // Renamed so the table name matches the TableName in the ItemIssRetido attribute
                // and the cache key.
                resultado.TableName = "item_iss_retido";

                //Guardar a versão original deste detalhe
                CacheDataTable.Instance.Add("item_iss_retido", resultado);

                return resultado;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Same procedure with an added search filter; the baseline cached here is only what the
        /// filtered call returned, and Atualizar compares the edited table against that.
        /// </summary>
        public DataTable getItemIssRetido(String busca)
        {
            try
            {
                clsAcessoDados acessodados = (this.AcessoDados != null ? this.AcessoDados :
                    new clsAcessoDados());

                acessodados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessodados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessodados._ixvivexAddParametro("@sq_issretido", SqlDbType.Int, this.SqIssretido);
                 
                DataTable resultado = acessodados._ixvivexGetDataTable("dbo.pc_Iss_retido_Item_iss_retido");
                resultado.TableName = "item_iss_retido";

                //Guardar a versão original deste detalhe
                CacheDataTable.Instance.Add("item_iss_retido", resultado);

                return resultado;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Métodos Estáticos
       
        /// <summary>
        /// Returns false without touching the database when keys is empty; otherwise each entry
        /// becomes a parameter named "@" plus its key, with the value sent as text. A null value
        /// throws NullReferenceException from ToString.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {             
                clsAcessoDados acessodados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    acessodados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }        
                acessodados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessodados._ixvivexExecProcedure("dbo.pc_Iss_retido_Existe");
                // The procedure's return value decides the result: 1 gives true, while 0, or any
                // other value, gives false.
                retorno = acessodados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }
        /// <summary>
        /// Searches headers with a new connection on each call; busca is the only filter.
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados acessodados = new clsAcessoDados();
                acessodados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessodados._ixvivexGetDataTable("dbo.pc_Iss_retido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessodados = new clsAcessoDados();
                acessodados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessodados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }        

                return acessodados._ixvivexGetDataTable("dbo.pc_Iss_retido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader without closing it, so the caller must close or dispose it
        /// when done.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados acessodados = new clsAcessoDados();
                acessodados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessodados._ixvivexGetDataReader("dbo.pc_Iss_retido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Same as the one-argument reader with extra key parameters; the caller again owns the
        /// returned reader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessodados = new clsAcessoDados();
                acessodados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessodados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }     

                return acessodados._ixvivexGetDataReader("dbo.pc_Iss_retido");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
