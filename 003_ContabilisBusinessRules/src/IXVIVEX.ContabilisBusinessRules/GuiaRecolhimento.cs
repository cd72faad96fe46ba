/*
 * Represents one collection guide keyed by CNPJ, year and sequence number, with a DataTable of
 * item rows that split its value by revenue item, state and funding source, and persists it by
 * passing its fields to stored procedures on a clsAcessoDados object. Single-record and batch
 * writes run inside transactions, while the static queries turn Hashtable entries into "@key"
 * parameters. GerarIntegracaoTributosArquivo turns an imported DataSet of collections and
 * reversals into guides and annulments and returns a status log. Batch and import methods reuse
 * the instance fields as a working buffer, and Atualizar diffs against items cached by an earlier
 * getItemGuiaRecolhimento call.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using System.Linq;
using System.Data.Common;

namespace _ixvivex.ContabilisBusinessRules
{
    /*
     * Descrição: As Regras/procedimentos de negócio implementados para 
     *            entidade guiaRecolhimento devem ser inseridos 
     *            nesta classe.
     */

    public class GuiaRecolhimento
    {
        /// <summary>
        /// Operation codes kept in tpOperacao as plain ints. GravarRecolhimento casts each member
        /// to int to decide what to do with each list item: number and insert a guide (1), update
        /// it and replace its items (2), or delete it (3).
        /// </summary>
        public enum TipoOperacao
        {
            Inclusao = 1,
            Alteracao = 2,
            Exclusao = 3
        }
        /// <summary>
        /// Raised by Inserir and AlterarProcesso after the transaction has started, with the same
        /// clsAcessoDados, so anything the handler executes runs on that transaction. Inserir
        /// clears the parameter collection right after the call.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, GuiaRecolhimento g);

        /// <summary>
        /// Raised only by Inserir, after the guide and all its items are written and before the
        /// commit. Handler work therefore shares the transaction and can read the new
        /// SqGuiarecolhimento.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, GuiaRecolhimento g);


        /// <summary>
        /// Optional shared data-access object. When it is set, the instance methods that check it
        /// use it instead of creating their own, so a caller can group several writes on one
        /// connection. Methods that end in a finally block call FecharConexao on it even when the
        /// caller supplied it.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }

        /// <summary>
        /// First part of the three-column key, with DtAno and SqGuiarecolhimento. Like the other
        /// string setters, it stores null or "" as null and trims anything else, so "  x " becomes
        /// "x" while "   " becomes an empty string rather than null.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            get
            {
                return this.nuCnpj;
            }
            set
            {
                this.nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public String DtAno
        {
            get
            {
                return this.dtAno;
            }
            set
            {
                this.dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        private String[] keysName = new String[] { "nu_cnpj", "dt_ano", "sq_guiaRecolhimento" };

        [PrimaryKey]
        public Int32 SqGuiarecolhimento
        {
            get
            {
                return this.sqGuiarecolhimento;
            }
            set
            {
                this.sqGuiarecolhimento = value;
            }
        }

        public String NuProcesso
        {
            get
            {
                return this.nuProcesso;
            }
            set
            {
                this.nuProcesso = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public String DsObservacao
        {
            get
            {
                return this.dsObservacao;
            }
            set
            {
                this.dsObservacao = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public String NuCnpjcpffornecredor
        {
            get
            {
                return this.nuCnpjcpffornecredor;
            }
            set
            {
                this.nuCnpjcpffornecredor = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Emission date. It serves as the movement date when a process number is generated, and
        /// the import uses it as part of the key that finds an existing guide.
        /// </summary>
        public DateTime? DtEmissao
        {
            get
            {
                return this.dtEmissao;
            }
            set
            {
                this.dtEmissao = value;
            }
        }


        public String CdItemreceita
        {
            get
            {
                return this.cdItemreceita;
            }
            set
            {
                this.cdItemreceita = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Guide total. CalcularPercentualFonte casts it to double, so it must hold a value before
        /// items are apportioned. The import also sets it to the reversal amount before building
        /// annulment items.
        /// </summary>
        public Double? VlGuia
        {
            get
            {
                return this.vlGuia;
            }
            set
            {
                this.vlGuia = value;
            }
        }

        public Double? VlDeducao
        {
            get
            {
                return this.vlDeducao;
            }
            set
            {
                this.vlDeducao = value;
            }
        }

        public String CdBanco
        {
            get
            {
                return this.cdBanco;
            }
            set
            {
                this.cdBanco = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public String CdAgencia
        {
            get
            {
                return this.cdAgencia;
            }
            set
            {
                this.cdAgencia = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public String NuContacorrente
        {
            get
            {
                return this.nuContacorrente;
            }
            set
            {
                this.nuContacorrente = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// propriedade obrigatória, formato 'aaaamm'
        /// </summary>
        public String DtAnomes
        {
            get
            {
                return this.dtAnomes;
            }
            set
            {
                this.dtAnomes = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Sent only by Inserir and Atualizar; GravarRecolhimento and InserirCompleto pass no
        /// movement sequence.
        /// </summary>
        public Int32? SqMovimentacao
        {
            get
            {
                return this.sqMovimentacao;
            }
            set
            {
                this.sqMovimentacao = value;
            }
        }

        public Int32? SqCreditoareceber
        {
            get
            {
                return this.sqCreditoareceber;
            }
            set
            {
                this.sqCreditoareceber = value;
            }
        }

        public Int32? SqItemcreditoareceber
        {
            get
            {
                return this.sqItemcreditoareceber;
            }
            set
            {
                this.sqItemcreditoareceber = value;
            }
        }

        public String DtAnocredito
        {
            get
            {
                return this.dtAnocredito;
            }
            set
            {
                this.dtAnocredito = (String.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Passed as Int by Inserir and Atualizar but as VarChar by GravarRecolhimento and
        /// InserirCompleto. The import sets it to 0 before creating guides.
        /// </summary>
        public Int32? TpAplicacao
        {
            get
            {
                return this.tpAplicacao;
            }
            set
            {
                this.tpAplicacao = value;
            }
        }

        /// <summary>
        /// The import sets this to 3 for tax and fine/interest collections and to 4 for active-debt
        /// ones. Inserir, Atualizar and InserirCompleto send it as TinyInt, and it is one of the
        /// keys the import uses to look up existing guides.
        /// </summary>
        public Int32? TpArrecadacaotributo
        {
            get
            {
                return this.tpArrecadacaotributo;
            }
            set
            {
                this.tpArrecadacaotributo = value;
            }
        }

        /// <summary>
        /// Stays null unless a caller assigns AcessoDados. GerarIntegracaoTributosArquivo
        /// temporarily swaps its own connection in here around InserirCompleto and restores the
        /// previous value afterwards.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private String nuCnpj = null;
        private String dtAno = null;
        private String nuProcesso = null;
        private String dsObservacao = null;
        private String nuCnpjcpffornecredor = null;
        private String cdItemreceita = null;
        private String cdBanco = null;
        private String cdAgencia = null;
        private String nuContacorrente = null;
        private String dtAnomes = null;
        private String dtAnocredito = null;

        private Int32 sqGuiarecolhimento;
        private DateTime? dtEmissao;
        private Double? vlGuia;
        private Double? vlDeducao;
        private Int32? sqMovimentacao;
        private Int32? sqCreditoareceber;
        private Int32? sqItemcreditoareceber;
        private Int32? tpAplicacao;
        private Int32? tpArrecadacaotributo;
        /// <summary>
        /// Item rows with cd_itemreceita, sg_uf, cd_fonterecurso and vl_recolhimento columns. Every
        /// writer skips item handling entirely while this is null.
        /// </summary>
        private DataTable itemguiarecolhimento;
        private DataTable dtRecolhimento;
        /// <summary>
        /// Holds a TipoOperacao value as an int. GravarRecolhimento reads it on each list item
        /// handed in, not on the instance doing the writing.
        /// </summary>
        private int tpOperacao;

        /// <summary>
        /// Declares the item table name and its six key columns: the guide key plus revenue item,
        /// state and funding source, which together identify one item row.
        /// </summary>
        [PrimaryKey(TableName = "item_guia_recolhimento", CollectionKey = new String[] { "nu_cnpj", "dt_ano", "sq_guiaRecolhimento", "cd_itemReceita", "sg_uf", "cd_fonteRecurso" })]
        public DataTable ItemGuiaRecolhimento
        {
            get
            {
                return this.itemguiarecolhimento;
            }
            set
            {
                this.itemguiarecolhimento = value;
            }
        }
        public DataTable DtRecolhimento
        {
            get
            {
                return this.dtRecolhimento;
            }
            set
            {
                this.dtRecolhimento = value;
            }
        }

        /// <summary>
        /// Set this on each guide passed to GravarRecolhimento. A value outside 1 to 3 runs the
        /// update procedure there, inserts items without deleting the existing ones, and is logged
        /// as an inclusion.
        /// </summary>
        public int TpOperacao
        {
            get
            {
                return this.tpOperacao;
            }
            set
            {
                this.tpOperacao = value;
            }
        }

        #region private void GravarLogEvento(Evento evento)
        /// <summary>
        /// Hands this whole object and the event code to Log.Gravar. The write methods call it
        /// after their database work.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region void Inserir()
        /// <summary>
        /// Inserts the guide through dbo.pi_Guia_recolhimento, then makes one
        /// dbo.pi_guia_recolhimento_item_guia_recolhimento call per item row, all in one
        /// transaction. Unlike InserirCompleto it generates no process number, so NuProcesso is
        /// sent exactly as the caller set it.
        /// </summary>
        public void Inserir()
        {
            // Reuses the caller's AcessoDados when present; otherwise it creates a new object on
            // the DominusTauro connection.
            clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusTauro);
            try
            {
                d.IniciarTransacao();

                if (AntesDeInserir != null) AntesDeInserir(d, this);
                // Clearing here drops any parameters an AntesDeInserir handler left behind, so the
                // procedure receives only the list that follows.
                d.Parametros.Clear();
                // Output parameter through which the procedure returns the new sequence. Size 4
                // matches a four-byte int.
                d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, ParameterDirection.Output);
                d.Parametros["@sq_guiarecolhimento"].Size = 4;
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                d._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                d._ixvivexAddParametro("@vl_guia", SqlDbType.Float, this.vlGuia);
                d._ixvivexAddParametro("@vl_deducao", SqlDbType.Float, this.vlDeducao);
                d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                d._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, this.sqMovimentacao);
                d._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                d._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, this.sqItemcreditoareceber);
                d._ixvivexAddParametro("@dt_anocredito", SqlDbType.VarChar, this.dtAnocredito);
                d._ixvivexAddParametro("@tp_aplicacao", SqlDbType.Int, this.tpAplicacao);
                d._ixvivexAddParametro("@tp_arrecadacaotributo", SqlDbType.TinyInt, this.tpArrecadacaotributo);
                d._ixvivexExecProcedure("dbo.pi_Guia_recolhimento");
                // The returned sequence has to be read before the item loop, because every item
                // row is linked to the guide through it. A DBNull output has empty text, which
                // makes Convert.ToInt32 throw.
                this.sqGuiarecolhimento = Convert.ToInt32(d.Parametros["@sq_guiarecolhimento"].Value.ToString());

                // Items take the guide key from this object rather than from the row, so rows only
                // need the revenue item, state, source and value columns.
                if (this.itemguiarecolhimento != null)
                {
                    for (int i = 0; i < this.itemguiarecolhimento.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                        d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.itemguiarecolhimento.Rows[i]["cd_itemreceita"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.itemguiarecolhimento.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.itemguiarecolhimento.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@vl_recolhimento", SqlDbType.Float, this.itemguiarecolhimento.Rows[i]["vl_recolhimento"]);
                        d._ixvivexExecProcedure("dbo.pi_guia_recolhimento_item_guia_recolhimento");
                    }
                }
                if (DepoisDeInserir != null) DepoisDeInserir(d, this);
                d.FinalizarTransacao();

                // Logged only after FinalizarTransacao returns, so a failed commit produces no
                // inclusion entry.
                GravarLogEvento(Evento.DominusSis_Inclusao);
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message,
                // so callers see neither the original type (such as SqlException) nor its inner
                // details. Most methods in this class follow the same pattern.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure alike, and also closes a caller-supplied
                // AcessoDados.
                d.FecharConexao();
            }
        }
        #endregion

        #region void Atualizar()
        /// <summary>
        /// Updates the guide with dbo.pa_Guia_recolhimento. When ItemGuiaRecolhimento is set, it
        /// reconciles items against the table cached under "item_guia_recolhimento": removed rows
        /// are deleted, changed rows updated and new rows inserted, in that order, within one
        /// transaction. For that reason, fetch the items with getItemGuiaRecolhimento before
        /// editing them.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusTauro);
            try
            {
                d.IniciarTransacao();

                // The full key goes in as input here because the sequence already exists. Every
                // other field is sent whether or not it changed.
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                d._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                d._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                d._ixvivexAddParametro("@vl_guia", SqlDbType.Float, this.vlGuia);
                d._ixvivexAddParametro("@vl_deducao", SqlDbType.Float, this.vlDeducao);
                d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                d._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, this.sqMovimentacao);
                d._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                d._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, this.sqItemcreditoareceber);
                d._ixvivexAddParametro("@dt_anocredito", SqlDbType.VarChar, this.dtAnocredito);
                d._ixvivexAddParametro("@tp_aplicacao", SqlDbType.Int, this.tpAplicacao);
                d._ixvivexAddParametro("@tp_arrecadacaotributo", SqlDbType.TinyInt, this.tpArrecadacaotributo);
                d._ixvivexExecProcedure("dbo.pa_Guia_recolhimento");

                if (this.itemguiarecolhimento != null)
                {
                    // DifferenceTable compares the cached item table with the current one and
                    // exposes the result as RemovedRows, ChangedRows and InsertedRows.
                    DifferenceTable df = DifferenceTable.Compare<GuiaRecolhimento>(CacheDataTable.Instance.getCacheTable("item_guia_recolhimento"), this.itemguiarecolhimento);

                    // Removed rows are deleted by the key stored in each row (guide key plus
                    // revenue item, state and source), so those columns must be present in the
                    // cached rows.
                    for (int i = 0; i < df.RemovedRows.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.RemovedRows.Rows[i]["nu_cnpj"]);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.RemovedRows.Rows[i]["dt_ano"]);
                        d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, df.RemovedRows.Rows[i]["sq_guiarecolhimento"]);
                        d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, df.RemovedRows.Rows[i]["cd_itemreceita"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.RemovedRows.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, df.RemovedRows.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexExecProcedure("dbo.pe_guia_recolhimento_item_guia_recolhimento");
                    }
                    // Changed rows also supply their own key and are updated with their current
                    // vl_recolhimento.
                    for (int i = 0; i < df.ChangedRows.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, df.ChangedRows.Rows[i]["nu_cnpj"]);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, df.ChangedRows.Rows[i]["dt_ano"]);
                        d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, df.ChangedRows.Rows[i]["sq_guiarecolhimento"]);
                        d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, df.ChangedRows.Rows[i]["cd_itemreceita"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.ChangedRows.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, df.ChangedRows.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@vl_recolhimento", SqlDbType.Float, df.ChangedRows.Rows[i]["vl_recolhimento"]);
                        d._ixvivexExecProcedure("dbo.pa_guia_recolhimento_item_guia_recolhimento");
                    }
                    // New rows take the guide key from this object, as in Inserir, so only their
                    // item columns are read.
                    for (int i = 0; i < df.InsertedRows.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                        d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, df.InsertedRows.Rows[i]["cd_itemreceita"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, df.InsertedRows.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, df.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@vl_recolhimento", SqlDbType.Float, df.InsertedRows.Rows[i]["vl_recolhimento"]);
                        d._ixvivexExecProcedure("dbo.pi_guia_recolhimento_item_guia_recolhimento");
                    }
                }
                d.FinalizarTransacao();

                // As in Inserir, the update is logged only after the commit succeeds.
                GravarLogEvento(Evento.DominusSis_Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }
        #endregion

        #region void Excluir()
        /// <summary>
        /// Deletes the guide by its three-column key through dbo.pe_Guia_recolhimento without
        /// starting a transaction. Any new data-access object comes from the default clsAcessoDados
        /// constructor rather than the DominusTauro connection. Item rows are not handled here.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                d._ixvivexExecProcedure("dbo.pe_Guia_recolhimento");

                GravarLogEvento(Evento.DominusSis_Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
        #endregion

        #region DataTable getItemGuiaRecolhimento()
        /// <summary>
        /// Fetches this guide's items through dbo.pc_Guia_recolhimento_Item_guia_recolhimento,
        /// filtered by the guide key and CdItemreceita. It names the table "item_guia_recolhimento"
        /// and stores it in CacheDataTable under that name.
        /// </summary>
        public DataTable getItemGuiaRecolhimento()
        {
            try
            {
                clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                DataTable dtb = d._ixvivexGetDataTable("dbo.pc_Guia_recolhimento_Item_guia_recolhimento");
                dtb.TableName = "item_guia_recolhimento";
                // Atualizar reads this cache entry by the same name as its comparison base, so one
                // of the getItemGuiaRecolhimento overloads has to run before Atualizar.
                CacheDataTable.Instance.Add("item_guia_recolhimento", dtb);
                return dtb;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region DataTable getItemGuiaRecolhimento(string busca)
        public DataTable getItemGuiaRecolhimento(string busca)
        {
            try
            {
                clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                DataTable dtb = d._ixvivexGetDataTable("dbo.pc_Guia_recolhimento_Item_guia_recolhimento");
                dtb.TableName = "item_guia_recolhimento";
                CacheDataTable.Instance.Add("item_guia_recolhimento", dtb);
                return dtb;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region public static bool Existe(Hashtable keys)
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            // An empty table short-circuits to false without touching the database. A null value
            // in the table throws at ToString.
            if (keys.Count > 0)
            {
                #region acessoDados
                clsAcessoDados d = new clsAcessoDados();

                foreach (string key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                // ReturnValue direction captures the procedure's RETURN code, declared as Bit.
                d._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                d._ixvivexExecProcedure("dbo.pc_Guia_recolhimento_Existe");
                // Only a return value whose text is "1" counts as found; any other text yields
                // false.
                retorno = (d.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
                #endregion
            }
            return retorno;
        }
        #endregion

        /// <summary>DataTable Consultar(string busca)
        ///  consulta objeto baseado em busca no banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                #region acessoDados
                // Runs dbo.pc_Guia_recolhimento with only @busca; the overload below adds key
                // filters.
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                #endregion
                return d._ixvivexGetDataTable("dbo.pc_Guia_recolhimento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>DataTable Consultar(string busca, Hashtable keys)
        ///  consulta objeto com chave primária composta, baseado em busca no banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                #region acessoDados
                // Same procedure, with each Hashtable entry added as an "@name" string parameter.
                // Key names must therefore match the procedure's parameter names: "nu_cnpj"
                // becomes @nu_cnpj.
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                #endregion
                return d._ixvivexGetDataTable("dbo.pc_Guia_recolhimento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        /// <summary>
        ///  consulta dataReader baseado em busca no banco de dados
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                #region acessoDados
                // Reader counterpart of Consultar. The caller consumes and disposes the
                // SqlDataReader, and this method does not close the clsAcessoDados it creates.
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                #endregion
                return d._ixvivexGetDataReader("dbo.pc_Guia_recolhimento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// consulta dataReader baseado em busca no banco de dados
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                #region acessoDados
                // Keyed reader variant, with parameters built the same way as in Consultar(busca,
                // keys).
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                #endregion
                return d._ixvivexGetDataReader("dbo.pc_Guia_recolhimento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region DataTable ConsultarCompleto(string busca, Hashtable keys)
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return d._ixvivexGetDataTable("dbo.pd_ConsGuia_recolhimento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
        #endregion

        #region DataTable ObterResumoPorConta(string busca, Hashtable keys)
        /// <summary>
        /// Same parameter pattern as ConsultarCompleto, aimed at
        /// dbo.pd_ConsGuiaRecolhimentoPorConta.
        /// </summary>
        public static DataTable ObterResumoPorConta(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                d._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return d._ixvivexGetDataTable("dbo.pd_ConsGuiaRecolhimentoPorConta");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region DataTable ObterResumoCompleto(Hashtable keys)
        public static DataTable ObterResumoCompleto( Hashtable keys)
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                foreach (string key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return d._ixvivexGetDataTable("dbo.pd_ConsResumoGuiaRecolhimento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion


        #region DataTable ConsultarItens()
        /// <summary>
        /// Queries candidate items from dbo.pd_ConsItensGuiaRecolhimento using this object's CNPJ,
        /// year, emission date, bank account, receivable sequence, credit year and supplier
        /// document. It always creates its own clsAcessoDados and does not consult AcessoDados.
        /// </summary>
        public DataTable ConsultarItens()
        {
            try
            {
                clsAcessoDados d = new clsAcessoDados();
                d.Parametros.Clear();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                d._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.DtEmissao);
                d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.CdBanco);
                d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.CdAgencia);
                d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.NuContacorrente);
                d._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.SqCreditoareceber);
                d._ixvivexAddParametro("@dt_anocredito", SqlDbType.VarChar, this.DtAnocredito);
                d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.NuCnpjcpffornecredor);
                return d._ixvivexGetDataTable("dbo.pd_ConsItensGuiaRecolhimento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        #endregion

        #region public static int GerarNumeroProcesso(clsAcessoDados D,String nu_cnpj, string dt_ano)
        /// <summary>
        /// Obtains a process number from dbo.pd_geraNumeroProcessoGuia on the caller's D, which
        /// stays the caller's to manage: this method neither clears D's parameters nor closes it.
        /// The single value returned is parsed as an int, so a null or non-numeric result throws.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, String nu_cnpj, string dt_ano)
        {
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);

                return int.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoGuia").ToString());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region public bool AlterarProcesso(string nuProcessoNovo)
        public bool AlterarProcesso(string nuProcessoNovo)
        {
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusTauro);
            bool flAlterado = false;
            try
            {
                D.IniciarTransacao();

                // The insertion hook also fires here, inside the transaction and before any
                // parameters are added.
                if (AntesDeInserir != null) AntesDeInserir(D, this);


                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqGuiarecolhimento);

                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "Recolhimento");
                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // bool.Parse accepts the "True"/"False" text of a bit value. A DBNull output has
                // empty text and makes the parse throw.
                flAlterado = bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());

                D.FinalizarTransacao();

                // Logging waits for the commit and is skipped when the procedure reports no
                // change.
                if (flAlterado) GravarLogEvento(Evento.DominusSis_Alteracao);
            }
            catch (Exception E)
            {
                throw E;
            }
            finally
            {
                D.FecharConexao();
            }
            return flAlterado;
        }
        #endregion

        #region public void GravarRecolhimento(List<GuiaRecolhimento> ListGuiaRecolhimento, bool possuiInclusao)
        /// <summary>
        /// Writes a list of guides in one transaction. For each one this object copies its fields,
        /// then numbers and inserts, updates, or deletes it according to its tpOperacao, rewrites
        /// its items unless deleting, and logs one event. An exception anywhere skips
        /// FinalizarTransacao for the whole batch.
        /// </summary>
        public void GravarRecolhimento(List<GuiaRecolhimento> ListGuiaRecolhimento, bool possuiInclusao)
        {
            clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusTauro);
            try
            {
                d.IniciarTransacao();

                // This object serves as the working record. Every iteration overwrites these
                // fields, so after the call they hold the last list item's values.
                // tpArrecadacaotributo and sqMovimentacao are not copied and keep whatever they
                // held before.
                for (int j = 0; j < ListGuiaRecolhimento.Count; j++)
                {
                    //Variáveis do recolhimento
                    this.nuCnpj = ListGuiaRecolhimento[j].NuCnpj;
                    this.dtAno = ListGuiaRecolhimento[j].DtAno;
                    this.dsObservacao = ListGuiaRecolhimento[j].DsObservacao;
                    this.nuCnpjcpffornecredor = ListGuiaRecolhimento[j].NuCnpjcpffornecredor;
                    this.dtEmissao = ListGuiaRecolhimento[j].DtEmissao;
                    this.cdItemreceita = ListGuiaRecolhimento[j].CdItemreceita;
                    this.vlGuia = ListGuiaRecolhimento[j].VlGuia;
                    this.vlDeducao = ListGuiaRecolhimento[j].VlDeducao;
                    this.cdBanco = ListGuiaRecolhimento[j].CdBanco;
                    this.cdAgencia = ListGuiaRecolhimento[j].CdAgencia;
                    this.nuContacorrente = ListGuiaRecolhimento[j].NuContacorrente;
                    this.dtAnomes = ListGuiaRecolhimento[j].DtAnomes;
                    this.sqCreditoareceber = ListGuiaRecolhimento[j].SqCreditoareceber;
                    this.sqItemcreditoareceber = ListGuiaRecolhimento[j].SqItemcreditoareceber;
                    this.dtAnocredito = ListGuiaRecolhimento[j].DtAnocredito;
                    this.tpAplicacao = ListGuiaRecolhimento[j].TpAplicacao;

                    //Gera o Processo
                    if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Inclusao)
                    {
                        // Inclusions get a fresh process number from
                        // dbo.pd_Contabilidade_GerarNumeroDocumento, keyed by CNPJ, year and the
                        // emission date passed as movement date.
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        d._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, this.dtEmissao);
                        d._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "Recolhimento");
                        // The number is stored on this object's field, not on the list item. For
                        // other operations the field keeps the number left by an earlier iteration
                        // or by the previous state.
                        nuProcesso = d._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();
                    }

                    d.Parametros.Clear();
                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    // A deletion needs only the key, so the data parameters are skipped and the
                    // sequence added further down is enough.
                    if (ListGuiaRecolhimento[j].tpOperacao != (int)TipoOperacao.Exclusao)
                    {
                        //Se for alteração, pega o número do processo anterior, e na sp adiciona no histórico
                        if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Alteracao)
                        {
                            // An update sends the list item's own process number. The field is
                            // then put back to its previous value, so a number generated in an
                            // earlier iteration is not replaced by this one.
                            String Nu_processo_temp = nuProcesso;
                            this.nuProcesso = ListGuiaRecolhimento[j].nuProcesso;
                            d._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);

                            this.nuProcesso = Nu_processo_temp;
                        }
                        else
                        {
                            // New guides get an output parameter for the sequence the insert
                            // procedure assigns; existing guides get their sequence as an input
                            // further down.
                            d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, ParameterDirection.Output);
                            d.Parametros["@sq_guiarecolhimento"].Size = 4;
                            d._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                        }

                        d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                        d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                        d._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                        d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                        d._ixvivexAddParametro("@vl_guia", SqlDbType.Float, this.vlGuia);
                        d._ixvivexAddParametro("@vl_deducao", SqlDbType.Float, this.vlDeducao);
                        d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                        d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                        d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                        d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                        d._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                        d._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, this.sqItemcreditoareceber);
                        d._ixvivexAddParametro("@dt_anoCredito", SqlDbType.VarChar, this.dtAnocredito);
                        d._ixvivexAddParametro("@tp_aplicacao", SqlDbType.VarChar, this.tpAplicacao);
                    }

                    // Inserts read the new sequence back because the item rows below are written
                    // under it.
                    if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Inclusao)
                    {
                        d._ixvivexExecProcedure("dbo.pi_Guia_recolhimento");
                        this.sqGuiarecolhimento = Convert.ToInt32(d.Parametros["@sq_guiarecolhimento"].Value.ToString());
                    }
                    else
                    {
                        // Updates and deletions take the sequence from the list item and pass it
                        // as @sq_guiaRecolhimento.
                        this.SqGuiarecolhimento = ListGuiaRecolhimento[j].sqGuiarecolhimento;
                        d._ixvivexAddParametro("@sq_guiaRecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);

                        if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Exclusao)
                        {
                            d._ixvivexExecProcedure("dbo.pe_Guia_recolhimento");
                        }
                        else
                        {
                            d._ixvivexExecProcedure("dbo.pa_Guia_recolhimento");
                        }
                    }

                    //Insere os itens do recolhimento
                    if (ListGuiaRecolhimento[j].itemguiarecolhimento != null && ListGuiaRecolhimento[j].tpOperacao != (int)TipoOperacao.Exclusao)
                    {
                        //Se for alteração apaga os itens existentes
                        if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Alteracao)
                        {
                            // An update first deletes every existing item of the guide by its
                            // three-column key, and the loop then reinserts the full item table.
                            // The list item's table must therefore hold all items, not just the
                            // changed ones.
                            d.Parametros.Clear();
                            d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                            d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                            d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                            d._ixvivexExecProcedure("dbo.pe_guia_recolhimento_item_guia_recolhimento");
                        }

                        //Insere na tabela
                        for (int i = 0; i < ListGuiaRecolhimento[j].itemguiarecolhimento.Rows.Count; i++)
                        {
                            // Items are linked through this object's key fields, which now match
                            // the list item, including the sequence just returned for an insert.
                            d.Parametros.Clear();
                            d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                            d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                            d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                            d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, ListGuiaRecolhimento[j].itemguiarecolhimento.Rows[i]["cd_itemreceita"]);
                            d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, ListGuiaRecolhimento[j].itemguiarecolhimento.Rows[i]["sg_uf"]);
                            d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, ListGuiaRecolhimento[j].itemguiarecolhimento.Rows[i]["cd_fonterecurso"]);
                            d._ixvivexAddParametro("@vl_recolhimento", SqlDbType.Float, ListGuiaRecolhimento[j].itemguiarecolhimento.Rows[i]["vl_recolhimento"]);
                            d._ixvivexExecProcedure("dbo.pi_guia_recolhimento_item_guia_recolhimento");
                        }
                    }

                    #region Grava Log
                    //Grava o Evento da operação
                    Evento e = Evento.DominusSis_Inclusao;
                    // The default of Inclusão also covers a tpOperacao that matches none of the
                    // three codes.
                    if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Inclusao) e = Evento.DominusSis_Inclusao;
                    else if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Alteracao) e = Evento.DominusSis_Alteracao;
                    else if (ListGuiaRecolhimento[j].tpOperacao == (int)TipoOperacao.Exclusao) e = Evento.DominusSis_Exclusao;

                    GravarLogEvento(e);
                    #endregion
                }

                // One commit covers the whole list. In this method the log entries are written
                // before the commit.
                d.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }
        #endregion

        #region public void Excluir(List<GuiaRecolhimento> ListGuiaRecolhimento)
        /// <summary>
        /// Deletes each listed guide by key inside one transaction and logs one exclusion per
        /// guide. After the call, this object's key fields hold the last guide's key. Item rows are
        /// not touched here.
        /// </summary>
        public void Excluir(List<GuiaRecolhimento> ListGuiaRecolhimento)
        {
            clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusTauro);
            try
            {
                d.IniciarTransacao();

                for (int j = 0; j < ListGuiaRecolhimento.Count; j++)
                {
                    d.Parametros.Clear();

                    //Variáveis do recolhimento
                    this.nuCnpj = ListGuiaRecolhimento[j].NuCnpj;
                    this.dtAno = ListGuiaRecolhimento[j].DtAno;
                    this.sqGuiarecolhimento = ListGuiaRecolhimento[j].SqGuiarecolhimento;

                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                    d._ixvivexExecProcedure("dbo.pe_Guia_recolhimento");

                    #region Grava Log
                    GravarLogEvento(Evento.DominusSis_Exclusao);
                    #endregion
                }
                d.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }
        #endregion

        #region public static void GerarIntegracaoTributos(Hashtable keys)
        public static void GerarIntegracaoTributos(Hashtable keys)
        {
            clsAcessoDados d = new clsAcessoDados();
            try
            {
                foreach (string key in keys.Keys)
                {
                    d._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                d._ixvivexExecProcedure("dbo.pd_Contabilidade_IntegracaoTributosRecolhimento");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                d.FecharConexao();
            }
        }
        #endregion

        #region public DataTable GerarIntegracaoTributosArquivo(DataSet dsIntegracao)
        /// <summary>
        /// Imports an external tax file already loaded into dsIntegracao. For each launch whose
        /// NuCnpj equals this object's CNPJ, it checks that every listed tax has revenue items
        /// configured, then creates grouped collection guides and revenue annulments for reversals,
        /// all in one transaction on D. Set NuCnpj and DtAno before calling. The returned table
        /// logs each outcome with Status "Sucesso", "Falha" or "Analisar".
        /// </summary>
        public DataTable GerarIntegracaoTributosArquivo(DataSet dsIntegracao)
        {
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusTauro);
            // Log table returned to the caller; each checked condition or imported entry appends a
            // row.
            DataTable dtLog = new DataTable();
            dtLog.Columns.Add("Descricao");
            dtLog.Columns.Add("Status");
            dtLog.TableName = "tabela_log";
            // The two columns form the primary key, so adding a second row with identical text and
            // status throws a ConstraintException. That is why the account check below looks a row
            // up before adding it.
            dtLog.PrimaryKey = new DataColumn[] { dtLog.Columns["Descricao"], dtLog.Columns["Status"] };
            try
            {
                D.IniciarTransacao();

                #region Testes relacionados ao CNPJ Arquivo

                Hashtable htPrincipal = new Hashtable();

                htPrincipal["nu_cnpj"] = this.nuCnpj;
                htPrincipal["dt_ano"] = this.dtAno;

                // The first row of the main parameters supplies dt_mesReferencia, the accounting
                // reference month that collection and reversal dates are compared against. If no
                // rows come back, Rows[0] throws.
                DataTable dtParametros = Parametros.ConsParametrosPrincipal(htPrincipal);
                short mesReferenciaContabil = Convert.ToInt16(dtParametros.Rows[0]["dt_mesReferencia"]);

                // Planned revenue for this CNPJ and year. CalcularPercentualFonte uses it to split
                // each guide and each annulment among state and funding sources.
                DataTable dtReceitaPrevista = ReceitaOrcamentaria.Consultar(null, htPrincipal);

                //Se o tpAplicação for 0, todos os itens receita entram no outro, caso contrário somente os itens com anulação
                tpAplicacao = 0;

                // Lancamentos rows link to Tributo rows through Lancamentos_Id. Tributo rows link
                // to Arrecadacoes and EstornosArrecadacoes through Tributo_Id. The DataSet must
                // carry those tables and id columns.
                DataTable dtCnpjLancamentos = dsIntegracao.Tables["Lancamentos"];
                foreach (DataRow drLancamentos in dtCnpjLancamentos.Rows)
                {
                    if (drLancamentos["NuCnpj"].ToString() == this.nuCnpj)
                    {
                        DataRow drLog = dtLog.NewRow();
                        drLog["Descricao"] = "CNPJ Arquivo = CNPJ da Base";
                        drLog["Status"] = "Sucesso";
                        dtLog.Rows.Add(drLog);

                        DataTable dtTributo = dsIntegracao.Tables["Tributo"];
                        // The filter is set on the table's shared DefaultView, so both loops over
                        // dtTributo.DefaultView below see only this launch's taxes.
                        dtTributo.DefaultView.RowFilter = "Lancamentos_Id = " + drLancamentos["Lancamentos_Id"];
                        bool flOk = true;

                        // One TributoExterno object is reused for every tax of this launch and is
                        // given D as its data access.
                        TributoExterno tributoExterno = new TributoExterno();
                        tributoExterno.AcessoDados = D;
                        DataTable dtReceitas = new DataTable();
                        // Lookup of revenue mappings per tax: the base revenue item, its
                        // fine/interest, active-debt and active-debt fine/interest counterparts,
                        // their names, and the tax sequence.
                        dtReceitas.Columns.AddRange(new DataColumn[] { new DataColumn("cd_itemreceita"),
                            new DataColumn("cd_itemreceitadividaativamultajuros"), new DataColumn("cd_itemreceitamultajuros"),
                            new DataColumn("cd_itemreceitadividaativa"), new DataColumn("sq_tributoexterno"),
                            new DataColumn("nm_itemReceita"), new DataColumn("nm_itemReceitaDividaAtiva"),
                            new DataColumn("nm_itemReceitaMultaJuros"), 
                            new DataColumn("nm_itemReceitaDividaAtivaMultaJuros"), new DataColumn("nu_cnpj"), new DataColumn("dt_ano") });

                        // First pass: checks that each tax of the launch exists and has at least
                        // one revenue mapping. Any gap clears flOk and blocks every collection and
                        // reversal of the launch.
                        foreach (DataRowView drTributo in dtTributo.DefaultView)
                        {
                            htPrincipal.Clear();
                            htPrincipal["nu_cnpj"] = tributoExterno.NuCnpj = this.nuCnpj;
                            htPrincipal["sq_tributoExterno"] = drTributo["SqTributo"];
                            tributoExterno.SqTributoexterno = Convert.ToInt32(drTributo["SqTributo"]);

                            #region Relaciona os itens receita e verifica se existe item multa/juros
                            // An unknown tax is registered under its DsTributo name, but the
                            // launch is still treated as not configured.
                            if (!TributoExterno.Existe(htPrincipal))
                            {
                                flOk = false;
                                tributoExterno.NmTributoexterno = drTributo["DsTributo"].ToString();
                                tributoExterno.Inserir();
                            }
                            else
                            {
                                // Only the first mapping row of the tax is copied. A tax with no
                                // mapping row also blocks the launch.
                                DataTable dtItemReceita = tributoExterno.getTributoExternoItemReceitaCompleto(dtAno);
                                if (dtItemReceita.Rows.Count > 0)
                                {
                                    DataRow drReceitas = dtReceitas.NewRow();

                                    drReceitas["cd_itemreceita"] = dtItemReceita.Rows[0]["cd_itemreceita"];
                                    drReceitas["cd_itemreceitadividaativamultajuros"] = dtItemReceita.Rows[0]["cd_itemreceitadividaativamultajuros"];
                                    drReceitas["cd_itemreceitamultajuros"] = dtItemReceita.Rows[0]["cd_itemreceitamultajuros"];
                                    drReceitas["cd_itemreceitadividaativa"] = dtItemReceita.Rows[0]["cd_itemreceitadividaativa"];
                                    drReceitas["sq_tributoexterno"] = dtItemReceita.Rows[0]["sq_tributoexterno"];

                                    drReceitas["nm_itemReceita"] = dtItemReceita.Rows[0]["nm_itemReceita"];
                                    drReceitas["nm_itemReceitaDividaAtiva"] = dtItemReceita.Rows[0]["nm_itemReceitaDividaAtiva"];
                                    drReceitas["nm_itemReceitaMultaJuros"] = dtItemReceita.Rows[0]["nm_itemReceitaMultaJuros"];
                                    drReceitas["nm_itemReceitaDividaAtivaMultaJuros"] = dtItemReceita.Rows[0]["nm_itemReceitaDividaAtivaMultaJuros"];

                                    drReceitas["nu_cnpj"] = dtItemReceita.Rows[0]["nu_cnpj"];
                                    drReceitas["dt_ano"] = dtItemReceita.Rows[0]["dt_ano"];

                                    dtReceitas.Rows.Add(drReceitas);

                                }
                                else
                                    flOk = false;

                            }
                            #endregion
                        }

                        // flOk is still true only if every tax existed and returned at least one
                        // mapping row, and each of those rows was copied into dtReceitas.
                        if (flOk)
                        {
                            drLog = dtLog.NewRow();
                            drLog["Descricao"] = "Receita Configurada";
                            drLog["Status"] = "Sucesso";
                            dtLog.Rows.Add(drLog);

                            // Second pass over the same filtered taxes. SqTributoexterno is reset
                            // per tax because the mapping filters below read it.
                            foreach (DataRowView drTributo in dtTributo.DefaultView)
                            {
                                tributoExterno.SqTributoexterno = Convert.ToInt32(drTributo["SqTributo"]);
                                #region Arrecadação
                                // Collections are optional; a file without an Arrecadacoes table
                                // goes straight to reversals.
                                if (dsIntegracao.Tables.Contains("Arrecadacoes"))
                                {
                                    DataTable dtArrecadacao = dsIntegracao.Tables["Arrecadacoes"];
                                    dtArrecadacao.DefaultView.RowFilter = "Tributo_Id = " + drTributo["Tributo_Id"];

                                    foreach (DataRowView drArrecadacao in dtArrecadacao.DefaultView)
                                    {
                                        // Arrecadacao holds the individual entries of one
                                        // Arrecadacoes block, joined through Arrecadacoes_Id.
                                        DataTable dtArrecadacoes = dsIntegracao.Tables["Arrecadacao"];
                                        dtArrecadacoes.DefaultView.RowFilter = "Arrecadacoes_Id = " + drArrecadacao["Arrecadacoes_Id"];

                                        // The columns are created without a type, so they hold
                                        // strings. The grouping below parses vl_guia back with
                                        // decimal.Parse.
                                        DataTable dtAgruparEmissao = new DataTable();
                                        dtAgruparEmissao.Columns.AddRange(new DataColumn[] { new DataColumn("dt_emissao"), new DataColumn("cd_itemReceita"),
                                                                            new DataColumn("vl_guia"), new DataColumn("cd_banco"),
                                                                            new DataColumn("cd_agencia"), new DataColumn("nu_contaCorrente"), new DataColumn("tp_arrecadacaoTributo"), 
                                                                       new DataColumn("nm_itemReceita")});
                                        foreach (DataRowView drArrecadacoes in dtArrecadacoes.DefaultView)
                                        {
                                            DataRow drAgruparEmissao = dtAgruparEmissao.NewRow();

                            
                                            // Restricts the mapping view to rows whose
                                            // sq_tributoExterno equals the current tax, so
                                            // DefaultView[0] is the first of them.
                                            dtReceitas.DefaultView.RowFilter = "sq_tributoExterno = " + tributoExterno.SqTributoexterno;

                                            // TpLancamento picks which mapped revenue item the
                                            // amount is booked to. Codes 1 (tax) and 2
                                            // (fine/interest) get type 3; codes 3 (active debt)
                                            // and 4 (active-debt fine/interest) get type 4.
                                            switch (drArrecadacoes["TpLancamento"].ToString())
                                            {
                                                case "1":   //Tributo
                                                    drAgruparEmissao["cd_itemReceita"] = dtReceitas.DefaultView[0]["cd_itemReceita"].ToString();
                                                    drAgruparEmissao["nm_itemReceita"] = dtReceitas.DefaultView[0]["nm_itemReceita"].ToString();
                                                    drAgruparEmissao["tp_arrecadacaoTributo"] = 3;
                                                    break;
                                                case "2":   //MultaJuros                                                
                                                    drAgruparEmissao["cd_itemReceita"] = dtReceitas.DefaultView[0]["cd_itemReceitaMultaJuros"].ToString();
                                                    drAgruparEmissao["nm_itemReceita"] = dtReceitas.DefaultView[0]["nm_itemReceitaMultaJuros"].ToString();
                                                    drAgruparEmissao["tp_arrecadacaoTributo"] = 3;
                                                    break;
                                                case "3":   //DividaAtiva
                                                    drAgruparEmissao["cd_itemReceita"] = dtReceitas.DefaultView[0]["cd_itemReceitaDividaAtiva"].ToString();
                                                    drAgruparEmissao["nm_itemReceita"] = dtReceitas.DefaultView[0]["nm_itemReceitaDividaAtiva"].ToString();
                                                    drAgruparEmissao["tp_arrecadacaoTributo"] = 4;
                                                    break;
                                                case "4":   //DividaAtivaJuros 
                                                    drAgruparEmissao["cd_itemReceita"] = dtReceitas.DefaultView[0]["cd_itemReceitaDividaAtivaMultaJuros"].ToString();
                                                    drAgruparEmissao["nm_itemReceita"] = dtReceitas.DefaultView[0]["nm_itemReceitaDividaAtivaMultaJuros"].ToString();
                                                    drAgruparEmissao["tp_arrecadacaoTributo"] = 4;
                                                    break;
                                            }

                                            drAgruparEmissao["dt_emissao"] = Convert.ToDateTime(drArrecadacoes["Data"]);
                                            drAgruparEmissao["cd_banco"] = drArrecadacoes["CdBanco"];
                                            drAgruparEmissao["cd_agencia"] = drArrecadacoes["CdAgencia"];
                                            drAgruparEmissao["nu_contaCorrente"] = drArrecadacoes["NuContaCorrente"];
                                            drAgruparEmissao["vl_guia"] = Convert.ToDecimal(drArrecadacoes["VlLancamento"]);

                                            dtAgruparEmissao.Rows.Add(drAgruparEmissao);
                                        }

                                        //Agrupa as Arrecadações por Conta, Emissão, Receita e Tributo, somando as parcelas
                                        List<GuiaRecolhimentoResumo> arrecadacoesAgrupadas = (from agrupadorArrecadacoes in dtAgruparEmissao.AsEnumerable()
                                                                                              group agrupadorArrecadacoes by new
                                                                                              {
                                                                                                  // Entries with the same account, emission date,
                                                                                                  // revenue item and type collapse into one summary
                                                                                                  // whose VlGuia is their sum. For example, two
                                                                                                  // entries of 10.50 and 4.25 on the same day and
                                                                                                  // account become one guide of 14.75. The name is
                                                                                                  // part of the key but comes from the same mapping
                                                                                                  // row as the code.
                                                                                                  cd_banco = agrupadorArrecadacoes["cd_banco"],
                                                                                                  cd_agencia = agrupadorArrecadacoes["cd_agencia"],
                                                                                                  nu_contaCorrente = agrupadorArrecadacoes["nu_contaCorrente"],
                                                                                                  dt_emissao = agrupadorArrecadacoes["dt_emissao"],
                                                                                                  cd_itemReceita = agrupadorArrecadacoes["cd_itemReceita"],
                                                                                                  nm_itemReceita = agrupadorArrecadacoes["nm_itemReceita"],
                                                                                                  tp_arrecadacaoTributo = agrupadorArrecadacoes["tp_arrecadacaoTributo"]
                                                                                              } into grupoArrecadacoes
                                                                                              select new GuiaRecolhimentoResumo()
                                                                                              {
                                                                                                  CdAgencia = grupoArrecadacoes.Key.cd_agencia.ToString().Trim(),
                                                                                                  CdBanco = grupoArrecadacoes.Key.cd_banco.ToString().Trim(),
                                                                                                  CdItemReceita = grupoArrecadacoes.Key.cd_itemReceita.ToString().Trim(),
                                                                                                  DsLancamento = grupoArrecadacoes.Key.nm_itemReceita.ToString().Trim(),
                                                                                                  DtEmissao = Convert.ToDateTime(grupoArrecadacoes.Key.dt_emissao),
                                                                                                  NuContaCorrente = grupoArrecadacoes.Key.nu_contaCorrente.ToString().Trim(),
                                                                                                  TpArrecadacaoTributo = Convert.ToInt32(grupoArrecadacoes.Key.tp_arrecadacaoTributo),
                                                                                                  VlGuia = grupoArrecadacoes.Sum(ob => decimal.Parse(ob.Field<string>("vl_guia")))
                                                                                              }).ToList();

                                        // Distinct bank/agency/account triples of this block, so
                                        // each account is checked once.
                                        DataTable dtContas = dtAgruparEmissao.DefaultView.ToTable(true, new string[] { "cd_banco", "cd_agencia", "nu_contaCorrente" });
                                        bool flContas = true;

                                        #region Testa se a conta corrente existe
                                        foreach (DataRow drContas in dtContas.Rows)
                                        {
                                            htPrincipal = new Hashtable();
                                            htPrincipal["nu_cnpj"] = this.nuCnpj;
                                            htPrincipal["cd_banco"] = drContas["cd_banco"];
                                            htPrincipal["cd_agencia"] = drContas["cd_agencia"];
                                            htPrincipal["nu_contaCorrente"] = drContas["nu_contaCorrente"];

                                            drLog = dtLog.NewRow();
                                            drLog["Descricao"] = "Conta Corrente Cadastrada - Banco: " + drContas["cd_banco"].ToString() +
                                                                                                ", Agência: " + drContas["cd_agencia"].ToString() +
                                                                                                ", Conta Corrente: " + drContas["nu_contaCorrente"].ToString() + ";";

                                            // A single unregistered account is enough to skip
                                            // every grouped collection of the block, including
                                            // those on registered accounts.
                                            if (!ContaCorrente.Existe(htPrincipal))
                                            {
                                                flContas = false;
                                                drLog["Status"] = "Falha";
                                            }
                                            else
                                                drLog["Status"] = "Sucesso";

                                            //Evita duplicidade de linhas
                                            if ((dtLog.Rows.Find(new object[] { drLog["Descricao"], drLog["Status"] }) == null))
                                                dtLog.Rows.Add(drLog);

                                        }
                                        #endregion

                                        if (flContas)
                                        {
                                            //Insere as novas arrecadações
                                            foreach (GuiaRecolhimentoResumo drEmissao in arrecadacoesAgrupadas)
                                            {
                                                // A summary is booked only when its month is at or
                                                // after the reference month and its year at or after
                                                // DtAno. With a reference month of 3, an entry dated
                                                // in month 2 is logged as falling in a closed month.
                                                // DtAno must be numeric text for Convert.ToInt16.
                                                if (drEmissao.DtEmissao.Month >= mesReferenciaContabil && drEmissao.DtEmissao.Year >= Convert.ToInt16(this.dtAno))
                                                {
                                                    //Testa se é um final de semana - 15/03/2012 - Chamado 4463 - Equipe Alfa
                                                    if (drEmissao.DtEmissao.DayOfWeek != DayOfWeek.Saturday && drEmissao.DtEmissao.DayOfWeek != DayOfWeek.Sunday)
                                                    {
                                                        // These keys match ConsultarCompleto's parameters
                                                        // and also load this object's fields, which
                                                        // CalcularPercentualFonte and InserirCompleto read
                                                        // next.
                                                        htPrincipal.Clear();
                                                        htPrincipal["nu_cnpj"] = this.nuCnpj;
                                                        htPrincipal["dt_ano"] = this.dtAno;
                                                        htPrincipal["cd_agencia"] = this.cdAgencia = drEmissao.CdAgencia;
                                                        htPrincipal["cd_banco"] = this.cdBanco = drEmissao.CdBanco;
                                                        htPrincipal["cd_itemReceita"] = this.cdItemreceita = drEmissao.CdItemReceita;
                                                        this.dtEmissao = drEmissao.DtEmissao;
                                                        htPrincipal["nu_contaCorrente"] = this.nuContacorrente = drEmissao.NuContaCorrente;
                                                        htPrincipal["tp_arrecadacaoTributo"] = this.tpArrecadacaotributo = drEmissao.TpArrecadacaoTributo;
                                                        htPrincipal["dt_anomes"] = this.dtAnomes = drEmissao.DtAnoMes;
                                                        htPrincipal["dt_emissao"] = drEmissao.DtEmissao.ToString("dd/MM/yyyy");

                                                        this.dsObservacao = "Arrecadação " + drEmissao.DsLancamento;
                                                        this.vlGuia = Convert.ToDouble(drEmissao.VlGuia);

                                                        // Must come after the assignments above, because the
                                                        // split reads cdItemreceita, VlGuia, CNPJ and year
                                                        // from this object.
                                                        this.ItemGuiaRecolhimento = CalcularPercentualFonte(dtReceitaPrevista, false);

                                                        // A guide that already exists with the same keys is
                                                        // logged for analysis instead of being inserted
                                                        // again, so the same entry imported twice does not
                                                        // create a second guide.
                                                        DataTable dtConsultaGuiaRecolhimento = ConsultarCompleto(null, htPrincipal);
                                                        if (dtConsultaGuiaRecolhimento.Rows.Count == 0)
                                                        {
                                                            // InserirCompleto uses AcessoDados when it is set,
                                                            // so D is swapped in to keep the insert on the
                                                            // import's connection. The finally block restores
                                                            // the caller's object even if the insert throws.
                                                            clsAcessoDados acessoDadosAnterior = this.acessoDados;
                                                            this.acessoDados = D;
                                                            try { this.InserirCompleto(); }
                                                            finally { this.acessoDados = acessoDadosAnterior; }

                                                            drLog = dtLog.NewRow();
                                                            drLog["Descricao"] = "Arrecadação - Tributo: " + drTributo["DsTributo"] + ", Banco: " + drEmissao.CdBanco + ", Agência: " + drEmissao.CdAgencia +
                                                                                                    ", Conta Corrente: " + drEmissao.NuContaCorrente + ", Valor: " + drEmissao.VlGuia.ToString("#,##0.00") + ";";

                                                            drLog["Status"] = "Sucesso";
                                                            dtLog.Rows.Add(drLog);
                                                        }
                                                        else
                                                        {
                                                            drLog = dtLog.NewRow();
                                                            drLog["Descricao"] = "Arrecadação já lançada - Tributo: " + drTributo["DsTributo"] + ", Banco: " + drEmissao.CdBanco + ", Agência: " + drEmissao.CdAgencia +
                                                                                                    ", Conta Corrente: " + drEmissao.NuContaCorrente + ", Valor: " + drEmissao.VlGuia.ToString("#,##0.00") + ";";
                                                            drLog["Status"] = "Analisar";

                                                            dtLog.Rows.Add(drLog);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Saturday and Sunday emission dates are logged as
                                                        // failures and are not booked.
                                                        drLog = dtLog.NewRow();
                                                        drLog["Descricao"] = "Arrecadação com data inválida - Tributo: " + drTributo["DsTributo"] + ", Banco: " + drEmissao.CdBanco + ", Agência: " + drEmissao.CdAgencia +
                                                                                                ", Conta Corrente: " + drEmissao.NuContaCorrente + ", Valor: " + drEmissao.VlGuia.ToString("#,##0.00") + ";";
                                                        drLog["Status"] = "Falha";

                                                        dtLog.Rows.Add(drLog);
                                                    }

                                                }
                                                else
                                                {
                                                    drLog = dtLog.NewRow();
                                                    drLog["Descricao"] = "Arrecadação em mês encerrado - Tributo: " + drTributo["DsTributo"] + ", Banco: " + drEmissao.CdBanco + ", Agência: " + drEmissao.CdAgencia +
                                                                                            ", Conta Corrente: " + drEmissao.NuContaCorrente + ", Valor: " + drEmissao.VlGuia.ToString("#,##0.00") + ";";
                                                    drLog["Status"] = "Falha";

                                                    dtLog.Rows.Add(drLog);
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #region Estorno
                                // Reversals are filtered by tax in the same way. Each
                                // EstornoArrecadacao row is matched to an existing guide and
                                // annulled against it.
                                if (dsIntegracao.Tables.Contains("EstornosArrecadacoes"))
                                {
                                    DataTable dtEstornosArrecadacoes = dsIntegracao.Tables["EstornosArrecadacoes"];
                                    dtEstornosArrecadacoes.DefaultView.RowFilter = "Tributo_Id = " + drTributo["Tributo_Id"];
                                    foreach (DataRowView drEstornoArrecadacoes in dtEstornosArrecadacoes.DefaultView)
                                    {
                                        DataTable dtEstornoArrecadacao = dsIntegracao.Tables["EstornoArrecadacao"];
                                        dtEstornoArrecadacao.DefaultView.RowFilter = "EstornosArrecadacoes_Id = " + drEstornoArrecadacoes["EstornosArrecadacoes_Id"];
                                        foreach (DataRowView drEstornoArrecadacao in dtEstornoArrecadacao.DefaultView)
                                        {
                                            //Testa se é um final de semana - 15/03/2012 - Chamado 4463 - Equipe Alfa
                                            DateTime dtDataEstorno = Convert.ToDateTime(drEstornoArrecadacao["Data"]);
                                            // The reversal value is kept as a double. Data is the
                                            // reversal date, checked against the reference month,
                                            // the year and weekends just like collections.
                                            Double vlEstorno = Convert.ToDouble(drEstornoArrecadacao["VlLancamento"]);
                                            if (dtDataEstorno.Month >= mesReferenciaContabil && dtDataEstorno.Year >= Convert.ToInt16(this.dtAno))
                                            {

                                                if (dtDataEstorno.DayOfWeek != DayOfWeek.Saturday && dtDataEstorno.DayOfWeek != DayOfWeek.Sunday)
                                                {
                                                    // As for collections, TpLancamento picks the revenue
                                                    // item, and type 3 or 4, from the current tax's
                                                    // first mapping row.
                                                    dtReceitas.DefaultView.RowFilter = "sq_tributoExterno = " + tributoExterno.SqTributoexterno;

                                                    switch (drEstornoArrecadacao["TpLancamento"].ToString())
                                                    {
                                                        case "1":   //Tributo
                                                            this.cdItemreceita = dtReceitas.DefaultView[0]["cd_itemReceita"].ToString();
                                                            this.tpArrecadacaotributo = 3;
                                                            break;
                                                        case "2":   //MultaJuros                                                
                                                            this.cdItemreceita = dtReceitas.DefaultView[0]["cd_itemReceitaMultaJuros"].ToString();
                                                            this.tpArrecadacaotributo = 3;
                                                            break;
                                                        case "3":   //DividaAtiva
                                                            this.cdItemreceita = dtReceitas.DefaultView[0]["cd_itemReceitaDividaAtiva"].ToString();
                                                            this.tpArrecadacaotributo = 4;
                                                            break;
                                                        case "4":   //DividaAtivaJuros 
                                                            this.cdItemreceita = dtReceitas.DefaultView[0]["cd_itemReceitaDividaAtivaMultaJuros"].ToString();          
                                                            this.tpArrecadacaotributo = 4;
                                                            break;
                                                    }

                                                    // These keys locate the original guide. Account,
                                                    // revenue item and type come from the reversal row
                                                    // and the mapping; month and emission date come from
                                                    // DataRecolhimento.
                                                    htPrincipal = new Hashtable();
                                                    htPrincipal["nu_cnpj"] = this.nuCnpj;
                                                    htPrincipal["dt_ano"] = this.DtAno;
                                                    htPrincipal["cd_agencia"] = this.cdAgencia = drEstornoArrecadacao["CdAgencia"].ToString().Trim();
                                                    htPrincipal["cd_banco"] = this.cdBanco = drEstornoArrecadacao["CdBanco"].ToString().Trim();


                                                    htPrincipal["cd_itemReceita"] = this.cdItemreceita.Trim();

                                                    htPrincipal["nu_contaCorrente"] = this.nuContacorrente = drEstornoArrecadacao["NuContaCorrente"].ToString().Trim();
                                                    htPrincipal["tp_arrecadacaoTributo"] = this.tpArrecadacaotributo;

                                                    // DataRecolhimento, not Data, sets dt_anomes as
                                                    // yyyyMM and the emission date as dd/MM/yyyy, so the
                                                    // lookup targets the guide of the original
                                                    // collection rather than one dated on the reversal
                                                    // day.
                                                    DateTime dataEstornoConvertida = Convert.ToDateTime(drEstornoArrecadacao["DataRecolhimento"]);
                                                    htPrincipal["dt_anomes"] = this.dtAnomes = dataEstornoConvertida.ToString("yyyyMM");
                                                    htPrincipal["dt_emissao"] = dataEstornoConvertida.ToString("dd/MM/yyyy");

                                                    this.dtEmissao = dataEstornoConvertida;

                                                    //Busca Recolhimentos através dos parâmetros para encontrar o que será anulado
                                                    DataTable dtGuias = ConsultarCompleto(null, htPrincipal);

                                                    if (dtGuias.Rows.Count > 0)
                                                    {
                                                        // Keeps only guides whose unannulled balance covers
                                                        // the reversal. A guide of 100 with 80 already
                                                        // annulled leaves 20, so a reversal of 25 is logged
                                                        // as having no balance to annul.
                                                        dtGuias.DefaultView.RowFilter = "(vl_guia - vl_anulado) >= convert('" + vlEstorno + "', System.Decimal)";

                                                        if (dtGuias.DefaultView.Count > 0)
                                                        {
                                                            AnulacaoReceita anulacaoReceita = new AnulacaoReceita();
                                                            anulacaoReceita.AcessoDados = D;
                                                            // The first qualifying guide is chosen, and its
                                                            // sequence is also copied to this object's field,
                                                            // which the annulment items below carry.
                                                            anulacaoReceita.SqGuiarecolhimento = sqGuiarecolhimento = Convert.ToInt32(dtGuias.DefaultView[0]["sq_guiarecolhimento"]);
                                                            
                                                            htPrincipal = new Hashtable();
                                                            htPrincipal["nu_cnpj"] = anulacaoReceita.NuCnpj = this.nuCnpj;
                                                            htPrincipal["dt_ano"] = anulacaoReceita.DtAno = this.DtAno;
                                                            htPrincipal["tp_arrecadacaoTributo"] = this.tpArrecadacaotributo;
                                                            htPrincipal["sq_guiarecolhimento"] = sqGuiarecolhimento;
                                                            htPrincipal["dt_anulacao"] = drEstornoArrecadacao["Data"].ToString();

                                                            //Valor é diferente do valor anulado?
                                                            DataTable dtAnulacaoReceita = AnulacaoReceita.ObterResumoCompleto(htPrincipal);
                                                            // An existing annulment of exactly this value for
                                                            // this guide, type and reversal date marks the
                                                            // reversal as already posted, and it is only logged
                                                            // for analysis.
                                                            dtAnulacaoReceita.DefaultView.RowFilter = "vl_anulacao = Convert('" + vlEstorno + "', System.Decimal)";

                                                            if (dtAnulacaoReceita.DefaultView.Count == 0)
                                                            {
                                                                anulacaoReceita.DtAnulacao = dtDataEstorno;
                                                                anulacaoReceita.DtAnomes = dtDataEstorno.ToString("yyyyMM");
                                                                // this.vlGuia is set to the reversal amount in the
                                                                // same statement because CalcularPercentualFonte
                                                                // splits VlGuia. The annulment items therefore add
                                                                // up to the annulled value, not to the guide total.
                                                                anulacaoReceita.VlAnulacao = this.vlGuia = vlEstorno;
                                                                anulacaoReceita.DsMotivo = drEstornoArrecadacao["DsLancamento"].ToString().Trim();
                                                                // Passing true gives the items the
                                                                // item_anulacao_receita layout, with vl_anulacao and
                                                                // sq_anulacaorec columns.
                                                                anulacaoReceita.ItemAnulacaoReceita = CalcularPercentualFonte(dtReceitaPrevista, true);

                                                                // The annulment object was given D above, before its
                                                                // insert runs.
                                                                anulacaoReceita.InserirCompleto();

                                                                #region Grava Log
                                                                drLog = dtLog.NewRow();
                                                                drLog["Descricao"] = "Estorno - Tributo: " + drTributo["DsTributo"] + ", Banco: " + cdBanco + ", Agência: " + cdAgencia +
                                                                                                        ", Conta Corrente: " + nuContacorrente + ", Valor Anulação: " + vlEstorno.ToString("#,##0.00") + ";";

                                                                drLog["Status"] = "Sucesso";
                                                                dtLog.Rows.Add(drLog);
                                                                #endregion
                                                            }
                                                            else
                                                            {
                                                                #region Grava Log
                                                                drLog = dtLog.NewRow();
                                                                drLog["Descricao"] = "Estorno já lançado - Tributo: " + drTributo["DsTributo"] + ", Banco: " + cdBanco + ", Agência: " + cdAgencia +
                                                                                                        ", Conta Corrente: " + nuContacorrente + ", Valor Anulação: " + vlEstorno.ToString("#,##0.00") + ";";

                                                                drLog["Status"] = "Analisar";
                                                                dtLog.Rows.Add(drLog);
                                                                #endregion
                                                            }

                                                        }
                                                        else
                                                        {
                                                            #region Grava Log
                                                            // Guides exist for these keys, but none has enough
                                                            // remaining balance for this reversal.
                                                            drLog = dtLog.NewRow();
                                                            drLog["Descricao"] = "Lanc. Recolhimento sem saldo a anular(Estorno) - Tributo: " + drTributo["DsTributo"] + ", Banco: " + cdBanco + ", Agência: " + cdAgencia +
                                                                                                    ", Conta Corrente: " + nuContacorrente + ", Valor Anulação: " + vlEstorno.ToString("#,##0.00") + ";";

                                                            drLog["Status"] = "Analisar";
                                                            dtLog.Rows.Add(drLog);
                                                            #endregion
                                                        }
                                                    }
                                                    else
                                                    {
                                                        #region Grava Log
                                                        drLog = dtLog.NewRow();
                                                        drLog["Descricao"] = "Lanc. Recolhimento não encontrado(Estorno) - Tributo: " + drTributo["DsTributo"] + ", Banco: " + cdBanco + ", Agência: " + cdAgencia +
                                                                                                ", Conta Corrente: " + nuContacorrente + ", Valor Anulação: " + vlEstorno.ToString("#,##0.00") + ";";

                                                        drLog["Status"] = "Falha";
                                                        dtLog.Rows.Add(drLog);
                                                        #endregion
                                                    }

                                                }
                                                else
                                                {
                                                    #region Grava Log - Estorno não está em uma data válida (chamado 4463)
                                                    drLog = dtLog.NewRow();
                                                    drLog["Descricao"] = "Estorno com data inválida - Tributo: " + drTributo["DsTributo"] + ", Banco: " + cdBanco + ", Agência: " + cdAgencia +
                                                                                            ", Conta Corrente: " + nuContacorrente + ", Valor Anulação: " + vlEstorno.ToString("#,##0.00") + ";";

                                                    drLog["Status"] = "Falha";
                                                    dtLog.Rows.Add(drLog);
                                                    #endregion
                                                }
                                            }
                                            else
                                            {
                                                #region Chamado 4463 - Mês já encerrado
                                                drLog = dtLog.NewRow();
                                                drLog["Descricao"] = "Estorno em mês encerrado - Tributo: " + drTributo["DsTributo"] + ", Banco: " + cdBanco + ", Agência: " + cdAgencia +
                                                                                        ", Conta Corrente: " + nuContacorrente + ", Valor Anulação: " + vlEstorno.ToString("#,##0.00") + ";";

                                                drLog["Status"] = "Falha";
                                                dtLog.Rows.Add(drLog);
                                                #endregion
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // A missing tax or mapping skips every collection and reversal of this
                            // launch.
                            drLog = dtLog.NewRow();
                            drLog["Descricao"] = "Receita Configurada";
                            drLog["Status"] = "Falha";
                            dtLog.Rows.Add(drLog);
                        }
                    }
                    else
                    {
                        // A launch for another CNPJ is not imported, only logged.
                        DataRow drLog = dtLog.NewRow();
                        drLog["Descricao"] = "CNPJ Arquivo = CNPJ da Base";
                        drLog["Status"] = "Falha";
                        dtLog.Rows.Add(drLog);
                    }
                }
                #endregion
                
                // One commit covers every guide, annulment and tax registration of the file. An
                // exception before this point skips FinalizarTransacao and is rethrown to the
                // caller.
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                D.FecharConexao();
            }

            return dtLog;
        }
        #endregion

        #region Calcular percentual da fonte
        /// <summary>
        /// Builds item rows for this object's current revenue item by splitting VlGuia across the
        /// planned-revenue rows by their nu_percExecucao percentages. Each share is rounded to
        /// cents, and the rounding remainder goes to the last row. flAnulacao switches between
        /// guide item columns (vl_recolhimento) and annulment item columns (vl_anulacao).
        /// </summary>
        private DataTable CalcularPercentualFonte(DataTable DtReceitaPrevista, bool flAnulacao)
        {
            DataTable dtItem = new DataTable();
            if (!flAnulacao)
            {
                dtItem.TableName = "item_guia_recolhimento";
                dtItem.Columns.Add("sq_guiaRecolhimento");
                dtItem.Columns.Add("vl_recolhimento");
            }
            else
            {
                dtItem.TableName = "item_anulacao_receita";
                dtItem.Columns.Add("sq_anulacaorec");
                dtItem.Columns.Add("vl_anulacao");
            }
            dtItem.Columns.Add("cd_itemReceita");
            dtItem.Columns.Add("cd_fonteRecurso");
            dtItem.Columns.Add("sg_uf");
            dtItem.Columns.Add("nu_cnpj");
            dtItem.Columns.Add("dt_ano");

            // Rows are sorted ascending by percentage, so the largest share comes last and absorbs
            // the remainder. With no matching rows, the table comes back empty.
            DataRow[] drReceita = DtReceitaPrevista.Select("cd_itemReceita = '" + this.cdItemreceita + "'", "nu_percExecucao");
            double nuPerc, vlRecalculado = 0, vlItem;

            for (int z = 0; z < drReceita.Length; z++)
            {
                DataRow drItem = dtItem.NewRow();

                drItem["cd_itemReceita"] = this.cdItemreceita;
                drItem["sg_uf"] = drReceita[z]["sg_uf"];
                drItem["cd_fonteRecurso"] = drReceita[z]["cd_fonteRecurso"];
                drItem["nu_cnpj"] = this.nuCnpj;
                drItem["dt_ano"] = this.dtAno;
                nuPerc = double.Parse(drReceita[z]["nu_percExecucao"].ToString());

                // Example: VlGuia 10.00 with percentages 33.33, 33.33 and 33.34 gives 3.33, 3.33
                // and 3.33 after rounding, a total of 9.99. A null VlGuia throws at the cast.
                vlItem = Math.Round((double)this.VlGuia * nuPerc / 100, 2);
                vlRecalculado += vlItem;

                // On the last row the difference is added, so the example's last item becomes 3.34
                // and the items sum to 10.00, within double precision.
                if (z == drReceita.Length - 1 && vlRecalculado != (double)this.VlGuia)
                {
                    vlItem += (double)this.VlGuia - vlRecalculado;
                }

                if (!flAnulacao)
                {
                    drItem["vl_recolhimento"] = vlItem;
                    drItem["sq_guiaRecolhimento"] = this.sqGuiarecolhimento;
                }
                else
                {
                    drItem["vl_anulacao"] = vlItem;
                    drItem["sq_anulacaorec"] = this.sqGuiarecolhimento;
                }

                // Zero shares, such as that of a 0% source, are left out. The check runs after the
                // remainder adjustment, so a last row that the adjustment brings to zero is
                // dropped too.
                if (vlItem != 0)
                    dtItem.Rows.Add(drItem);
            }
            return dtItem;

        }

        #endregion


        #region public void InserirCompleto()

        /// <summary>
        ///  Insere o gerar processo + insere o recolhimento + insere os itens do recolhimento
        /// </summary>
        public void InserirCompleto()
        {
            // Generates a process number, inserts the guide and then its items in one transaction,
            // and logs the inclusion. Unlike Inserir it fires no events and replaces any
            // NuProcesso already set.
            clsAcessoDados d = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusTauro);
            try
            {
                d.IniciarTransacao();

                d.Parametros.Clear();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, this.dtEmissao);
                d._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "Recolhimento");
                // The number comes from dbo.pd_Contabilidade_GerarNumeroDocumento for the CNPJ,
                // year and emission date, the same way GravarRecolhimento numbers inclusions.
                this.nuProcesso = d._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                d.Parametros.Clear();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                d._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                d._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                d._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                d._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                d._ixvivexAddParametro("@vl_guia", SqlDbType.Float, this.vlGuia);
                d._ixvivexAddParametro("@vl_deducao", SqlDbType.Float, this.vlDeducao);
                d._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                d._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                d._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                d._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                d._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, this.sqCreditoareceber);
                d._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, this.sqItemcreditoareceber);
                d._ixvivexAddParametro("@dt_anoCredito", SqlDbType.VarChar, this.dtAnocredito);
                d._ixvivexAddParametro("@tp_aplicacao", SqlDbType.VarChar, this.tpAplicacao);
                d._ixvivexAddParametro("@tp_arrecadacaotributo", SqlDbType.TinyInt, this.tpArrecadacaotributo);
                // The output sequence is added last here. Stored-procedure parameters are matched
                // by name, so its position differs from Inserir without effect.
                d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, ParameterDirection.Output);
                d.Parametros["@sq_guiarecolhimento"].Size = 4;
                d._ixvivexExecProcedure("dbo.pi_Guia_recolhimento");
                // Read before the item loop, because every item is written under this new
                // sequence.
                this.sqGuiarecolhimento = Convert.ToInt32(d.Parametros["@sq_guiarecolhimento"].Value.ToString());

                //Insere os itens do recolhimento
                if (this.itemguiarecolhimento != null)
                {
                    for (int i = 0; i < this.itemguiarecolhimento.Rows.Count; i++)
                    {
                        d.Parametros.Clear();
                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        d._ixvivexAddParametro("@sq_guiarecolhimento", SqlDbType.Int, this.sqGuiarecolhimento);
                        d._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.itemguiarecolhimento.Rows[i]["cd_itemreceita"]);
                        d._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.itemguiarecolhimento.Rows[i]["sg_uf"]);
                        d._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.itemguiarecolhimento.Rows[i]["cd_fonterecurso"]);
                        d._ixvivexAddParametro("@vl_recolhimento", SqlDbType.Float, this.itemguiarecolhimento.Rows[i]["vl_recolhimento"]);
                        d._ixvivexExecProcedure("dbo.pi_guia_recolhimento_item_guia_recolhimento");
                    }
                }
                // Here the log is written before FinalizarTransacao, the reverse of Inserir's
                // order.
                GravarLogEvento(Evento.DominusSis_Inclusao);

                d.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }
        #endregion
    }
}
