/*
 * Reads and writes one infraction record, keyed by CNPJ and sequence number, through stored
 * procedures, along with a child table of judgment rows. Inserir and Atualizar use either an
 * injected clsAcessoDados or a new one on the default connection. Each starts a transaction,
 * writes the parent row, then the child rows, then finishes the transaction and logs the event.
 * Atualizar finds child changes by comparing Julgamento with a snapshot that getJulgamento puts in
 * CacheDataTable under a per-record key, so getJulgamento must run before edits are saved. The
 * static query methods create their own access object and send caller key/value pairs as procedure
 * parameters.
 */
using System;
using _ixvivex.Web;
using System.Data;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data.SqlClient;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class AutoInfracao
    {
        private string[] keysName = new string[] { "nu_cnpj", "sq_autoInfracao"};

        /// <summary>
        /// AntesDeInserir is raised inside Inserir's transaction, before the parameter list is
        /// cleared. Handlers can therefore run their own commands on the same access object, but
        /// any parameters they leave behind are discarded.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AutoInfracao a);

        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// DepoisDeInserir is raised after the parent and every judgment row are written and before
        /// FinalizarTransacao. By then SqAutoinfracao already holds the generated number.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AutoInfracao a);

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When this is set, every instance method uses it instead of creating its own access
        /// object. Inserir and Atualizar call FecharConexao on it in their finally blocks, so a
        /// shared object's connection is closed after each of those calls.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }

            set
            {
                this.acessoDados = value;
            }
        }

        /// <summary>
        /// Numeric and DateTime fields that are never assigned keep their defaults (0 and
        /// DateTime.MinValue) and are sent to the procedures as they are.
        /// </summary>
        private string nuCnpj = null;

        private int sqAutoinfracao;
        private int sqNotificacao;
        private DateTime dtAutoinfracao;
        private double vlTotal;
        private double vlJuros;
        private double vlMulta;
        private double vlCorrecaomonetaria;
        private string dsObservacao = null;
        private DateTime dtVencimento;
        private double vlMultainfracao;
        private string dsMultaaplicada = null;
        private string dsInfrigencia = null;
        private string dsPenalidade = null;
        private double vlCorrigido;
        /// <summary>
        /// Holds the judgment rows for this record. When it is null, Inserir and Atualizar skip all
        /// child-row work.
        /// </summary>
        private DataTable julgamento;


        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Empty or null input becomes null; anything else is trimmed. Whitespace-only input
            // such as "  " passes the IsNullOrEmpty test and is stored as "" rather than null.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }


        /// <summary>
        /// Inserir overwrites this with the number returned by the insert procedure. Atualizar,
        /// Excluir and getJulgamento send it as part of the key.
        /// </summary>
        [PrimaryKey]
        public int SqAutoinfracao
        {
            get { return this.sqAutoinfracao; }
            set { this.sqAutoinfracao = value; }
        }


        public int SqNotificacao
        {
            get { return this.sqNotificacao; }
            set { this.sqNotificacao = value; }
        }


        public DateTime DtAutoinfracao
        {
            get { return this.dtAutoinfracao; }
            set { this.dtAutoinfracao = value; }
        }


        public double VlTotal
        {
            get { return this.vlTotal; }
            set { this.vlTotal = value; }
        }


        public double VlJuros
        {
            get { return this.vlJuros; }
            set { this.vlJuros = value; }
        }


        public double VlMulta
        {
            get { return this.vlMulta; }
            set { this.vlMulta = value; }
        }


        public double VlCorrecaomonetaria
        {
            get { return this.vlCorrecaomonetaria; }
            set { this.vlCorrecaomonetaria = value; }
        }

        public string DsObservacao
        {
            get { return this.dsObservacao; }
            set { this.dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }


        public DateTime DtVencimento
        {
            get { return this.dtVencimento; }
            set { this.dtVencimento = value; }
        }


        public double VlMultainfracao
        {
            get { return this.vlMultainfracao; }
            set { this.vlMultainfracao = value; }
        }

        public string DsMultaaplicada
        {
            get { return this.dsMultaaplicada; }
            set { this.dsMultaaplicada = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsInfrigencia
        {
            get { return this.dsInfrigencia; }
            set { this.dsInfrigencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsPenalidade
        {
            get { return this.dsPenalidade; }
            set { this.dsPenalidade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }


        public double VlCorrigido
        {
            get { return this.vlCorrigido; }
            set { this.vlCorrigido = value; }
        }


        /// <summary>
        /// These three columns identify a judgment row. Atualizar reads nu_cnpj, sq_autoinfracao
        /// and sq_julgamento by name from removed and changed rows, so the table must carry them.
        /// </summary>
        [PrimaryKey(TableName = "julgamento", CollectionKey=new string[] {"nu_cnpj", "sq_julgamento", "sq_autoInfracao"})]
        public System.Data.DataTable Julgamento{
            get { return this.julgamento; }
            set { this.julgamento = value; }
        }

        
        /// <summary>
        /// Runs only after FinalizarTransacao, so an exception thrown while logging still reaches
        /// the caller through the catch block even though the data was already written.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the parent through dbo.pi_Auto_infracao, takes the generated sequence, then
        /// inserts each judgment row under that sequence, all within one transaction.
        /// </summary>
        public void Inserir()
        {
            // Without an injected access object, a new one is opened on the default connection and
            // closed in the finally block.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }
                // Clears whatever earlier calls or the AntesDeInserir handlers left, so only the
                // parameters below reach the procedure.
                acessoDados.Parametros.Clear();
                
                // The output parameter is given a size of 4 to match an int. It is read back after
                // the procedure runs.
                acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int,ParameterDirection.Output); acessoDados.Parametros["@sq_autoinfracao"].Size=4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDados._ixvivexAddParametro("@sq_notificacao", SqlDbType.Int, this.SqNotificacao);
                acessoDados._ixvivexAddParametro("@dt_autoinfracao", SqlDbType.DateTime, this.dtAutoinfracao);
                acessoDados._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
                acessoDados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, this.vlJuros);
                acessoDados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, this.vlMulta);
                acessoDados._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, this.vlCorrecaomonetaria);
                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.DsObservacao);
                acessoDados._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                acessoDados._ixvivexAddParametro("@vl_multainfracao", SqlDbType.Float, this.vlMultainfracao);
                acessoDados._ixvivexAddParametro("@ds_multaaplicada", SqlDbType.VarChar, this.DsMultaaplicada);
                acessoDados._ixvivexAddParametro("@ds_infrigencia", SqlDbType.VarChar, this.DsInfrigencia);
                acessoDados._ixvivexAddParametro("@ds_penalidade", SqlDbType.VarChar, this.DsPenalidade);
                acessoDados._ixvivexAddParametro("@vl_corrigido", SqlDbType.Float, this.vlCorrigido);

                acessoDados._ixvivexExecProcedure("dbo.pi_Auto_infracao");

                // The output value goes through ToString before conversion. If the procedure
                // returns DBNull, the string is empty and Convert.ToInt32 throws FormatException.
                this.sqAutoinfracao = Convert.ToInt32(acessoDados.Parametros["@sq_autoinfracao"].Value.ToString());

                // Every row is inserted under the parent's new sequence, whatever nu_cnpj or
                // sq_autoinfracao the row itself holds. The rows must have dt_julgamento and
                // ds_observacao columns.
                if (julgamento != null)
                {
                    for(int i =0;i< julgamento.Rows.Count; i++)
                    {
                        // Cleared for each row so one row's parameters do not carry over to the
                        // next call.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.SqAutoinfracao);
                        acessoDados._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime, julgamento.Rows[i]["dt_julgamento"]);
                        acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, julgamento.Rows[i]["ds_observacao"]);
                        
                        acessoDados._ixvivexExecProcedure("dbo.pi_auto_infracao_julgamento");
                    }
                }

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();

                GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Only the message is kept: the original exception type, inner exception and stack
                // trace do not reach the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure, including for an injected access object.
                acessoDados.FecharConexao();
            }
        }


        /// <summary>
        /// Updates the parent through dbo.pa_Auto_infracao. It then applies judgment removals,
        /// changes and insertions worked out by comparing Julgamento with the cached snapshot.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.SqAutoinfracao);
                acessoDados._ixvivexAddParametro("@sq_notificacao", SqlDbType.Int, this.SqNotificacao);
                acessoDados._ixvivexAddParametro("@dt_autoinfracao", SqlDbType.DateTime, this.dtAutoinfracao);
                acessoDados._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
                acessoDados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, this.vlJuros);
                acessoDados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, this.vlMulta);
                acessoDados._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, this.vlCorrecaomonetaria);
                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.DsObservacao);
                acessoDados._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
                acessoDados._ixvivexAddParametro("@vl_multainfracao", SqlDbType.Float, this.vlMultainfracao);
                acessoDados._ixvivexAddParametro("@ds_multaaplicada", SqlDbType.VarChar, this.DsMultaaplicada);
                acessoDados._ixvivexAddParametro("@ds_infrigencia", SqlDbType.VarChar, this.DsInfrigencia);
                acessoDados._ixvivexAddParametro("@ds_penalidade", SqlDbType.VarChar, this.DsPenalidade);
                acessoDados._ixvivexAddParametro("@vl_corrigido", SqlDbType.Float, this.vlCorrigido);
                acessoDados._ixvivexExecProcedure("dbo.pa_Auto_infracao");

                if (julgamento != null)
                {

                    // The snapshot key joins "julgamento_", the CNPJ, "_" and the sequence. For
                    // CNPJ "123" and sequence 7 it is "julgamento_123_7", which is the key
                    // getJulgamento uses when it caches.
                    DifferenceTable diferenca = DifferenceTable.Compare<AutoInfracao>(Tauro.CacheDataTable.Instance.getCacheTable("julgamento_" + this.NuCnpj + "_" + this.SqAutoinfracao), julgamento);
                    // Removed rows are deleted through dbo.pe_auto_infracao_julgamento, using the
                    // key values stored in each removed row rather than this object's properties.
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_autoinfracao"]);
                        acessoDados._ixvivexAddParametro("@sq_julgamento", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_julgamento"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_auto_infracao_julgamento");
                    }

                    // Changed rows are updated with their own keys plus their current
                    // dt_julgamento and ds_observacao values.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_autoinfracao"]);
                        acessoDados._ixvivexAddParametro("@sq_julgamento", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_julgamento"]);
                        acessoDados._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_julgamento"]);
                        acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["ds_observacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pa_auto_infracao_julgamento");
                    }

                    // New rows take the parent's CNPJ and sequence and pass no sq_julgamento. They
                    // go through the same insert procedure Inserir uses.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.SqAutoinfracao);
                        acessoDados._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_julgamento"]);
                        acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, diferenca.InsertedRows.Rows[i]["ds_observacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_auto_infracao_julgamento");
                    }
                }


                acessoDados.FinalizarTransacao();

                GravarLogEvento(Evento.Update);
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
        /// Deletes the parent through dbo.pe_Auto_infracao. There is no transaction, no
        /// FecharConexao call and no parameter clearing, and Julgamento rows are not touched here.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // A fallback object here uses the parameterless constructor, unlike Inserir and
                // Atualizar, which pass Conexao.Padrao.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.SqAutoinfracao);
                acessoDados._ixvivexExecProcedure("dbo.pe_Auto_infracao");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Loads this record's judgment rows and names the table "julgamento". It caches the table
        /// under the shared key "julgamento" and under the per-record key that Atualizar uses as
        /// its baseline.
        /// </summary>
        public DataTable getJulgamento()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.SqAutoinfracao);
                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Auto_infracao_Julgamento");
                dataTable.TableName = "julgamento";
                CacheDataTable.Instance.Add("julgamento", dataTable);
                // A later call for the same CNPJ and sequence adds under the same key. What the
                // cache does with a duplicate key depends on CacheDataTable.
                CacheDataTable.Instance.Add("julgamento_" + this.NuCnpj + "_" + this.SqAutoinfracao, dataTable);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getJulgamento(String busca)
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acessoDados._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.SqAutoinfracao);
                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Auto_infracao_Julgamento");
                dataTable.TableName = "julgamento";
                CacheDataTable.Instance.Add("julgamento", dataTable);
                CacheDataTable.Instance.Add("julgamento_" + this.NuCnpj + "_" + this.SqAutoinfracao, dataTable);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise each entry
        /// becomes a parameter named "@" plus the key, with the value as a string.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool ok = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // For { nu_cnpj: "123", sq_autoinfracao: 7 } this sends @nu_cnpj = "123" and
                    // @sq_autoinfracao = "7". A null value throws NullReferenceException at
                    // ToString.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Auto_infracao_Existe");
                // The answer comes from the procedure's return value. Only the text "1" counts as
                // true, so 0 or any other value gives false.
                ok = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return ok;
        }


        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               
                return acessoDados._ixvivexGetDataTable("dbo.pc_Auto_infracao");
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
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                
                return acessoDados._ixvivexGetDataTable("dbo.pc_Auto_infracao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns a live SqlDataReader over the same procedure. Nothing here closes the reader or
        /// its connection, so disposing it falls to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
               
                return acessoDados._ixvivexGetDataReader("dbo.pc_Auto_infracao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Reader version of the filtered Consultar. It sends the same parameters and leaves the
        /// returned reader for the caller to close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
               
                return acessoDados._ixvivexGetDataReader("dbo.pc_Auto_infracao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Same parameter pattern as the filtered Consultar, but it calls
        /// dbo.pd_Tributos_ObterAutoInfracao instead of dbo.pc_Auto_infracao.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                
                return acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterAutoInfracao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }




    }
}
