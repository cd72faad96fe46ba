/*
 * Maps one record, keyed by nu_cnpj, dt_ano and sq_liquidacao, plus nine optional child
 * DataTables, onto SQL Server stored procedures reached through clsAcessoDados. Instance methods
 * build a parameter list from the object's fields or from child rows and call one procedure per
 * row. Writes that touch several procedures open a transaction on one clsAcessoDados, finish it
 * only after every call succeeds, and then write a log entry through Log. The getXxx readers load
 * a child table and store it in CacheDataTable.Instance under the table name. Atualizar later
 * compares that cached copy with the edited table to decide which rows go to the pe_, pa_ and pi_
 * procedures, so the matching reader must run before Atualizar for each child table it should
 * update. Static methods run searches and lookups on a new clsAcessoDados, using a Hashtable of
 * parameter names and values.
 */
using System;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds the header values in private fields behind trimming setters and the child rows in
    /// DataTables. Every database method reads these fields at call time, so they must be set
    /// before the call. Inserir and InserirCompleto write the new sq_liquidacao back into the
    /// object, so later calls on the same instance address the new record.
    /// </summary>
    public class LiquidacaoEmpenho
    {

        /// <summary>
        /// Signature for handlers raised inside an open transaction. The first argument is the
        /// clsAcessoDados the write is using, so a handler can run its own procedures in that same
        /// transaction. The second argument is the object being written.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LiquidacaoEmpenho l);

        /// <summary>
        /// Same shape as AntesDeInserir. Inserir raises it after every child row has been sent but
        /// before FinalizarTransacao, so work a handler does on the first argument is finished
        /// together with the record, and an exception from the handler skips the commit.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LiquidacaoEmpenho l);

        /// <summary>
        /// Lists the three key column names in the same order as the three properties marked with
        /// PrimaryKeyAttribute. The methods below pass the key as the separate nuCnpj, dtAno and
        /// sqLiquidacao fields.
        /// </summary>
        private string[] keysName = new string[3] { "nu_cnpj", "dt_ano", "sq_liquidacao" };

        /// <summary>
        /// Optional shared clsAcessoDados. When null, each instance method creates its own. When
        /// set, every instance write and most instance readers run on it, which lets several
        /// objects' writes share one transaction, as AtualizarCompleto does with
        /// IntegracaoRhResumoFolhaLiquidacao. The write methods call FecharConexao on it in their
        /// finally blocks, even when the caller supplied it.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private String nuCnpj = null;

        /// <summary>
        /// Second key part, held as text and sent as VarChar. The setter trims it, so " X " and "X"
        /// select the same record.
        /// </summary>
        private String dtAno = null;

        private Int32 sqLiquidacao = 0;

        /// <summary>
        /// InserirCompleto replaces this with the number returned by
        /// dbo.pd_Contabilidade_GerarNumeroDocumento. It writes the field directly, so the trimming
        /// in NuProcesso's setter is not applied to that value.
        /// </summary>
        private String nuProcesso = null;

        private String tpDocumento = null;

        private DateTime? dtLiquidacao = null;

        private Int32? sqEmpenho = null;

        private String dsObservacao = null;

        private String cdIncorporacaodebito = null;

        private String cdIncorporacaocredito = null;

        private Int32? cdEventopcasp = null;

        private Int32? cdSubeventopcasp = null;

        private String dtAnomes = null;

        /// <summary>
        /// Together with sqProcesso and sqFilapagamento, this goes to the header procedures. In
        /// ExcluirCompleto these three are the only non-key values sent to
        /// dbo.pd_Contabilidade_ExcluirLiquidacaoEmpenho.
        /// </summary>
        private String nuCnpjfila = null;

        private Int32? sqProcesso = null;

        private Int32? sqFilapagamento = null;

        /// <summary>
        /// Amounts are held as Double? and sent as SqlDbType.Float. vlLiquidacao reaches every
        /// header write. vlRetido, dsJustificativa, sqContasapagar and dtAnocontasapagar are sent
        /// only by Inserir and Atualizar.
        /// </summary>
        private Double? vlLiquidacao = null;

        private Double? vlRetido = null;

        private String dsJustificativa = null;

        private Int32? sqContasapagar = null;

        private String dtAnocontasapagar = null;

        /// <summary>
        /// Each child table is optional. Null skips that child in every write. A non-null empty
        /// table sends no rows, but in AtualizarCompleto it still triggers the parent-keyed pe_
        /// call for that child.
        /// </summary>
        private DataTable bilhetepassagem;

        private DataTable diaria;

        private DataTable docdiverso;

        /// <summary>
        /// Rows need the columns cd_eventopcasp, cd_subeventopcasp, cd_contadebitada,
        /// cd_contacreditada and vl_evento. A missing column makes the DataRow indexer throw, which
        /// aborts the whole write before FinalizarTransacao.
        /// </summary>
        private DataTable eventoliquidacao;

        private DataTable folhapag;

        private DataTable notafiscal;

        private DataTable recibo;

        private DataTable repasserecurso;

        private DataTable retencaoliquidacao;

        /// <summary>
        /// Setting this before a write makes that write reuse the caller's clsAcessoDados and
        /// transaction instead of opening its own. See acessoDados for the closing behaviour.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// The three properties marked PrimaryKeyAttribute form the record key. They match the
        /// first three entries of every CollectionKey declared on the child tables.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public String NuCnpj
        {
            get { return nuCnpj; }
            // Setter rule used by every string property. Null or "" is stored as null, and
            // anything else is trimmed. So " 12 " becomes "12", while a whitespace-only "   "
            // becomes "" rather than null.
            set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public String DtAno
        {
            get { return dtAno; }
            set { dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// Neither trimmed nor nullable. Set it before using the readers, Atualizar,
        /// AlterarProcesso or the delete methods, since each of them sends it as the third key
        /// part.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public Int32 SqLiquidacao
        {
            get { return sqLiquidacao; }
            set { sqLiquidacao = value; }
        }
        public String NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public String TpDocumento
        {
            get { return tpDocumento; }
            set { tpDocumento = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public DateTime? DtLiquidacao
        {
            get { return dtLiquidacao; }
            set { dtLiquidacao = value; }
        }
        public Int32? SqEmpenho
        {
            get { return sqEmpenho; }
            set { sqEmpenho = value; }
        }
        public String DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public String CdIncorporacaodebito
        {
            get { return cdIncorporacaodebito; }
            set { cdIncorporacaodebito = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public String CdIncorporacaocredito
        {
            get { return cdIncorporacaocredito; }
            set { cdIncorporacaocredito = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public Int32? CdEventopcasp
        {
            get { return cdEventopcasp; }
            set { cdEventopcasp = value; }
        }
        public Int32? CdSubeventopcasp
        {
            get { return cdSubeventopcasp; }
            set { cdSubeventopcasp = value; }
        }
        public String DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public String NuCnpjfila
        {
            get { return nuCnpjfila; }
            set { nuCnpjfila = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public Int32? SqProcesso
        {
            get { return sqProcesso; }
            set { sqProcesso = value; }
        }
        public Int32? SqFilapagamento
        {
            get { return sqFilapagamento; }
            set { sqFilapagamento = value; }
        }
        public Double? VlLiquidacao
        {
            get { return vlLiquidacao; }
            set { vlLiquidacao = value; }
        }
        public Double? VlRetido
        {
            get { return vlRetido; }
            set { vlRetido = value; }
        }

        public String DsJustificativa
        {
            get { return dsJustificativa; }
            set { dsJustificativa = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public Int32? SqContasapagar
        {
            get { return sqContasapagar; }
            set { sqContasapagar = value; }
        }

        public String DtAnocontasapagar
        {
            get { return dtAnocontasapagar; }
            set { dtAnocontasapagar = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// TableName is the name the matching reader uses for the table and its cache entry.
        /// CollectionKey lists the parent key plus the child sequence column. Those same four
        /// columns, here ending in sq_bilhete, are what Atualizar passes to the pe_ procedure for a
        /// removed row.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "bilhete_passagem", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_bilhete" })]
        public DataTable BilhetePassagem
        {
            get { return bilhetepassagem; }
            set { bilhetepassagem = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "diaria", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_diaria" })]
        public DataTable Diaria
        {
            get { return diaria; }
            set { diaria = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "doc_diverso", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_documento" })]
        public DataTable DocDiverso
        {
            get { return docdiverso; }
            set { docdiverso = value; }
        }

        /// <summary>
        /// The key column is written sq_eventoLiq here, while Atualizar reads sq_eventoliq from
        /// rows. DataTable column lookup by name falls back to a case-insensitive match when there
        /// is no exact one, so both reach the same column.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "evento_liquidacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_eventoLiq" })]
        public DataTable EventoLiquidacao
        {
            get { return eventoliquidacao; }
            set { eventoliquidacao = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "folha_pag", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_folha" })]
        public DataTable FolhaPag
        {
            get { return folhapag; }
            set { folhapag = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "nota_fiscal", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_notaFiscal" })]
        public DataTable NotaFiscal
        {
            get { return notafiscal; }
            set { notafiscal = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "recibo", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_recibo" })]
        public DataTable Recibo
        {
            get { return recibo; }
            set { recibo = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "repasse_recurso", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_repasse" })]
        public DataTable RepasseRecurso
        {
            get { return repasserecurso; }
            set { repasserecurso = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute(TableName = "retencao_liquidacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_liquidacao", "sq_retencaoLiq" })]
        public DataTable RetencaoLiquidacao
        {
            get { return retencaoliquidacao; }
            set { retencaoliquidacao = value; }
        }

        /// <summary>
        /// Each read runs dbo.pd_LiquidacaoPaga through getValorPago on a new clsAcessoDados, so
        /// reading it in a loop or binding it repeatedly costs a database call every time. The
        /// lookup uses sqEmpenho as well as the key.
        /// </summary>
        public decimal VlPago
        {
            get { return getValorPago(); }
        }

        /// <summary>
        /// Optional rows for IntegracaoRhResumoFolhaLiquidacao. When non-null, InserirCompleto and
        /// AtualizarCompleto read dt_anoMes, sq_evento, sq_tipoFolha, sq_regimeFolha and nu_cpfFunc
        /// from each row. The three sq_ columns go through Convert.ToInt32, which throws on DBNull
        /// and aborts the write.
        /// </summary>
        public DataTable DtEventoFinanceiroRH
        {
            get;
            set;
        }

        /// <summary>
        /// AntesDeInserir is raised by Inserir, InserirCompleto and AlterarProcesso;
        /// DepoisDeInserir only by Inserir. Both are raised after IniciarTransacao, so handlers
        /// share the open transaction. The null checks allow the events to have no subscribers.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Creates a Log bound to this object and records the event. The write methods call it only
        /// after FinalizarTransacao, so an exception here still reaches the caller after the data
        /// is committed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }


        /// <summary>
        /// Writes the header through dbo.pi_Liquidacao_empenho and takes the new sq_liquidacao from
        /// its output parameter. It then sends each row of every non-null child table to that
        /// child's pi_ procedure, all in one transaction. The order matters: child rows need the
        /// new key, and DepoisDeInserir runs last so its work is committed with the rest.
        /// </summary>
        public void Inserir()
        {
            // Uses the shared AcessoDados when it is set. Otherwise it opens a new SQL Server
            // clsAcessoDados for this call only.
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                // The transaction starts before AntesDeInserir is raised, so a handler's writes
                // are committed together with the record, or not at all.
                banco.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(banco, this);

                // Clears whatever a handler left on banco, so the header call carries only the
                // parameters added below.
                banco.Parametros.Clear();
                // Output parameter: the procedure supplies the generated sequence. Any value
                // SqLiquidacao held before this call is not sent.
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, ParameterDirection.Output);
                // Size 4 is the byte width of an Int.
                banco.Parametros["@sq_liquidacao"].Size = 4;
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                banco._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                banco._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, this.tpDocumento);
                banco._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, this.dtLiquidacao);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                banco._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                banco._ixvivexAddParametro("@cd_incorporacaodebito", SqlDbType.VarChar, this.cdIncorporacaodebito);
                banco._ixvivexAddParametro("@cd_incorporacaocredito", SqlDbType.VarChar, this.cdIncorporacaocredito);
                banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.cdEventopcasp);
                banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.cdSubeventopcasp);
                banco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                banco._ixvivexAddParametro("@nu_cnpjfila", SqlDbType.VarChar, this.nuCnpjfila);
                banco._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                banco._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, this.sqFilapagamento);
                banco._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, this.vlLiquidacao);
                banco._ixvivexAddParametro("@vl_retido", SqlDbType.Float, this.vlRetido);
                banco._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, this.dsJustificativa);
                banco._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                banco._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, this.dtAnocontasapagar);
                // Every header field is sent, including the four that AtualizarCompleto and
                // InserirCompleto leave out: vl_retido, ds_justificativa, sq_contasapagar and
                // dt_anocontasapagar.
                banco._ixvivexExecProcedure("dbo.pi_Liquidacao_empenho");
                // Reads the output after the call: a returned 57 becomes "57" and then 57. Every
                // child call below uses this value, so this line must run before the first child
                // loop. A DBNull output gives "", which makes Convert.ToInt32 throw.
                this.sqLiquidacao = Convert.ToInt32(banco.Parametros["@sq_liquidacao"].Value.ToString());

                // A null table is skipped. A table with 3 rows produces 3 calls, each built from a
                // freshly cleared parameter list.
                if (bilhetepassagem != null)
                {
                    for (int i = 0; i < bilhetepassagem.Rows.Count; i++)
                    {
                        // Parameters accumulate on banco across calls, so each row starts from an
                        // empty list. Without the clear, the header's parameters or the previous
                        // row's parameters would be sent again.
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        // The key parts come from the object, not from the row, so any nu_cnpj,
                        // dt_ano or sq_liquidacao already present in the row is ignored.
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nu_bilhete"]);
                        banco._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nu_cpfbeneficiario"]);
                        banco._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nm_beneficiario"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_chegada"]);
                        banco._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, bilhetepassagem.Rows[i]["vl_bilhete"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_bilhete_passagem");
                    }
                }

                // Diaria rows need nu_cpffunc, nu_matricula, nm_destinoviagem, dt_saida,
                // dt_retorno, qt_diaria and vl_diaria. Any extra columns in the table are not
                // sent.
                if (diaria != null)
                {
                    for (int i = 0; i < diaria.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diaria.Rows[i]["nu_cpffunc"]);
                        banco._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diaria.Rows[i]["nu_matricula"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diaria.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diaria.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, diaria.Rows[i]["dt_retorno"]);
                        // qt_diaria is the only child value sent as SqlDbType.Real. Every other
                        // numeric amount in this class goes as Float.
                        banco._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diaria.Rows[i]["qt_diaria"]);
                        banco._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diaria.Rows[i]["vl_diaria"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_diaria");
                    }

                }

                // No child sequence such as sq_documento is sent on insert. Atualizar uses that
                // column only for removed and changed rows.
                if (docdiverso != null)
                {
                    for (int i = 0; i < docdiverso.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, docdiverso.Rows[i]["nu_documento"]);
                        banco._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, docdiverso.Rows[i]["nm_documento"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, docdiverso.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_documento", SqlDbType.Float, docdiverso.Rows[i]["vl_documento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_doc_diverso");
                    }
                }

                // Event rows are sent exactly as given. Inserir does not run
                // dbo.pd_Contabilidade_RecalcularEventosLiquidacao; only AtualizarCompleto and
                // RecalcularEventosLiquidacao call it.
                if (eventoliquidacao != null)
                {
                    for (int i = 0; i < eventoliquidacao.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, eventoliquidacao.Rows[i]["cd_eventopcasp"]);
                        banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, eventoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        banco._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, eventoliquidacao.Rows[i]["cd_contadebitada"]);
                        banco._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, eventoliquidacao.Rows[i]["cd_contacreditada"]);
                        banco._ixvivexAddParametro("@vl_evento", SqlDbType.Float, eventoliquidacao.Rows[i]["vl_evento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_evento_liquidacao");
                    }
                }

                // dt_anoreferencia and dt_mesreferencia are sent as VarChar. No date parsing
                // happens here, so each cell goes as whatever it holds.
                if (folhapag != null)
                {
                    for (int i = 0; i < folhapag.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, folhapag.Rows[i]["dt_anoreferencia"]);
                        banco._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, folhapag.Rows[i]["dt_mesreferencia"]);
                        banco._ixvivexAddParametro("@vl_folha", SqlDbType.Float, folhapag.Rows[i]["vl_folha"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_folha_pag");
                    }
                }

                // dt_emissao and dt_validade both go as DateTime. Cells are not converted here, so
                // the table's column types decide what reaches the procedure.
                if (notafiscal != null)
                {
                    for (int i = 0; i < notafiscal.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, notafiscal.Rows[i]["nu_notafiscal"]);
                        banco._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, notafiscal.Rows[i]["nu_serie"]);
                        banco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, notafiscal.Rows[i]["sg_uf"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, notafiscal.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, notafiscal.Rows[i]["vl_notafiscal"]);
                        banco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, notafiscal.Rows[i]["dt_validade"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_nota_fiscal");
                    }
                }

                // Receipt rows carry only nu_recibo, dt_emissao and vl_recibo besides the parent
                // key taken from the object.
                if (recibo != null)
                {
                    for (int i = 0; i < recibo.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, recibo.Rows[i]["nu_recibo"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, recibo.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, recibo.Rows[i]["vl_recibo"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_recibo");
                    }

                }

                // Bank, branch and account values are sent as VarChar. Leading zeros kept in those
                // cells are passed through untouched.
                if (repasserecurso != null)
                {
                    for (int i = 0; i < repasserecurso.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, repasserecurso.Rows[i]["cd_banco"]);
                        banco._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, repasserecurso.Rows[i]["cd_agencia"]);
                        banco._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, repasserecurso.Rows[i]["nu_contacorrente"]);
                        banco._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, repasserecurso.Rows[i]["vl_repasse"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_repasse_recurso");
                    }
                }

                // Only the account code and amount are sent per row. The sq_retencaoLiq column
                // listed in CollectionKey is not passed on insert.
                if (retencaoliquidacao != null)
                {
                    for (int i = 0; i < retencaoliquidacao.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaoliquidacao.Rows[i]["cd_contacontabil"]);
                        banco._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaoliquidacao.Rows[i]["vl_retencao"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_retencao_liquidacao");
                    }
                }

                // Runs after every child table, still inside the transaction. Work the handler
                // does on banco is committed with the record, and an exception here skips the
                // commit.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(banco, this);

                // Reached only when the header, every child row and both handlers succeeded. Any
                // exception jumps to the catch, and this commit is skipped.
                banco.FinalizarTransacao();

                // Logged after the commit, so a logging failure is reported as an error even
                // though the record is already saved.
                this.GravarLogEvento(Evento.Insercao);

            }
            catch (Exception ex)
            {
                // Rewraps every failure as a plain Exception carrying only the message. Callers
                // cannot catch SqlException by type, and the original inner exception and stack
                // trace are not attached.
                throw new Exception(ex.Message);
            }
            finally
            {
                // FecharConexao runs on success and failure alike, including on a clsAcessoDados
                // supplied through AcessoDados.
                banco.FecharConexao();
            }
            return;
        }

        /// <summary>
        /// Updates the header through dbo.pa_Liquidacao_empenho. Then, for each non-null child
        /// table, it compares the cached copy from the matching reader with the current table and
        /// sends removed rows to pe_, changed rows to pa_ and new rows to pi_, all in one
        /// transaction. It relies on CacheDataTable holding the last loaded version of each child
        /// table, so the reader for a table should run before that table is edited and saved here.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                banco.IniciarTransacao();
                // Unlike Inserir, sq_liquidacao is an input here: the object's current key selects
                // the record to update. Neither AntesDeInserir nor DepoisDeInserir is raised by
                // this method.
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, this.sqLiquidacao);
                banco._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                banco._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, this.tpDocumento);
                banco._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, this.dtLiquidacao);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                banco._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                banco._ixvivexAddParametro("@cd_incorporacaodebito", SqlDbType.VarChar, this.cdIncorporacaodebito);
                banco._ixvivexAddParametro("@cd_incorporacaocredito", SqlDbType.VarChar, this.cdIncorporacaocredito);
                banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, this.cdEventopcasp);
                banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, this.cdSubeventopcasp);
                banco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                banco._ixvivexAddParametro("@nu_cnpjfila", SqlDbType.VarChar, this.nuCnpjfila);
                banco._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                banco._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, this.sqFilapagamento);
                banco._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, this.vlLiquidacao);
                banco._ixvivexAddParametro("@vl_retido", SqlDbType.Float, this.vlRetido);
                banco._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, this.dsJustificativa);
                banco._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                banco._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, this.dtAnocontasapagar);
                // Sends the same 21 header values Inserir sends, with the key as input instead of
                // output.
                banco._ixvivexExecProcedure("dbo.pa_Liquidacao_empenho");
                if (bilhetepassagem != null)
                {
                    // The baseline is whatever the last reader stored under "bilhete_passagem".
                    // The type argument is LiquidacaoEmpenho, the class that declares this table's
                    // CollectionKey. The result splits the rows into RemovedRows, ChangedRows and
                    // InsertedRows.
                    DifferenceTable diferenciaBilhetepassagem = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("bilhete_passagem"), bilhetepassagem);
                    // Removed rows are processed first, and their key is read from the row itself
                    // using all four CollectionKey columns. One dropped row produces one pe_ call
                    // carrying its sq_bilhete.
                    for (int i = 0; i < diferenciaBilhetepassagem.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaBilhetepassagem.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaBilhetepassagem.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaBilhetepassagem.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_bilhete", SqlDbType.Int, diferenciaBilhetepassagem.RemovedRows.Rows[i]["sq_bilhete"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_bilhete_passagem");
                    }
                    // Changed rows also take their key from the row, including sq_bilhete. The
                    // stored child sequence therefore picks which existing row receives the new
                    // values, and every column is resent, not only the cells that differ.
                    for (int i = 0; i < diferenciaBilhetepassagem.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaBilhetepassagem.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaBilhetepassagem.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaBilhetepassagem.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_bilhete", SqlDbType.Int, diferenciaBilhetepassagem.ChangedRows.Rows[i]["sq_bilhete"]);
                        banco._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, diferenciaBilhetepassagem.ChangedRows.Rows[i]["nu_bilhete"]);
                        banco._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, diferenciaBilhetepassagem.ChangedRows.Rows[i]["nu_cpfbeneficiario"]);
                        banco._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, diferenciaBilhetepassagem.ChangedRows.Rows[i]["nm_beneficiario"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaBilhetepassagem.ChangedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diferenciaBilhetepassagem.ChangedRows.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diferenciaBilhetepassagem.ChangedRows.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, diferenciaBilhetepassagem.ChangedRows.Rows[i]["dt_chegada"]);
                        banco._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, diferenciaBilhetepassagem.ChangedRows.Rows[i]["vl_bilhete"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_bilhete_passagem");
                    }
                    // New rows have no child sequence yet. Only the parent key from the object's
                    // fields plus the row values are sent, the same call Inserir makes.
                    for (int i = 0; i < diferenciaBilhetepassagem.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, diferenciaBilhetepassagem.InsertedRows.Rows[i]["nu_bilhete"]);
                        banco._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, diferenciaBilhetepassagem.InsertedRows.Rows[i]["nu_cpfbeneficiario"]);
                        banco._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, diferenciaBilhetepassagem.InsertedRows.Rows[i]["nm_beneficiario"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaBilhetepassagem.InsertedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diferenciaBilhetepassagem.InsertedRows.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diferenciaBilhetepassagem.InsertedRows.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, diferenciaBilhetepassagem.InsertedRows.Rows[i]["dt_chegada"]);
                        banco._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, diferenciaBilhetepassagem.InsertedRows.Rows[i]["vl_bilhete"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_bilhete_passagem");
                    }
                }

                if (diaria != null)
                {
                    // Same three-pass pattern for diaria, keyed by sq_diaria. If neither getDiaria
                    // nor getDiariaCompleto ran for this record, the baseline is whatever
                    // CacheDataTable holds under "diaria", possibly loaded for a different record.
                    DifferenceTable diferenciaDiaria = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("diaria"), diaria);
                    for (int i = 0; i < diferenciaDiaria.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaDiaria.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaDiaria.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaDiaria.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_diaria", SqlDbType.Int, diferenciaDiaria.RemovedRows.Rows[i]["sq_diaria"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_diaria");
                    }
                    for (int i = 0; i < diferenciaDiaria.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaDiaria.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaDiaria.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaDiaria.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_diaria", SqlDbType.Int, diferenciaDiaria.ChangedRows.Rows[i]["sq_diaria"]);
                        banco._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diferenciaDiaria.ChangedRows.Rows[i]["nu_cpffunc"]);
                        banco._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diferenciaDiaria.ChangedRows.Rows[i]["nu_matricula"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diferenciaDiaria.ChangedRows.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diferenciaDiaria.ChangedRows.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, diferenciaDiaria.ChangedRows.Rows[i]["dt_retorno"]);
                        banco._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diferenciaDiaria.ChangedRows.Rows[i]["qt_diaria"]);
                        banco._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diferenciaDiaria.ChangedRows.Rows[i]["vl_diaria"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_diaria");
                    }
                    for (int i = 0; i < diferenciaDiaria.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diferenciaDiaria.InsertedRows.Rows[i]["nu_cpffunc"]);
                        banco._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diferenciaDiaria.InsertedRows.Rows[i]["nu_matricula"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diferenciaDiaria.InsertedRows.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diferenciaDiaria.InsertedRows.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, diferenciaDiaria.InsertedRows.Rows[i]["dt_retorno"]);
                        banco._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diferenciaDiaria.InsertedRows.Rows[i]["qt_diaria"]);
                        banco._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diferenciaDiaria.InsertedRows.Rows[i]["vl_diaria"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_diaria");
                    }
                }

                if (docdiverso != null)
                {
                    // doc_diverso rows are keyed by sq_documento. The cache name here must stay
                    // equal to the TableName set in getDocDiverso, because that string is the only
                    // link between the reader and this comparison.
                    DifferenceTable diferenciaDocdiverso = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("doc_diverso"), docdiverso);
                    for (int i = 0; i < diferenciaDocdiverso.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaDocdiverso.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaDocdiverso.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaDocdiverso.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diferenciaDocdiverso.RemovedRows.Rows[i]["sq_documento"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_doc_diverso");
                    }
                    for (int i = 0; i < diferenciaDocdiverso.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaDocdiverso.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaDocdiverso.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaDocdiverso.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_documento", SqlDbType.Int, diferenciaDocdiverso.ChangedRows.Rows[i]["sq_documento"]);
                        banco._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diferenciaDocdiverso.ChangedRows.Rows[i]["nu_documento"]);
                        banco._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, diferenciaDocdiverso.ChangedRows.Rows[i]["nm_documento"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaDocdiverso.ChangedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diferenciaDocdiverso.ChangedRows.Rows[i]["vl_documento"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_doc_diverso");
                    }
                    for (int i = 0; i < diferenciaDocdiverso.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diferenciaDocdiverso.InsertedRows.Rows[i]["nu_documento"]);
                        banco._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, diferenciaDocdiverso.InsertedRows.Rows[i]["nm_documento"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaDocdiverso.InsertedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diferenciaDocdiverso.InsertedRows.Rows[i]["vl_documento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_doc_diverso");
                    }
                }

                if (eventoliquidacao != null)
                {
                    // evento_liquidacao uses sq_eventoliq as its child key. Both
                    // getEventoLiquidacao and getEventoLiquidacaoCompleto store under this name,
                    // so whichever ran last is the baseline.
                    DifferenceTable diferenciaEventoliquidacao = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("evento_liquidacao"), eventoliquidacao);
                    for (int i = 0; i < diferenciaEventoliquidacao.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaEventoliquidacao.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaEventoliquidacao.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaEventoliquidacao.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_eventoliq", SqlDbType.Int, diferenciaEventoliquidacao.RemovedRows.Rows[i]["sq_eventoliq"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_evento_liquidacao");
                    }
                    for (int i = 0; i < diferenciaEventoliquidacao.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaEventoliquidacao.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaEventoliquidacao.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaEventoliquidacao.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_eventoliq", SqlDbType.Int, diferenciaEventoliquidacao.ChangedRows.Rows[i]["sq_eventoliq"]);
                        banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diferenciaEventoliquidacao.ChangedRows.Rows[i]["cd_eventopcasp"]);
                        banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diferenciaEventoliquidacao.ChangedRows.Rows[i]["cd_subeventopcasp"]);
                        banco._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diferenciaEventoliquidacao.ChangedRows.Rows[i]["cd_contadebitada"]);
                        banco._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diferenciaEventoliquidacao.ChangedRows.Rows[i]["cd_contacreditada"]);
                        banco._ixvivexAddParametro("@vl_evento", SqlDbType.Float, diferenciaEventoliquidacao.ChangedRows.Rows[i]["vl_evento"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_evento_liquidacao");
                    }
                    for (int i = 0; i < diferenciaEventoliquidacao.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diferenciaEventoliquidacao.InsertedRows.Rows[i]["cd_eventopcasp"]);
                        banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diferenciaEventoliquidacao.InsertedRows.Rows[i]["cd_subeventopcasp"]);
                        banco._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diferenciaEventoliquidacao.InsertedRows.Rows[i]["cd_contadebitada"]);
                        banco._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diferenciaEventoliquidacao.InsertedRows.Rows[i]["cd_contacreditada"]);
                        banco._ixvivexAddParametro("@vl_evento", SqlDbType.Float, diferenciaEventoliquidacao.InsertedRows.Rows[i]["vl_evento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_evento_liquidacao");
                    }
                }

                if (folhapag != null)
                {
                    // folha_pag rows are keyed by sq_folha. Changed and inserted rows send the
                    // reference year and month as VarChar, just as Inserir does.
                    DifferenceTable diferenciaFolhapag = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("folha_pag"), folhapag);
                    for (int i = 0; i < diferenciaFolhapag.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaFolhapag.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaFolhapag.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaFolhapag.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_folha", SqlDbType.Int, diferenciaFolhapag.RemovedRows.Rows[i]["sq_folha"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_folha_pag");
                    }
                    for (int i = 0; i < diferenciaFolhapag.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaFolhapag.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaFolhapag.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaFolhapag.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_folha", SqlDbType.Int, diferenciaFolhapag.ChangedRows.Rows[i]["sq_folha"]);
                        banco._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, diferenciaFolhapag.ChangedRows.Rows[i]["dt_anoreferencia"]);
                        banco._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, diferenciaFolhapag.ChangedRows.Rows[i]["dt_mesreferencia"]);
                        banco._ixvivexAddParametro("@vl_folha", SqlDbType.Float, diferenciaFolhapag.ChangedRows.Rows[i]["vl_folha"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_folha_pag");
                    }
                    for (int i = 0; i < diferenciaFolhapag.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, diferenciaFolhapag.InsertedRows.Rows[i]["dt_anoreferencia"]);
                        banco._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, diferenciaFolhapag.InsertedRows.Rows[i]["dt_mesreferencia"]);
                        banco._ixvivexAddParametro("@vl_folha", SqlDbType.Float, diferenciaFolhapag.InsertedRows.Rows[i]["vl_folha"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_folha_pag");
                    }
                }

                if (notafiscal != null)
                {
                    // nota_fiscal rows are keyed by sq_notafiscal. A changed row resends all six
                    // value columns, including dt_validade, even when only one cell was edited.
                    DifferenceTable diferenciaNotafiscal = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("nota_fiscal"), notafiscal);
                    for (int i = 0; i < diferenciaNotafiscal.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaNotafiscal.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaNotafiscal.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaNotafiscal.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, diferenciaNotafiscal.RemovedRows.Rows[i]["sq_notafiscal"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_nota_fiscal");
                    }
                    for (int i = 0; i < diferenciaNotafiscal.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaNotafiscal.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaNotafiscal.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaNotafiscal.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, diferenciaNotafiscal.ChangedRows.Rows[i]["sq_notafiscal"]);
                        banco._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, diferenciaNotafiscal.ChangedRows.Rows[i]["nu_notafiscal"]);
                        banco._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, diferenciaNotafiscal.ChangedRows.Rows[i]["nu_serie"]);
                        banco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diferenciaNotafiscal.ChangedRows.Rows[i]["sg_uf"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaNotafiscal.ChangedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, diferenciaNotafiscal.ChangedRows.Rows[i]["vl_notafiscal"]);
                        banco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diferenciaNotafiscal.ChangedRows.Rows[i]["dt_validade"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_nota_fiscal");
                    }
                    for (int i = 0; i < diferenciaNotafiscal.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, diferenciaNotafiscal.InsertedRows.Rows[i]["nu_notafiscal"]);
                        banco._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, diferenciaNotafiscal.InsertedRows.Rows[i]["nu_serie"]);
                        banco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diferenciaNotafiscal.InsertedRows.Rows[i]["sg_uf"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaNotafiscal.InsertedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, diferenciaNotafiscal.InsertedRows.Rows[i]["vl_notafiscal"]);
                        banco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diferenciaNotafiscal.InsertedRows.Rows[i]["dt_validade"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_nota_fiscal");
                    }
                }

                if (recibo != null)
                {
                    // recibo rows are keyed by sq_recibo and follow the same order: removals, then
                    // changes, then inserts.
                    DifferenceTable diferenciaRecibo = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("recibo"), recibo);
                    for (int i = 0; i < diferenciaRecibo.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaRecibo.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaRecibo.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaRecibo.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_recibo", SqlDbType.Int, diferenciaRecibo.RemovedRows.Rows[i]["sq_recibo"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_recibo");
                    }
                    for (int i = 0; i < diferenciaRecibo.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaRecibo.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaRecibo.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaRecibo.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_recibo", SqlDbType.Int, diferenciaRecibo.ChangedRows.Rows[i]["sq_recibo"]);
                        banco._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, diferenciaRecibo.ChangedRows.Rows[i]["nu_recibo"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaRecibo.ChangedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, diferenciaRecibo.ChangedRows.Rows[i]["vl_recibo"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_recibo");
                    }
                    for (int i = 0; i < diferenciaRecibo.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, diferenciaRecibo.InsertedRows.Rows[i]["nu_recibo"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diferenciaRecibo.InsertedRows.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, diferenciaRecibo.InsertedRows.Rows[i]["vl_recibo"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_recibo");
                    }
                }


                if (repasserecurso != null)
                {
                    // repasse_recurso rows are keyed by sq_repasse. If the comparison reports, for
                    // example, one removed and two inserted rows, this block makes one pe_ call
                    // and two pi_ calls.
                    DifferenceTable diferenciaRepassserecurso = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("repasse_recurso"), repasserecurso);
                    for (int i = 0; i < diferenciaRepassserecurso.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaRepassserecurso.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaRepassserecurso.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaRepassserecurso.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_repasse", SqlDbType.Int, diferenciaRepassserecurso.RemovedRows.Rows[i]["sq_repasse"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_repasse_recurso");
                    }
                    for (int i = 0; i < diferenciaRepassserecurso.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaRepassserecurso.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaRepassserecurso.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaRepassserecurso.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_repasse", SqlDbType.Int, diferenciaRepassserecurso.ChangedRows.Rows[i]["sq_repasse"]);
                        banco._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diferenciaRepassserecurso.ChangedRows.Rows[i]["cd_banco"]);
                        banco._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diferenciaRepassserecurso.ChangedRows.Rows[i]["cd_agencia"]);
                        banco._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diferenciaRepassserecurso.ChangedRows.Rows[i]["nu_contacorrente"]);
                        banco._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, diferenciaRepassserecurso.ChangedRows.Rows[i]["vl_repasse"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_repasse_recurso");
                    }
                    for (int i = 0; i < diferenciaRepassserecurso.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diferenciaRepassserecurso.InsertedRows.Rows[i]["cd_banco"]);
                        banco._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diferenciaRepassserecurso.InsertedRows.Rows[i]["cd_agencia"]);
                        banco._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diferenciaRepassserecurso.InsertedRows.Rows[i]["nu_contacorrente"]);
                        banco._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, diferenciaRepassserecurso.InsertedRows.Rows[i]["vl_repasse"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_repasse_recurso");
                    }
                }

                if (retencaoliquidacao != null)
                {
                    // The retencao_liquidacao baseline may come from getRetencaoLiquidacao or from
                    // getRetencaoLiquidacaoCompleto, which share this cache name and differ in
                    // procedure and columns.
                    DifferenceTable diferenciaRetencaoLiquidacao = DifferenceTable.Compare<LiquidacaoEmpenho>(CacheDataTable.Instance.getCacheTable("retencao_liquidacao"), retencaoliquidacao);
                    for (int i = 0; i < diferenciaRetencaoLiquidacao.RemovedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaRetencaoLiquidacao.RemovedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaRetencaoLiquidacao.RemovedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaRetencaoLiquidacao.RemovedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_retencaoliq", SqlDbType.Int, diferenciaRetencaoLiquidacao.RemovedRows.Rows[i]["sq_retencaoliq"]);
                        banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_retencao_liquidacao");
                    }
                    for (int i = 0; i < diferenciaRetencaoLiquidacao.ChangedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenciaRetencaoLiquidacao.ChangedRows.Rows[i]["nu_cnpj"]);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diferenciaRetencaoLiquidacao.ChangedRows.Rows[i]["dt_ano"]);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diferenciaRetencaoLiquidacao.ChangedRows.Rows[i]["sq_liquidacao"]);
                        banco._ixvivexAddParametro("@sq_retencaoliq", SqlDbType.Int, diferenciaRetencaoLiquidacao.ChangedRows.Rows[i]["sq_retencaoliq"]);
                        banco._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diferenciaRetencaoLiquidacao.ChangedRows.Rows[i]["cd_contacontabil"]);
                        banco._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, diferenciaRetencaoLiquidacao.ChangedRows.Rows[i]["vl_retencao"]);
                        banco._ixvivexExecProcedure("dbo.pa_liquidacao_empenho_retencao_liquidacao");
                    }
                    for (int i = 0; i < diferenciaRetencaoLiquidacao.InsertedRows.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diferenciaRetencaoLiquidacao.InsertedRows.Rows[i]["cd_contacontabil"]);
                        banco._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, diferenciaRetencaoLiquidacao.InsertedRows.Rows[i]["vl_retencao"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_retencao_liquidacao");
                    }
                }

                // A single commit after all nine tables. A failure in any row of any table skips
                // it.
                banco.FinalizarTransacao();
                // Records an Atualizacao log entry only after the commit has succeeded.
                this.GravarLogEvento(Evento.Atualizacao);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                banco.FecharConexao();
            }
            return;
        }

        /// <summary>
        /// Runs dbo.pe_Liquidacao_empenho once with only the three key parts and then logs an
        /// Exclusao. This method sends nothing for the child tables or the RH integration rows,
        /// unlike ExcluirCompleto.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // When no shared instance is set, uses the parameterless clsAcessoDados
                // constructor rather than Conexao.SQLServer, as the readers do.
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                banco._ixvivexExecProcedure("dbo.pe_Liquidacao_empenho");

                this.GravarLogEvento(Evento.Exclusao);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return;
        }

        /// <summary>
        /// Loads the bilhete_passagem rows for the current key through
        /// dbo.pc_Liquidacao_empenho_Bilhete_passagem, names the table, and stores it in
        /// CacheDataTable as Atualizar's baseline. The cache name is the table name alone, not the
        /// record key, so every record shares this entry.
        /// </summary>
        public DataTable getBilhetePassagem()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Bilhete_passagem");
                // This name matches the PrimaryKeyAttribute TableName on BilhetePassagem and the
                // name Atualizar looks up.
                dt.TableName = "bilhete_passagem";
                CacheDataTable.Instance.Add("bilhete_passagem", dt);
                return dt;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public DataTable getBilhetePassagem(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Bilhete_passagem");
                dt.TableName = "bilhete_passagem";
                CacheDataTable.Instance.Add("bilhete_passagem", dt);
                return dt;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Same load-and-cache pattern for diaria through dbo.pc_Liquidacao_empenho_Diaria.
        /// getDiariaCompleto writes to the same cache name from a different procedure.
        /// </summary>
        public DataTable getDiaria()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Diaria");
                dt.TableName = "diaria";
                CacheDataTable.Instance.Add("diaria", dt);
                return dt;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Filtered diaria load; the filter result replaces the unfiltered one as the cached
        /// baseline for "diaria".
        /// </summary>
        public DataTable getDiaria(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Diaria");
                dt.TableName = "diaria";
                CacheDataTable.Instance.Add("diaria", dt);
                return dt;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Loads doc_diverso rows through dbo.pc_Liquidacao_empenho_Doc_diverso and caches them for
        /// Atualizar's doc_diverso comparison.
        /// </summary>
        public DataTable getDocDiverso()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Doc_diverso");
                dt.TableName = "doc_diverso";
                CacheDataTable.Instance.Add("doc_diverso", dt);
                return dt;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public DataTable getDocDiverso(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Doc_diverso");
                dt.TableName = "doc_diverso";
                CacheDataTable.Instance.Add("doc_diverso", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads event rows through dbo.pc_Liquidacao_empenho_Evento_liquidacao on the shared or a
        /// new clsAcessoDados, caching them under evento_liquidacao.
        /// </summary>
        public DataTable getEventoLiquidacao()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Evento_liquidacao");
                dt.TableName = "evento_liquidacao";
                CacheDataTable.Instance.Add("evento_liquidacao", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered event load. Like the other readers, it raises no events and opens no
        /// transaction.
        /// </summary>
        public DataTable getEventoLiquidacao(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Evento_liquidacao");
                dt.TableName = "evento_liquidacao";
                CacheDataTable.Instance.Add("evento_liquidacao", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads folha_pag rows for the current key and caches them under folha_pag. Atualizar
        /// compares against this table using sq_folha.
        /// </summary>
        public DataTable getFolhaPag()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Folha_pag");
                dt.TableName = "folha_pag";
                CacheDataTable.Instance.Add("folha_pag", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getFolhaPag(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Folha_pag");
                dt.TableName = "folha_pag";
                CacheDataTable.Instance.Add("folha_pag", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads nota_fiscal rows for the current key. The cached copy is what Atualizar uses to
        /// find rows removed from the edited table.
        /// </summary>
        public DataTable getNotaFiscal()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Nota_fiscal");
                dt.TableName = "nota_fiscal";
                CacheDataTable.Instance.Add("nota_fiscal", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered nota_fiscal load. A later Atualizar compares the edited table against this
        /// filtered result.
        /// </summary>
        public DataTable getNotaFiscal(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Nota_fiscal");
                dt.TableName = "nota_fiscal";
                CacheDataTable.Instance.Add("nota_fiscal", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads recibo rows through dbo.pc_Liquidacao_empenho_Recibo and caches them under recibo.
        /// </summary>
        public DataTable getRecibo()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Recibo");
                dt.TableName = "recibo";
                CacheDataTable.Instance.Add("recibo", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered recibo load with the same cache name as the unfiltered overload.
        /// </summary>
        public DataTable getRecibo(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Recibo");
                dt.TableName = "recibo";
                CacheDataTable.Instance.Add("recibo", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads repasse_recurso rows for the current key and caches them for the sq_repasse-keyed
        /// comparison in Atualizar.
        /// </summary>
        public DataTable getRepasseRecurso()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Repasse_recurso");
                dt.TableName = "repasse_recurso";
                CacheDataTable.Instance.Add("repasse_recurso", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered repasse_recurso load, cached under the same name.
        /// </summary>
        public DataTable getRepasseRecurso(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Repasse_recurso");
                dt.TableName = "repasse_recurso";
                CacheDataTable.Instance.Add("repasse_recurso", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads retention rows through dbo.pc_Liquidacao_empenho_Retencao_liquidacao. It writes to
        /// the same cache name as getRetencaoLiquidacaoCompleto.
        /// </summary>
        public DataTable getRetencaoLiquidacao()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Retencao_liquidacao");
                dt.TableName = "retencao_liquidacao";
                CacheDataTable.Instance.Add("retencao_liquidacao", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered retention load; a later call to either retention reader replaces what Atualizar
        /// compares against.
        /// </summary>
        public DataTable getRetencaoLiquidacao(String busca)
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho_Retencao_liquidacao");
                dt.TableName = "retencao_liquidacao";
                CacheDataTable.Instance.Add("retencao_liquidacao", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static Boolean Existe(System.Collections.Hashtable keys)
        {
            bool tem = false;
            if (keys.Count > 0)
            {
                clsAcessoDados banco = new clsAcessoDados();
                foreach (Object chave in keys.Keys)
                {
                    // Each value is converted with ToString, so a null value in the Hashtable
                    // throws before the procedure runs.
                    banco._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // The procedure's return value is read through a parameter named ReturnValue,
                // without the "@" prefix used everywhere else.
                banco._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                banco._ixvivexExecProcedure("dbo.pc_Liquidacao_empenho_Existe");
                // True only when the returned value's text is exactly "1"; "0" or any other text
                // yields false.
                tem = (banco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return tem;
        }

        /// <summary>
        /// Static search on a new clsAcessoDados. busca is the only parameter, and the procedure's
        /// result set is returned as is, not cached.
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Same procedure with extra named filters from keys. Each name gets "@" added, so callers
        /// pass bare column names such as nu_cnpj.
        /// </summary>
        public static DataTable Consultar(String busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return banco._ixvivexGetDataTable("dbo.pc_Liquidacao_empenho");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a DataTable. The caller owns the reader and should
        /// dispose it when done, as with any SqlDataReader.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return banco._ixvivexGetDataReader("dbo.pc_Liquidacao_empenho");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Reader form of the filtered search. keys are turned into "@"-prefixed text parameters
        /// the same way as in Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return banco._ixvivexGetDataReader("dbo.pc_Liquidacao_empenho");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Like Consultar with keys, but it runs dbo.pd_ConsLiquidacaoEmpenho, so the result
        /// columns come from that procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return banco._ixvivexGetDataTable("dbo.pd_ConsLiquidacaoEmpenho");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Instance method that ignores AcessoDados and always opens a new clsAcessoDados. It sends
        /// the three key parts and returns the result without caching.
        /// </summary>
        public DataTable ObterResumoLiqEmpenho()
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                return banco._ixvivexGetDataTable("dbo.pd_ObterResumoLiquidacaoEmp");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Loads retention rows through dbo.pd_ConsRetencaoLiquidacao, yet caches them under
        /// retencao_liquidacao just as getRetencaoLiquidacao does, so its columns become the
        /// baseline Atualizar compares against. Unlike that method, it always uses a new
        /// clsAcessoDados.
        /// </summary>
        public DataTable getRetencaoLiquidacaoCompleto()
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pd_ConsRetencaoLiquidacao");
                dt.TableName = "retencao_liquidacao";
                CacheDataTable.Instance.Add("retencao_liquidacao", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Event counterpart of getRetencaoLiquidacaoCompleto. It uses dbo.pd_ConsEventoLiquidacao
        /// on a new clsAcessoDados and overwrites the role of getEventoLiquidacao as the
        /// evento_liquidacao baseline.
        /// </summary>
        public DataTable getEventoLiquidacaoCompleto()
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pd_ConsEventoLiquidacao");
                dt.TableName = "evento_liquidacao";
                CacheDataTable.Instance.Add("evento_liquidacao", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarLiquidacaoAPagar(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                foreach (Object chave in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return banco._ixvivexGetDataTable("dbo.pd_ConsLiquidacaoAPagar");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Runs dbo.pd_LiquidacaoPaga on a new clsAcessoDados with the key and sqEmpenho, and takes
        /// the single value returned.
        /// </summary>
        private Decimal getValorPago()
        {

            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, this.sqLiquidacao);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                // The value goes through ToString and then Convert.ToDecimal, both using the
                // current culture. A result of 12.5 prints as "12,5" under a comma-decimal culture
                // and parses back to 12.5. A null or DBNull result throws.
                return Convert.ToDecimal(banco._ixvivexGetUnicoRegistro("dbo.pd_LiquidacaoPaga").ToString());
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Static form of the amount lookup. All four values come from the arguments rather than an
        /// object, and sq_empenho precedes sq_liquidacao in the signature.
        /// </summary>
        public static Double getValorAPagarLiq(String nu_cnpj, String dt_ano, int sq_empenho, int sq_liquidacao)  
        {

            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sq_empenho);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sq_liquidacao);
                return Convert.ToDouble(banco._ixvivexGetUnicoRegistro("dbo.pd_ObterValorAPagarLiq").ToString());
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Static lookup on dbo.pd_ConsNotasFiscais using only the keys Hashtable, each value sent
        /// as text.
        /// </summary>
        public static DataTable ConsultarNotasFiscais(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                foreach (Object chave in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return banco._ixvivexGetDataTable("dbo.pd_ConsNotasFiscais");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }


        /// <summary>
        /// Rewrites the record in one transaction. It updates the header through
        /// dbo.pa_Liquidacao_empenho, then for each non-null child table calls that child's pe_
        /// procedure once with only the parent key and resends every current row to pi_. It
        /// replaces the RH integration rows when DtEventoFinanceiroRH is set and runs
        /// dbo.pd_Contabilidade_RecalcularEventosLiquidacao before committing. It does not use
        /// CacheDataTable, so no reader call is needed first.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                banco.IniciarTransacao();

                // Sends 17 header values rather than the 21 Atualizar sends: vl_retido,
                // ds_justificativa, sq_contasapagar and dt_anocontasapagar are not passed.
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                banco._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                banco._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
                banco._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, dtLiquidacao);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                banco._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                banco._ixvivexAddParametro("@cd_incorporacaodebito", SqlDbType.VarChar, cdIncorporacaodebito);
                banco._ixvivexAddParametro("@cd_incorporacaocredito", SqlDbType.VarChar, cdIncorporacaocredito);
                banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                banco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                banco._ixvivexAddParametro("@nu_cnpjFila", SqlDbType.VarChar, nuCnpjfila);
                banco._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                banco._ixvivexAddParametro("@sq_filaPagamento", SqlDbType.Int, sqFilapagamento);
                banco._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, vlLiquidacao);
                banco._ixvivexExecProcedure("dbo.pa_Liquidacao_empenho");

                if (bilhetepassagem != null)
                {
                    // The clear drops the header parameters. The pe_ call then carries only
                    // nu_cnpj, dt_ano and sq_liquidacao, with no sq_bilhete, and runs even when
                    // the table has no rows.
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_bilhete_passagem");

                    // Every current row is then sent to pi_ without a child sequence, the same
                    // call Inserir makes, so the row order in the table is the order of the calls.
                    for (int i = 0; i < bilhetepassagem.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nu_bilhete"]);
                        banco._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nu_cpfbeneficiario"]);
                        banco._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nm_beneficiario"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_chegada"]);
                        banco._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, bilhetepassagem.Rows[i]["vl_bilhete"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_bilhete_passagem");
                    }
                }

                // Same two steps for diaria: one parent-keyed pe_ call, then one pi_ call per row.
                // Rows in an edited table are written whether or not they changed.
                if (diaria != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_diaria");
                    for (int i = 0; i < diaria.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diaria.Rows[i]["nu_cpffunc"]);
                        banco._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diaria.Rows[i]["nu_matricula"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diaria.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diaria.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, diaria.Rows[i]["dt_retorno"]);
                        banco._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diaria.Rows[i]["qt_diaria"]);
                        banco._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diaria.Rows[i]["vl_diaria"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_diaria");
                    }
                }


                // doc_diverso follows the same order. Both steps happen only when the table is
                // non-null, so leaving DocDiverso null keeps this method from sending anything for
                // that child.
                if (docdiverso != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_doc_diverso");
                    for (int i = 0; i < docdiverso.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, docdiverso.Rows[i]["nu_documento"]);
                        banco._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, docdiverso.Rows[i]["nm_documento"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, docdiverso.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_documento", SqlDbType.Float, docdiverso.Rows[i]["vl_documento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_doc_diverso");
                    }
                }

                // Event rows written here are followed by the recalculation call at the end of the
                // method, which runs after all children and RH rows.
                if (eventoliquidacao != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_evento_liquidacao");
                    for (int i = 0; i < eventoliquidacao.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, eventoliquidacao.Rows[i]["cd_eventopcasp"]);
                        banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, eventoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        banco._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, eventoliquidacao.Rows[i]["cd_contadebitada"]);
                        banco._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, eventoliquidacao.Rows[i]["cd_contacreditada"]);
                        banco._ixvivexAddParametro("@vl_evento", SqlDbType.Float, eventoliquidacao.Rows[i]["vl_evento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_evento_liquidacao");
                    }
                }

                // folha_pag: parent-keyed pe_ call, then each row to pi_ with its reference year,
                // month and amount.
                if (folhapag != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_folha_pag");

                    for (int i = 0; i < folhapag.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, folhapag.Rows[i]["dt_anoreferencia"]);
                        banco._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, folhapag.Rows[i]["dt_mesreferencia"]);
                        banco._ixvivexAddParametro("@vl_folha", SqlDbType.Float, folhapag.Rows[i]["vl_folha"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_folha_pag");
                    }
                }

                // nota_fiscal: the pe_ call runs before the loop, so a table with 0 rows still
                // sends that call and then nothing more.
                if (notafiscal != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_nota_fiscal");
                    for (int i = 0; i < notafiscal.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, notafiscal.Rows[i]["nu_notafiscal"]);
                        banco._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, notafiscal.Rows[i]["nu_serie"]);
                        banco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, notafiscal.Rows[i]["sg_uf"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, notafiscal.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, notafiscal.Rows[i]["vl_notafiscal"]);
                        banco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, notafiscal.Rows[i]["dt_validade"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_nota_fiscal");
                    }
                }

                // recibo follows the same pattern, using the object's key for both the pe_ call
                // and each pi_ call.
                if (recibo != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_recibo");
                    for (int i = 0; i < recibo.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, recibo.Rows[i]["nu_recibo"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, recibo.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, recibo.Rows[i]["vl_recibo"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_recibo");
                    }
                }


                // repasse_recurso: one parent-keyed pe_ call, then each row's bank, branch,
                // account and amount to pi_.
                if (repasserecurso != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_repasse_recurso");
                    for (int i = 0; i < repasserecurso.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, repasserecurso.Rows[i]["cd_banco"]);
                        banco._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, repasserecurso.Rows[i]["cd_agencia"]);
                        banco._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, repasserecurso.Rows[i]["nu_contacorrente"]);
                        banco._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, repasserecurso.Rows[i]["vl_repasse"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_repasse_recurso");
                    }
                }

                // Retention rows are handled last among the child tables, before the RH rows and
                // the recalculation.
                if (retencaoliquidacao != null)
                {
                    banco.Parametros.Clear();
                    banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                    banco._ixvivexExecProcedure("dbo.pe_liquidacao_empenho_retencao_liquidacao");
                    for (int i = 0; i < retencaoliquidacao.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaoliquidacao.Rows[i]["cd_contacontabil"]);
                        banco._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaoliquidacao.Rows[i]["vl_retencao"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_retencao_liquidacao");
                    }
                }

                // RH rows are replaced only when DtEventoFinanceiroRH is non-null. A null table
                // leaves the existing integration rows alone, while an empty table still runs
                // Excluir and then inserts nothing.
                if (DtEventoFinanceiroRH != null)
                {
                    // The integration object is given banco, so its Excluir and Inserir run inside
                    // this method's transaction and are committed or skipped with it.
                    IntegracaoRhResumoFolhaLiquidacao integraLiq = new IntegracaoRhResumoFolhaLiquidacao();
                    banco.Parametros.Clear();
                    integraLiq.AcessoDados = banco;
                    integraLiq.NuCnpj = nuCnpj;
                    integraLiq.DtAno = dtAno;
                    integraLiq.SqLiquidacao = sqLiquidacao;
                    // Called once, with only the parent key set, before any per-row values are
                    // assigned.
                    integraLiq.Excluir();

                    // One object is reused for every row. Each pass overwrites its per-row
                    // properties and calls Inserir, while the parent key set above carries over.
                    foreach (DataRow dr in DtEventoFinanceiroRH.Rows)
                    {
                        integraLiq.DtAnomes = dr["dt_anoMes"].ToString();
                        integraLiq.SqEvento = Convert.ToInt32(dr["sq_evento"]);
                        integraLiq.SqTipofolha = Convert.ToInt32(dr["sq_tipoFolha"]);
                        integraLiq.SqRegimefolha = Convert.ToInt32(dr["sq_regimeFolha"]);
                        integraLiq.NuCpffunc = dr["nu_cpfFunc"].ToString();
                        integraLiq.Inserir();
                    }
                }

                // Runs after every child table and RH row has been written, so the recalculation
                // sees this transaction's new rows. The parameters are named, so their order here
                // does not matter.
                banco.Parametros.Clear();
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexExecProcedure("dbo.pd_Contabilidade_RecalcularEventosLiquidacao");


                // Commits the header, children, RH rows and recalculation together; any earlier
                // exception skips this line.
                banco.FinalizarTransacao();
                this.GravarLogEvento(Evento.Atualizacao);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                banco.FecharConexao();
            }
            return;
        }

        /// <summary>
        /// Generates a process number, writes the header through dbo.pd_InsLiquidacaoEmpenho, and
        /// takes the new sq_liquidacao from its output. It then inserts every child row and the RH
        /// integration rows, all in one transaction. Only AntesDeInserir is raised, and unlike
        /// AtualizarCompleto it runs no recalculation procedure.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            try
            {
                banco.IniciarTransacao();
                // Raised after the transaction starts and before the number is generated; the
                // clear below discards any parameters the handler left on banco.
                if (AntesDeInserir != null)
                    AntesDeInserir(banco, this);

                banco.Parametros.Clear();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // dtLiquidacao doubles as @dt_movimento for the number generator. @tp_processo is
                // the fixed text "Liquidacao", the same value AlterarProcesso sends.
                banco._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtLiquidacao);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                banco._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "Liquidacao");
                // The single returned value becomes nuProcesso, replacing any number the caller
                // set, and is sent as @nu_processo in the header call below. A null result makes
                // ToString throw before the header is written.
                nuProcesso = banco._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();


                banco.Parametros.Clear();
                // Output parameter again: the key comes back from dbo.pd_InsLiquidacaoEmpenho
                // rather than from the object.
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, ParameterDirection.Output);
                banco.Parametros["@sq_liquidacao"].Size = 4;
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                banco._ixvivexAddParametro("@tp_documento", SqlDbType.VarChar, tpDocumento);
                banco._ixvivexAddParametro("@dt_liquidacao", SqlDbType.DateTime, dtLiquidacao);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                banco._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                banco._ixvivexAddParametro("@cd_incorporacaodebito", SqlDbType.VarChar, cdIncorporacaodebito);
                banco._ixvivexAddParametro("@cd_incorporacaocredito", SqlDbType.VarChar, cdIncorporacaocredito);
                banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, cdEventopcasp);
                banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, cdSubeventopcasp);
                banco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                banco._ixvivexAddParametro("@nu_cnpjFila", SqlDbType.VarChar, nuCnpjfila);
                banco._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                banco._ixvivexAddParametro("@sq_filaPagamento", SqlDbType.Int, sqFilapagamento);
                banco._ixvivexAddParametro("@vl_liquidacao", SqlDbType.Float, vlLiquidacao);
                banco._ixvivexExecProcedure("dbo.pd_InsLiquidacaoEmpenho");
                // Must come before the child loops, since each of them sends this value as
                // @sq_liquidacao. A 57 returned by the procedure becomes 57 here.
                sqLiquidacao = Convert.ToInt32(banco.Parametros["@sq_liquidacao"].Value.ToString());

                // Child rows are inserted as in Inserir, with no pe_ call first, since the record
                // is new.
                if (bilhetepassagem != null)
                {
                    for (int i = 0; i < bilhetepassagem.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_bilhete", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nu_bilhete"]);
                        banco._ixvivexAddParametro("@nu_cpfbeneficiario", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nu_cpfbeneficiario"]);
                        banco._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nm_beneficiario"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, bilhetepassagem.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_chegada", SqlDbType.DateTime, bilhetepassagem.Rows[i]["dt_chegada"]);
                        banco._ixvivexAddParametro("@vl_bilhete", SqlDbType.Float, bilhetepassagem.Rows[i]["vl_bilhete"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_bilhete_passagem");
                    }
                }

                // Diaria rows, with qt_diaria as Real and vl_diaria as Float.
                if (diaria != null)
                {
                    for (int i = 0; i < diaria.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, diaria.Rows[i]["nu_cpffunc"]);
                        banco._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, diaria.Rows[i]["nu_matricula"]);
                        banco._ixvivexAddParametro("@nm_destinoviagem", SqlDbType.VarChar, diaria.Rows[i]["nm_destinoviagem"]);
                        banco._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, diaria.Rows[i]["dt_saida"]);
                        banco._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, diaria.Rows[i]["dt_retorno"]);
                        banco._ixvivexAddParametro("@qt_diaria", SqlDbType.Real, diaria.Rows[i]["qt_diaria"]);
                        banco._ixvivexAddParametro("@vl_diaria", SqlDbType.Float, diaria.Rows[i]["vl_diaria"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_diaria");
                    }

                }


                if (docdiverso != null)
                {
                    for (int i = 0; i < docdiverso.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, docdiverso.Rows[i]["nu_documento"]);
                        banco._ixvivexAddParametro("@nm_documento", SqlDbType.VarChar, docdiverso.Rows[i]["nm_documento"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, docdiverso.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_documento", SqlDbType.Float, docdiverso.Rows[i]["vl_documento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_doc_diverso");
                    }
                }

                // Event rows inserted here are not recalculated by this method.
                // RecalcularEventosLiquidacao can be called afterwards for that.
                if (eventoliquidacao != null)
                {
                    for (int i = 0; i < eventoliquidacao.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, eventoliquidacao.Rows[i]["cd_eventopcasp"]);
                        banco._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, eventoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        banco._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, eventoliquidacao.Rows[i]["cd_contadebitada"]);
                        banco._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, eventoliquidacao.Rows[i]["cd_contacreditada"]);
                        banco._ixvivexAddParametro("@vl_evento", SqlDbType.Float, eventoliquidacao.Rows[i]["vl_evento"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_evento_liquidacao");
                    }
                }

                if (folhapag != null)
                {
                    for (int i = 0; i < folhapag.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, folhapag.Rows[i]["dt_anoreferencia"]);
                        banco._ixvivexAddParametro("@dt_mesreferencia", SqlDbType.VarChar, folhapag.Rows[i]["dt_mesreferencia"]);
                        banco._ixvivexAddParametro("@vl_folha", SqlDbType.Float, folhapag.Rows[i]["vl_folha"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_folha_pag");
                    }
                }

                if (notafiscal != null)
                {
                    for (int i = 0; i < notafiscal.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, notafiscal.Rows[i]["nu_notafiscal"]);
                        banco._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, notafiscal.Rows[i]["nu_serie"]);
                        banco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, notafiscal.Rows[i]["sg_uf"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, notafiscal.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, notafiscal.Rows[i]["vl_notafiscal"]);
                        banco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, notafiscal.Rows[i]["dt_validade"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_nota_fiscal");
                    }
                }

                if (recibo != null)
                {
                    for (int i = 0; i < recibo.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@nu_recibo", SqlDbType.VarChar, recibo.Rows[i]["nu_recibo"]);
                        banco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, recibo.Rows[i]["dt_emissao"]);
                        banco._ixvivexAddParametro("@vl_recibo", SqlDbType.Float, recibo.Rows[i]["vl_recibo"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_recibo");
                    }

                }


                if (repasserecurso != null)
                {
                    for (int i = 0; i < repasserecurso.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, repasserecurso.Rows[i]["cd_banco"]);
                        banco._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, repasserecurso.Rows[i]["cd_agencia"]);
                        banco._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, repasserecurso.Rows[i]["nu_contacorrente"]);
                        banco._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, repasserecurso.Rows[i]["vl_repasse"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_repasse_recurso");
                    }
                }

                // Retention rows are the last child table before the RH rows.
                if (retencaoliquidacao != null)
                {
                    for (int i = 0; i < retencaoliquidacao.Rows.Count; i++)
                    {
                        banco.Parametros.Clear();
                        banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                        banco._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaoliquidacao.Rows[i]["cd_contacontabil"]);
                        banco._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaoliquidacao.Rows[i]["vl_retencao"]);
                        banco._ixvivexExecProcedure("dbo.pi_liquidacao_empenho_retencao_liquidacao");
                    }
                }

                // No Excluir here, since the record is new. The parent key is reassigned on every
                // pass even though it does not change between rows.
                if (DtEventoFinanceiroRH != null)
                {
                    IntegracaoRhResumoFolhaLiquidacao integraLiq = new IntegracaoRhResumoFolhaLiquidacao();
                    integraLiq.AcessoDados = banco;

                    foreach (DataRow dr in DtEventoFinanceiroRH.Rows)
                    {
                        integraLiq.NuCnpj = nuCnpj;
                        integraLiq.DtAno = dtAno;
                        integraLiq.SqLiquidacao = sqLiquidacao;
                        integraLiq.DtAnomes = dr["dt_anoMes"].ToString();
                        integraLiq.SqEvento = Convert.ToInt32(dr["sq_evento"]);
                        integraLiq.SqTipofolha = Convert.ToInt32(dr["sq_tipoFolha"]);
                        integraLiq.SqRegimefolha = Convert.ToInt32(dr["sq_regimeFolha"]);
                        integraLiq.NuCpffunc = dr["nu_cpfFunc"].ToString();
                        // Each call reuses banco, so every inserted RH row is part of this
                        // transaction.
                        integraLiq.Inserir();
                    }

                }
                // Commits the header, every child row and every RH row together; the Insercao log
                // entry follows.
                banco.FinalizarTransacao();
                this.GravarLogEvento(Evento.Insercao);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                banco.FecharConexao();
            }
            return;
        }

        public Boolean AlterarProcesso(string nuProcessoNovo)
        {
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);
            bool fl_ret = false;
            try
            {
                banco.IniciarTransacao();
                // AntesDeInserir is raised here as well, so its handlers also run before
                // process-number changes, not only before inserts.
                if (AntesDeInserir != null)
                    AntesDeInserir(banco, this);

                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqEmpenho);
                // sqLiquidacao is sent as @nu_sequencialProcesso, next to sqEmpenho, and the fixed
                // @tp_processo value matches what InserirCompleto passes to the number generator.
                banco._ixvivexAddParametro("@nu_sequencialProcesso", SqlDbType.Int, sqLiquidacao);
                banco._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                banco._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                banco._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                banco._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "Liquidacao");

                banco._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // Boolean.Parse accepts "True" or "False" in any letter case, which is how a bool
                // output prints. A DBNull output prints as "", making Parse throw and ending in
                // the catch without a commit.
                fl_ret = Boolean.Parse(banco.Parametros["@fl_alterado"].Value.ToString());

                // The commit and the Atualizacao log run whether fl_ret is true or false.
                banco.FinalizarTransacao();
                this.GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                banco.FecharConexao();
            }
            return fl_ret;
        }

        /// <summary>
        /// Removes the RH integration rows for the key, then calls
        /// dbo.pd_Contabilidade_ExcluirLiquidacaoEmpenho with the key and the fila and processo
        /// values. Both steps run on the same clsAcessoDados, the RH step first.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();

                // The integration object shares banco, and only the three parent key parts are set
                // before its Excluir.
                IntegracaoRhResumoFolhaLiquidacao integraLiq = new IntegracaoRhResumoFolhaLiquidacao();
                integraLiq.AcessoDados = banco;
                integraLiq.NuCnpj = nuCnpj;
                integraLiq.DtAno = dtAno;
                integraLiq.SqLiquidacao = sqLiquidacao;
                integraLiq.Excluir();


                banco.Parametros.Clear();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                // These three values are sent along with the key, so they must hold the record's
                // current fila and processo data before this method is called.
                banco._ixvivexAddParametro("@nu_cnpjFila", SqlDbType.VarChar, nuCnpjfila);
                banco._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                banco._ixvivexAddParametro("@sq_filaPagamento", SqlDbType.Int, sqFilapagamento);
                // Logged as Exclusao only when both calls above returned without an exception.
                banco._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirLiquidacaoEmpenho");
                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs, for the current key, the same recalculation procedure AtualizarCompleto calls at
        /// its end. It uses the shared AcessoDados if set, otherwise a new SQL Server
        /// clsAcessoDados.
        /// </summary>
        public void RecalcularEventosLiquidacao()
        {

            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SQLServer);

                banco.Parametros.Clear();
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexExecProcedure("dbo.pd_Contabilidade_RecalcularEventosLiquidacao");


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Loads diaria rows from dbo.pd_Contabilidade_ObterDiariaLiquidacao and caches them under
        /// "diaria", the same name getDiaria uses. Unlike the other Completo readers, it uses
        /// AcessoDados when that is set.
        /// </summary>
        public DataTable getDiariaCompleto()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                banco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                banco._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, sqLiquidacao);
                DataTable dt = banco._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterDiariaLiquidacao");
                dt.TableName = "diaria";
                CacheDataTable.Instance.Add("diaria", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Static summary lookup built only from the keys Hashtable, each name prefixed with "@"
        /// and each value sent as text.
        /// </summary>
        public static DataTable ObterResumoLiquidacao(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                foreach (Object chave in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return banco._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterResumoLiquidacao");
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }


    }
}
