/*
 * Maps a service order row and its assigned agents, held as an agente_ordem DataTable, to stored
 * procedures through a clsAcessoDados object. That object is either the one set through
 * AcessoDados or a new one per call. Inserir and Atualizar run the order procedure and the
 * per-agent procedures in one transaction, and Inserir raises AntesDeInserir and DepoisDeInserir
 * inside it. The getAgenteOrdem methods load the agent rows and store them in CacheDataTable under
 * a key built from nu_cnpj and the order number. Atualizar diffs that cached copy against the
 * edited AgenteOrdem table, so one of those loads must run first for the same key.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Instances are mutable and keyed by the pair NuCnpj and SqOrdemservico, both marked
    /// PrimaryKey. On Inserir, SqOrdemservico is filled from the procedure's output parameter
    /// instead of being sent by the caller.
    /// </summary>
    public class OrdemServico
    {
        #region Constructores

        public OrdemServico()
        {
        }
    
        #endregion

        #region Constantes para o campo Situação da OS

        public const string PENDENTE = "1";

        public const string LIDA = "2";

        public const string EM_ANDAMENTO = "3";

        public const string FINALIZADA = "4";

        public const string CONCLUIDA = "5";

        public const string CANCELADA = "6";

        #endregion

        #region Propriedades privadas

        private string[] keysName = { "sq_ordemServico", "nu_cnpj" };
    
        /// <summary>
        /// When null, each data method creates its own clsAcessoDados. When set, the same object is
        /// reused, and Inserir and Atualizar call IniciarTransacao, FinalizarTransacao and
        /// FecharConexao on it, so anyone sharing it across objects has FecharConexao run on it
        /// after each call.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;

        private int sqOrdemservico;

        private int qtDiastermino;

        private string dsObservacao = null;

        private string dsMotivoabertura = null;

        private DateTime dtOrdemservico;

        private DateTime? dtEncerramento;

        private int sqFatomotivador;

        private string flSituacao = null;
        
        /// <summary>
        /// SqImovel, SqContribuinte and SqEconomico are nullable and passed unchanged to both
        /// procedures, so any of them may be left unset.
        /// </summary>
        private int? sqImovel;

        private int? sqContribuinte;

        private int? sqEconomico;

        /// <summary>
        /// Holds the caller's edited agent rows. Inserir reads only the columns sq_agentefiscal and
        /// dt_desativacao; Atualizar also reads nu_cnpj and sq_ordemservico from removed or changed
        /// rows.
        /// </summary>
        private DataTable agenteordem;

        #endregion

        #region Propriedades públicas

        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey()]
        public string NuCnpj
        {
            get 
            {
                return this.nuCnpj;
            }
            // Null or empty becomes null; anything else is trimmed, so whitespace-only input such
            // as "  " becomes an empty string rather than null. The other string setters follow
            // the same rule.
            set 
            {
                this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey()]
        public int SqOrdemservico
        {
            get
            {
                return this.sqOrdemservico;
            }
            set
            {
                this.sqOrdemservico = value;
            }
        }

        public int QtDiastermino
        {
            get
            {
                return this.qtDiastermino;
            }
            set
            {
                this.qtDiastermino = value;
            }
        }

    
        public string DsObservacao
        {
            get 
            {
                return this.dsObservacao;
            }
            set 
            {
                this.dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string DsMotivoabertura
        {
            get 
            {
                return this.dsMotivoabertura;
            }
            set 
            {
                this.dsMotivoabertura = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public DateTime DtOrdemservico
        {
            get
            {
                return this.dtOrdemservico;
            }
            set
            {
                this.dtOrdemservico = value;
            }
        }

        public DateTime? DtEncerramento
        {
            get
            {
                return this.dtEncerramento;
            }
            set
            {
                this.dtEncerramento = value;
            }
        }

        public int SqFatomotivador
        {
            get
            {
                return this.sqFatomotivador;
            }
            set
            {
                this.sqFatomotivador = value;
            }
        }

        public string FlSituacao
        {
            get 
            {
                return this.flSituacao;
            }
            set 
            {
                this.flSituacao = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public int? SqImovel
        {
            get
            {
                return this.sqImovel;
            }
            set
            {
                this.sqImovel = value;
            }
        }

        public int? SqContribuinte
        {
            get
            {
                return this.sqContribuinte;
            }
            set
            {
                this.sqContribuinte = value;
            }
        }

        public int? SqEconomico
        {
            get
            {
                return this.sqEconomico;
            }
            set
            {
                this.sqEconomico = value;
            }
        }

        /// <summary>
        /// The attribute names the agente_ordem table and its key columns sq_agenteFiscal,
        /// sq_ordemServico and nu_cnpj for this collection. Its backing field is the table
        /// Atualizar passes to DifferenceTable.Compare&lt;OrdemServico&gt;.
        /// </summary>
        [PrimaryKeyAttribute(TableName = "agente_ordem", CollectionKey = new string[] { "sq_agenteFiscal", "sq_ordemServico", "nu_cnpj" })]
        public DataTable AgenteOrdem
        {
            get 
            {
                return this.agenteordem;
            }
            set 
            {
                this.agenteordem = value;
            }
        }

        #endregion

        #region Events handlers

        /// <summary>
        /// Both events receive the transaction's clsAcessoDados, so handlers can run their own
        /// procedures inside the same transaction. Only Inserir raises them.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, OrdemServico o);

        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, OrdemServico o);

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Métodos  N3

        /// <summary>
        /// Log is built from this instance, so it gets the field values as they stand at the moment
        /// of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Example: NuCnpj "123" and SqOrdemservico 45 give "agente_ordem_123_45", and a null
        /// NuCnpj gives "agente_ordem__45". Changing either key after loading agents makes
        /// Atualizar look up a different cache entry.
        /// </summary>
        private string ChaveCacheAgenteOrdem()
        {
            return "agente_ordem_" + this.nuCnpj + "_" + this.sqOrdemservico;
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Creates the order and its agents in one transaction, in this order: begin, raise
        /// AntesDeInserir, insert the order, read back its number, insert each agent row, raise
        /// DepoisDeInserir, commit, then log. Any exception is rethrown as a new Exception carrying
        /// only the message, and FecharConexao runs in every case.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoD = this.acessoDados != null 
                                   ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoD.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoD, this);
                }

                // Clears whatever AntesDeInserir added to the shared parameter list, so only this
                // procedure's parameters are sent.
                acessoD.Parametros.Clear();

                // Output parameter that receives the generated order number; Size 4 is the width
                // of an int.
                acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, ParameterDirection.Output);
                acessoD.Parametros["@sq_ordemservico"].Size = 4;
                acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoD._ixvivexAddParametro("@qt_diastermino", SqlDbType.Int, this.qtDiastermino);
                acessoD._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                acessoD._ixvivexAddParametro("@ds_motivoabertura", SqlDbType.Text, this.dsMotivoabertura);
                acessoD._ixvivexAddParametro("@dt_ordemservico", SqlDbType.DateTime, this.dtOrdemservico);
                acessoD._ixvivexAddParametro("@dt_encerramento", SqlDbType.DateTime, this.dtEncerramento);
                acessoD._ixvivexAddParametro("@sq_fatomotivador", SqlDbType.SmallInt, this.sqFatomotivador);
                acessoD._ixvivexAddParametro("@fl_situacao", SqlDbType.Char, this.flSituacao);
                acessoD._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                acessoD._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                acessoD._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);

                acessoD._ixvivexExecProcedure("dbo.pi_Ordem_servico");

                // Must come before the agent loop, which sends this.sqOrdemservico as the order
                // number for every agent row.
                SqOrdemservico = Convert.ToInt32(acessoD.Parametros["@sq_ordemservico"].Value.ToString());

                if (this.agenteordem != null)
                {
                    // Each row contributes only sq_agentefiscal and dt_desativacao. nu_cnpj and
                    // the order number always come from this object, whatever the row holds.
                    for(int i = 0; i < this.agenteordem.Rows.Count; i++)
                    {
                         // Cleared per row so the previous call's parameters, including the
                         // order's output parameter, are not sent again.
                         acessoD.Parametros.Clear();

                        acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoD._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, this.agenteordem.Rows[i]["sq_agentefiscal"]);
                        acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, this.sqOrdemservico);
                        acessoD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.agenteordem.Rows[i]["dt_desativacao"]);

                        acessoD._ixvivexExecProcedure("dbo.pi_ordem_servico_agente_ordem");
                    }

                }

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoD, this);
                }

                acessoD.FinalizarTransacao();

                // Logged only after FinalizarTransacao returns, so a failed insert writes no
                // INSERT entry.
                GravarLogEvento(Evento.INSERT);

            }
            catch (Exception ex)
            {
                // The new exception keeps only the message; the original type and stack trace are
                // not attached.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoD.FecharConexao();
            }

        }
    
        /// <summary>
        /// Updates the order row, then applies the agent diff inside the same transaction: rows
        /// only in the cached copy are deleted, changed rows updated, new rows inserted. When
        /// AgenteOrdem is null, agent rows are left untouched. Exceptions are rethrown with only
        /// the message, and FecharConexao always runs.
        /// </summary>
        public void Atualizar()
        {

            clsAcessoDados acessoD = this.acessoDados != null 
                                   ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoD.IniciarTransacao();

                acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, this.sqOrdemservico);
                acessoD._ixvivexAddParametro("@qt_diastermino", SqlDbType.Int, this.qtDiastermino);
                acessoD._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                acessoD._ixvivexAddParametro("@ds_motivoabertura", SqlDbType.Text, this.dsMotivoabertura);
                acessoD._ixvivexAddParametro("@dt_ordemservico", SqlDbType.DateTime, this.dtOrdemservico);
                acessoD._ixvivexAddParametro("@dt_encerramento", SqlDbType.DateTime, this.dtEncerramento);
                acessoD._ixvivexAddParametro("@sq_fatomotivador", SqlDbType.SmallInt, this.sqFatomotivador);
                acessoD._ixvivexAddParametro("@fl_situacao", SqlDbType.Char, this.flSituacao);
                acessoD._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
                acessoD._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
                acessoD._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
                acessoD._ixvivexExecProcedure("dbo.pa_Ordem_servico");

                if (this.agenteordem != null)
                {
                    // The cached table is the baseline as loaded by getAgenteOrdem or
                    // getAgenteOrdemCompleto; this.agenteordem is the edited version.
                    DifferenceTable diftable = DifferenceTable.Compare<OrdemServico>(CacheDataTable.Instance.getCacheTable(ChaveCacheAgenteOrdem()), this.agenteordem);

                    // Deletes run before updates and inserts. Removed and changed rows take all
                    // three key values from the row itself.
                    for (int i = 0; i < diftable.RemovedRows.Rows.Count; i++)
                    {
                         acessoD.Parametros.Clear();

                        acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diftable.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoD._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, diftable.RemovedRows.Rows[i]["sq_agentefiscal"]);
                        acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, diftable.RemovedRows.Rows[i]["sq_ordemservico"]);
                        acessoD._ixvivexExecProcedure("dbo.pe_ordem_servico_agente_ordem");
                    }

                    for (int i = 0; i < diftable.ChangedRows.Rows.Count; i++)
                    {
                         acessoD.Parametros.Clear();

                        acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diftable.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoD._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, diftable.ChangedRows.Rows[i]["sq_agentefiscal"]);
                        acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, diftable.ChangedRows.Rows[i]["sq_ordemservico"]);
                        acessoD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diftable.ChangedRows.Rows[i]["dt_desativacao"]);

                        acessoD._ixvivexExecProcedure("dbo.pa_ordem_servico_agente_ordem");
                    }

                    // New rows take nu_cnpj and the order number from this object, as in Inserir,
                    // so rows added without those columns still link to this order.
                    for (int i = 0; i < diftable.InsertedRows.Rows.Count; i++)
                    {
                         acessoD.Parametros.Clear();

                        acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoD._ixvivexAddParametro("@sq_agentefiscal", SqlDbType.SmallInt, diftable.InsertedRows.Rows[i]["sq_agentefiscal"]);
                        acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, this.sqOrdemservico);
                        acessoD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diftable.InsertedRows.Rows[i]["dt_desativacao"]);

                        acessoD._ixvivexExecProcedure("dbo.pi_ordem_servico_agente_ordem");
                    }

                }

                // The cache is not refreshed here, so a second Atualizar without reloading diffs
                // against the same baseline as the first.
                acessoD.FinalizarTransacao();

                GravarLogEvento(Evento.UPDATE);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoD.FecharConexao();
            }

        }

        /// <summary>
        /// Deletes the order by its two keys in one procedure call, without starting a transaction,
        /// then logs DELETE.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, this.sqOrdemservico);
                acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoD._ixvivexExecProcedure("dbo.pe_Ordem_servico");

                GravarLogEvento(Evento.DELETE);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Métodos de Acesso aos Dados
 
        /// <summary>
        /// Loads this order's agent rows and stores the table in the cache under
        /// ChaveCacheAgenteOrdem, where Atualizar later finds its baseline.
        /// </summary>
        public DataTable getAgenteOrdem()
        {
            try
            {
                clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, this.sqOrdemservico);

                DataTable tabela = acessoD._ixvivexGetDataTable("dbo.pc_Ordem_servico_Agente_ordem");

                // Matches the TableName given in the AgenteOrdem attribute.
                tabela.TableName = "agente_ordem";

                CacheDataTable.Instance.Add(ChaveCacheAgenteOrdem(), tabela);

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getAgenteOrdem(string busca)
        {
            try
            {
                clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                
                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, this.sqOrdemservico);

                DataTable tabela = acessoD._ixvivexGetDataTable("dbo.pc_Ordem_servico_Agente_ordem");

                tabela.TableName = "agente_ordem";

                CacheDataTable.Instance.Add(ChaveCacheAgenteOrdem(), tabela);
                
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns false without calling the database when keys is empty. Each entry becomes a
        /// parameter named "@" plus the key, with the value's ToString text, so a null value
        /// throws. A procedure return value of 1 means the order exists; exceptions are not wrapped
        /// here.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoD._ixvivexExecProcedure("dbo.pc_Ordem_servico_Existe");

                retorno = acessoD.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Filters pc_Ordem_servico by the search text alone.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoD._ixvivexGetDataTable("dbo.pc_Ordem_servico");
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
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoD._ixvivexGetDataTable("dbo.pc_Ordem_servico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The returned SqlDataReader is open, and the caller must close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acessoD._ixvivexGetDataReader("dbo.pc_Ordem_servico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoD._ixvivexGetDataReader("dbo.pc_Ordem_servico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    
        /// <summary>
        /// Takes the same parameters as Consultar(busca, keys) but runs
        /// pd_Tributos_ObterOrdemServico.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoD = new clsAcessoDados();

                // parâmetro padrão com o valor 'busca'
                acessoD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }


                return acessoD._ixvivexGetDataTable("dbo.pd_Tributos_ObterOrdemServico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } 
     
        /// <summary>
        /// Caches its result under the same key as getAgenteOrdem, so whichever of these loads ran
        /// last is the baseline that Atualizar compares against.
        /// </summary>
        public DataTable getAgenteOrdemCompleto()
        {
             try
            {
                clsAcessoDados acessoD = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                // adicionando os parâmetros ao objeto de acesso a dados
                acessoD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoD._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, this.sqOrdemservico);
                // executando a procedure
                DataTable tabela = acessoD._ixvivexGetDataTable("dbo.pd_Tributos_ObterOrdemServicoAgenteOrdem");
                // setando o nome da tabela
                tabela.TableName = "agente_ordem";
                // adicionando a tabela no cache do sistema
                CacheDataTable.Instance.Add(ChaveCacheAgenteOrdem(), tabela);

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

    }

}
