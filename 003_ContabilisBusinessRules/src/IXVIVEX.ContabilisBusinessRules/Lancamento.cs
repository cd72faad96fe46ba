namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using _ixvivex.Tauro;

    /// <summary>
    /// An instance keeps the header values in private fields, and each field has a property.
    /// Instance methods read the fields directly when they build procedure parameters, so set the
    /// properties before calling Inserir, Atualizar or the other writers. String setters normalise
    /// their input. Numeric, date and flag setters store the value unchanged.
    /// </summary>
    public class Lancamento
    {
        /// <summary>
        /// Column names of the five properties marked PrimaryKey, in the order those properties are
        /// declared. The same five names open the CollectionKey list on ItemLancamento.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "nu_cpfFunc", "nu_matricula", "sq_lancamento" };

        /// <summary>
        /// Optional data-access object supplied by the caller. When it is set, Inserir, Atualizar,
        /// AtualizarCompleto, Excluir and both getItemLancamento overloads use it instead of
        /// building their own. Inserir, Atualizar and AtualizarCompleto call FecharConexao on it in
        /// their finally blocks, so the caller's object has been through FecharConexao by the time
        /// any of those calls returns.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        private string dtAno = null;
        private string nuCpffunc = null;
        private string nuMatricula = null;
        /// <summary>
        /// Fifth key part. It is a plain int, so an unset value reads as 0. Inserir overwrites it
        /// with the value returned by the insert procedure's output parameter, and every item row
        /// written afterwards in that call uses the new value.
        /// </summary>
        private int sqLancamento;
        private string tpLancamento = null;
        private string dsObservacao = null;
        /// <summary>
        /// Nullable numeric and date fields are passed to _ixvivexAddParametro exactly as held,
        /// null included. The bool flags below cannot be null and are always sent as true or false.
        /// </summary>
        private int? qtDiastrabalhados;
        private DateTime? dtInicio;
        private DateTime? dtFim;
        private string dtAnomes = null;
        private string dtAnomesadiantamento = null;
        private string dtAnomessefip = null;
        private string dtAnomescontabil = null;
        private DateTime? dtPagamento;
        private int? sqTiporescisao;
        private bool flCalcularimpproporcionais;
        private int? qtFaltasperaquisitivo;
        private int? qtFaltaspervencido;
        private double? vlRemuneracaorescisao;
        private bool flSimulacao;
        private bool flPronta;
        private double? vlRemuneracaolicencamaternidade;
        private DateTime? dtAvisoprevio; 

        /// <summary>
        /// Child rows for item_lancamento. The writers read sq_evento, vl_referencia,
        /// vl_itemlancamento, dt_vigencia, qt_parcela and nu_parcelaatual by name, and some of them
        /// also read fl_fixo. A table without one of those columns makes the row lookup throw. In
        /// Atualizar, rows placed in RemovedRows or ChangedRows must also carry the five key
        /// columns and sq_itemlancamento.
        /// </summary>
        private DataTable itemlancamento;

        /// <summary>
        /// Signature shared by both insert hooks. The handler receives the open data-access object
        /// used for the insert, together with this instance.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Lancamento l);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Lancamento l);

        /// <summary>
        /// Raised only by Inserir, after IniciarTransacao and before any parameter is built.
        /// Inserir then clears Parametros, so any parameters a handler leaves on D are discarded
        /// before dbo.pi_Lancamento runs.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised only by Inserir, after the header and every item row have been written and before
        /// FinalizarTransacao. A handler therefore sees the generated SqLancamento and works inside
        /// the same transaction on the same D.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            set
            {
                this.acessoDados = value;
            }

            get
            {
                return this.acessoDados;
            }
        }

        /// <summary>
        /// String key and text setters store null or empty input as null and trim anything else.
        /// For example, "  123 " is stored as "123". A value made only of spaces passes the empty
        /// check and is stored trimmed to an empty string, not null.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return this.nuCnpj;
            }

            set
            {
                this.nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string DtAno
        {
            get
            {
                return this.dtAno;
            }

            set
            {
                this.dtAno = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string NuCpffunc
        {
            get
            {
                return this.nuCpffunc;
            }

            set
            {
                this.nuCpffunc = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string NuMatricula
        {
            get
            {
                return this.nuMatricula;
            }

            set
            {
                this.nuMatricula = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Not normalised like the string keys. Inserir replaces whatever was set here with the
        /// generated value, so the value set before Inserir is never sent to dbo.pi_Lancamento.
        /// </summary>
        [PrimaryKey]
        public int SqLancamento
        {
            get
            {
                return this.sqLancamento;
            }

            set
            {
                this.sqLancamento = value;
            }
        }

        public string TpLancamento
        {
            get
            {
                return this.tpLancamento;
            }

            set
            {
                this.tpLancamento = (string.IsNullOrEmpty(value)) ? null : value.Trim();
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
                this.dsObservacao = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public int? QtDiastrabalhados
        {
            get
            {
                return this.qtDiastrabalhados;
            }

            set
            {
                this.qtDiastrabalhados = value;
            }
        }

        public DateTime? DtInicio
        {
            get
            {
                return this.dtInicio;
            }

            set
            {
                this.dtInicio = value;
            }
        }

        public DateTime? DtFim
        {
            get
            {
                return this.dtFim;
            }

            set
            {
                this.dtFim = value;
            }
        }

        public string DtAnomes
        {
            get
            {
                return this.dtAnomes;
            }

            set
            {
                this.dtAnomes = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public string DtAnomesadiantamento
        {
            get
            {
                return this.dtAnomesadiantamento;
            }

            set
            {
                this.dtAnomesadiantamento = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public string DtAnomessefip
        {
            get
            {
                return this.dtAnomessefip;
            }

            set
            {
                this.dtAnomessefip = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public string DtAnomescontabil
        {
            get
            {
                return this.dtAnomescontabil;
            }

            set
            {
                this.dtAnomescontabil = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }

        public DateTime? DtPagamento
        {
            get
            {
                return this.dtPagamento;
            }

            set
            {
                this.dtPagamento = value;
            }
        }

        public int? SqTiporescisao
        {
            get
            {
                return this.sqTiporescisao;
            }

            set
            {
                this.sqTiporescisao = value;
            }
        }

        public bool FlCalcularimpproporcionais
        {
            get
            {
                return this.flCalcularimpproporcionais;
            }

            set
            {
                this.flCalcularimpproporcionais = value;
            }
        }

        public int? QtFaltasperaquisitivo
        {
            get
            {
                return this.qtFaltasperaquisitivo;
            }

            set
            {
                this.qtFaltasperaquisitivo = value;
            }
        }

        public int? QtFaltaspervencido
        {
            get
            {
                return this.qtFaltaspervencido;
            }

            set
            {
                this.qtFaltaspervencido = value;
            }
        }

        public double? VlRemuneracaorescisao
        {
            get
            {
                return this.vlRemuneracaorescisao;
            }

            set
            {
                this.vlRemuneracaorescisao = value;
            }
        }

        public bool FlSimulacao
        {
            get
            {
                return this.flSimulacao;
            }

            set
            {
                this.flSimulacao = value;
            }
        }

        public bool FlPronta
        {
            get
            {
                return this.flPronta;
            }

            set
            {
                this.flPronta = value;
            }
        }

        public double? VlRemuneracaolicencamaternidade
        {
            get
            {
                return this.vlRemuneracaolicencamaternidade;
            }

            set
            {
                this.vlRemuneracaolicencamaternidade = value;
            }
        }

        public DateTime? DtAvisoprevio
        {
            get
            {
                return this.dtAvisoprevio;
            }

            set
            {
                this.dtAvisoprevio = value;
            }
        }

        /// <summary>
        /// The attribute names the child table item_lancamento and its six key columns: the five
        /// parent keys plus sq_itemLancamento. The getter hands back the stored reference, so
        /// changes made through it alter the same table that the writers read later.
        /// </summary>
        [PrimaryKey(TableName = "item_lancamento", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "nu_cpfFunc", "nu_matricula", "sq_lancamento", "sq_itemLancamento" })]
        public DataTable ItemLancamento
        {
            get
            {
                return this.itemlancamento;
            }

            set
            {
                this.itemlancamento = value;
            }
        }

        /// <summary>
        /// Writes a log entry for the given event through a Log built with this instance. The
        /// transactional writers call it after FinalizarTransacao but still inside their try. A
        /// failure here therefore surfaces as an exception from those methods even though the
        /// database work was already finalized, and their finally still calls FecharConexao.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);

            l.Gravar(evento);
        }

        /// <summary>
        /// Creates the header through dbo.pi_Lancamento and then one item per row, all on one D
        /// inside one transaction. The steps run in this order: IniciarTransacao, AntesDeInserir,
        /// header insert, read of the generated key, item inserts, DepoisDeInserir,
        /// FinalizarTransacao, log. Any exception skips FinalizarTransacao and is rethrown as a new
        /// Exception carrying only the original message. The finally calls FecharConexao either
        /// way.
        /// </summary>
        public void Inserir()
        {
            // Reuses AcessoDados when it is set. Otherwise it builds a new object with the
            // Conexao-taking constructor, which is the form every method here that opens a
            // transaction uses.
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(D, this);
                }

                // Clearing here drops anything left in Parametros by AntesDeInserir or by an
                // earlier use of a supplied AcessoDados.
                D.Parametros.Clear();
                // Output parameter that receives the generated key. Size 4 matches the four bytes
                // of an int. It is registered before all the input values.
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_lancamento"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@qt_diastrabalhados", SqlDbType.Int, this.qtDiastrabalhados);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@dt_anomesadiantamento", SqlDbType.VarChar, this.dtAnomesadiantamento);
                D._ixvivexAddParametro("@dt_anomessefip", SqlDbType.VarChar, this.dtAnomessefip);
                D._ixvivexAddParametro("@dt_anomescontabil", SqlDbType.VarChar, this.dtAnomescontabil);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, this.sqTiporescisao);
                D._ixvivexAddParametro("@fl_calcularimpproporcionais", SqlDbType.Bit, this.flCalcularimpproporcionais);
                D._ixvivexAddParametro("@qt_faltasperaquisitivo", SqlDbType.Int, this.qtFaltasperaquisitivo);
                D._ixvivexAddParametro("@qt_faltaspervencido", SqlDbType.Int, this.qtFaltaspervencido);
                D._ixvivexAddParametro("@vl_remuneracaorescisao", SqlDbType.Float, this.vlRemuneracaorescisao);
                D._ixvivexAddParametro("@fl_simulacao", SqlDbType.Bit, this.flSimulacao);
                D._ixvivexAddParametro("@fl_pronta", SqlDbType.Bit, this.flPronta);
                D._ixvivexAddParametro("@vl_remuneracaolicencamaternidade", SqlDbType.Float, this.vlRemuneracaolicencamaternidade);
                D._ixvivexAddParametro("@dt_avisoprevio", SqlDbType.DateTime, this.dtAvisoprevio);
                D._ixvivexExecProcedure("dbo.pi_Lancamento");

                // Reads the generated key back into the field through ToString and
                // Convert.ToInt32. If the procedure leaves the output without a number, the
                // conversion throws and the whole insert fails through the catch.
                this.sqLancamento = Convert.ToInt32(D.Parametros["@sq_lancamento"].Value.ToString());

                // A null ItemLancamento skips the item step, and an empty table runs the loop zero
                // times. For example, three rows produce three calls to
                // dbo.pi_lancamento_item_lancamento, each carrying the same five parent keys.
                if (this.itemlancamento != null)
                {
                    for (int i = 0; i < this.itemlancamento.Rows.Count; i++)
                    {
                        // Each row starts from an empty parameter list, so neither the previous
                        // row's values nor the header parameters are sent again.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        // Uses the key just read from the output parameter, which ties each item
                        // to the header created above. No sq_itemlancamento is sent for new items.
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                        D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.itemlancamento.Rows[i]["sq_evento"]);
                        D._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, this.itemlancamento.Rows[i]["vl_referencia"]);
                        D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, this.itemlancamento.Rows[i]["vl_itemlancamento"]);
                        D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, this.itemlancamento.Rows[i]["dt_vigencia"]);
                        D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, this.itemlancamento.Rows[i]["qt_parcela"]);
                        D._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, this.itemlancamento.Rows[i]["nu_parcelaatual"]);
                        D._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, this.itemlancamento.Rows[i]["fl_fixo"]);
                        D._ixvivexExecProcedure("dbo.pi_lancamento_item_lancamento");
                    }
                }

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(D, this);
                }

                // Reached only when every procedure call and handler above returned normally.
                D.FinalizarTransacao();

                GravarLogEvento(Evento.INSERIR);
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception holding the original message text. The
                // original exception type and its stack are not attached to it.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, including when the object was supplied through
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the header with every field through dbo.pa_Lancamento. When ItemLancamento is
        /// set, it then reconciles the items against the cached item_lancamento table, handling
        /// removed rows first, then changed rows, then inserted rows, all in one transaction.
        /// Neither insert event is raised. Call getItemLancamento or
        /// ConsultarItemlancamentoCompleto before editing the rows, because that call stores the
        /// comparison base.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                // Parameters are added without clearing first, so a supplied AcessoDados has to
                // arrive with an empty parameter list.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@qt_diastrabalhados", SqlDbType.Int, this.qtDiastrabalhados);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@dt_anomesadiantamento", SqlDbType.VarChar, this.dtAnomesadiantamento);
                D._ixvivexAddParametro("@dt_anomessefip", SqlDbType.VarChar, this.dtAnomessefip);
                D._ixvivexAddParametro("@dt_anomescontabil", SqlDbType.VarChar, this.dtAnomescontabil);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, this.sqTiporescisao);
                D._ixvivexAddParametro("@fl_calcularimpproporcionais", SqlDbType.Bit, this.flCalcularimpproporcionais);
                D._ixvivexAddParametro("@qt_faltasperaquisitivo", SqlDbType.Int, this.qtFaltasperaquisitivo);
                D._ixvivexAddParametro("@qt_faltaspervencido", SqlDbType.Int, this.qtFaltaspervencido);
                D._ixvivexAddParametro("@vl_remuneracaorescisao", SqlDbType.Float, this.vlRemuneracaorescisao);
                D._ixvivexAddParametro("@fl_simulacao", SqlDbType.Bit, this.flSimulacao);
                D._ixvivexAddParametro("@fl_pronta", SqlDbType.Bit, this.flPronta);
                D._ixvivexAddParametro("@vl_remuneracaolicencamaternidade", SqlDbType.Float, this.vlRemuneracaolicencamaternidade);
                D._ixvivexAddParametro("@dt_avisoprevio", SqlDbType.DateTime, this.dtAvisoprevio);
                D._ixvivexExecProcedure("dbo.pa_Lancamento");

                if (this.itemlancamento != null)
                {
                    // Existe passaremos a sincronizar.
                    DifferenceTable dt = DifferenceTable.Compare<Lancamento>(CacheDataTable.Instance.getCacheTable("item_lancamento"), this.itemlancamento);

                    // Rows found removed are addressed by their own key columns, including
                    // sq_itemlancamento, rather than by this instance's fields.
                    for (int k = 0; k < dt.RemovedRows.Rows.Count; k++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.RemovedRows.Rows[k]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.RemovedRows.Rows[k]["dt_ano"]);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, dt.RemovedRows.Rows[k]["nu_cpffunc"]);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, dt.RemovedRows.Rows[k]["nu_matricula"]);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, dt.RemovedRows.Rows[k]["sq_lancamento"]);
                        D._ixvivexAddParametro("@sq_itemlancamento", SqlDbType.Int, dt.RemovedRows.Rows[k]["sq_itemlancamento"]);
                        D._ixvivexExecProcedure("dbo.pe_lancamento_item_lancamento");
                    }

                    // Each changed row is sent with its own six key values and its seven data
                    // columns.
                    for (int j = 0; j < dt.ChangedRows.Rows.Count; j++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.ChangedRows.Rows[j]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.ChangedRows.Rows[j]["dt_ano"]);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, dt.ChangedRows.Rows[j]["nu_cpffunc"]);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, dt.ChangedRows.Rows[j]["nu_matricula"]);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, dt.ChangedRows.Rows[j]["sq_lancamento"]);
                        D._ixvivexAddParametro("@sq_itemlancamento", SqlDbType.Int, dt.ChangedRows.Rows[j]["sq_itemlancamento"]);
                        D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, dt.ChangedRows.Rows[j]["sq_evento"]);
                        D._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, dt.ChangedRows.Rows[j]["vl_referencia"]);
                        D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, dt.ChangedRows.Rows[j]["vl_itemlancamento"]);
                        D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, dt.ChangedRows.Rows[j]["dt_vigencia"]);
                        D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dt.ChangedRows.Rows[j]["qt_parcela"]);
                        D._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, dt.ChangedRows.Rows[j]["nu_parcelaatual"]);
                        D._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, dt.ChangedRows.Rows[j]["fl_fixo"]);
                        D._ixvivexExecProcedure("dbo.pa_lancamento_item_lancamento");
                    }

                    // New rows carry no sq_itemlancamento. As in Inserir, they take the five
                    // parent keys from this instance's fields.
                    for (int i = 0; i < dt.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                        D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, dt.InsertedRows.Rows[i]["sq_evento"]);
                        D._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["vl_referencia"]);
                        D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, dt.InsertedRows.Rows[i]["vl_itemlancamento"]);
                        D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, dt.InsertedRows.Rows[i]["dt_vigencia"]);
                        D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, dt.InsertedRows.Rows[i]["qt_parcela"]);
                        D._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, dt.InsertedRows.Rows[i]["nu_parcelaatual"]);
                        D._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, dt.InsertedRows.Rows[i]["fl_fixo"]);
                        D._ixvivexExecProcedure("dbo.pi_lancamento_item_lancamento");
                    }
                }

                D.FinalizarTransacao();

                GravarLogEvento(Evento.ATUALIZAR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Runs dbo.pe_Lancamento with only the five key fields and then logs EXCLUIR. It is a
        /// single call with no IniciarTransacao, FinalizarTransacao or FecharConexao. A supplied
        /// AcessoDados is used with whatever parameters it already holds.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Uses the parameterless constructor, unlike the transactional writers.
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                D._ixvivexExecProcedure("dbo.pe_Lancamento");

                GravarLogEvento(Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the item rows for the five key fields through dbo.pc_Lancamento_Item_lancamento
        /// and stores the table in CacheDataTable under item_lancamento before returning it.
        /// Atualizar later compares ItemLancamento against the table stored here, so this call
        /// belongs before the rows are edited.
        /// </summary>
        public DataTable getItemLancamento()
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);

                // The result is named item_lancamento before it is cached, matching the TableName
                // given in the ItemLancamento attribute.
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Lancamento_Item_lancamento");

                // Salvando tabela em cache
                dt.TableName = "item_lancamento";

                CacheDataTable.Instance.Add("item_lancamento", dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getItemLancamento(string busca)
        {
            try
            {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);

                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Lancamento_Item_lancamento");

                // Salvando tabela em cache
                dt.TableName = "item_lancamento";

                CacheDataTable.Instance.Add("item_lancamento", dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when dbo.pc_Lancamento_Existe sets its return value to 1. An empty
        /// Hashtable returns false without touching the database. There is no catch, so database
        /// errors and a null value in keys propagate as their original exceptions.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool exists = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                // Each entry becomes a parameter named "@" plus the key, holding the value's
                // ToString text. For example, key sq_lancamento with value 5 becomes
                // @sq_lancamento = "5". A null value throws on ToString.
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                // This parameter is named without @ and is read back by that same name. The text
                // "1" means true, and anything else, including "0", means false.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Lancamento_Existe");

                exists = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return exists;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Lancamento");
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
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Lancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reader from dbo.pc_Lancamento and closes nothing itself. The caller owns the
        /// SqlDataReader and must close or dispose it when finished.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Nunca usar try/finally ou using com a conexão aberta para DataReaders,
                // pois o DataReader fica aberto para leitura.
                return D._ixvivexGetDataReader("dbo.pc_Lancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Hashtable variant of ConsultarReader. It has the same reader ownership: the caller
        /// closes the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                // Nunca usar try/finally ou using com a conexão aberta para DataReaders,
                // pois o DataReader fica aberto para leitura.
                return D._ixvivexGetDataReader("dbo.pc_Lancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter building as Consultar(busca, keys), but reads from dbo.pd_ConsLancamento.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsLancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the single value from dbo.pd_ConsLancamentoDiversos as an int. A null result
        /// gives 0; otherwise the value's text is parsed. For example, a result of 7 returns 7,
        /// while non-numeric text makes int.Parse throw, which surfaces as a new Exception.
        /// </summary>
        public static int ConsultarLancamentoDiverso(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                object result =  D._ixvivexGetUnicoRegistro("dbo.pd_ConsLancamentoDiversos");

                if (result != null)
                    return int.Parse(result.ToString());
                else
                    return 0;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Always builds its own clsAcessoDados, ignoring AcessoDados, and reads
        /// dbo.pd_ConsLancamento_Item_lancamento for the five key fields. It caches the result
        /// under item_lancamento as getItemLancamento does, but it does not set TableName first, so
        /// the table keeps the name the data-access layer gave it.
        /// </summary>
        public DataTable ConsultarItemlancamentoCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);

                DataTable dt = D._ixvivexGetDataTable("dbo.pd_ConsLancamento_Item_lancamento");

                // Salvando tabela em cache
                CacheDataTable.Instance.Add("item_lancamento", dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs dbo.pd_GerarLancamentoFixo with the keys as string parameters on a new data-access
        /// object, without a transaction being started here.
        /// </summary>
        public static void ProcessarFixos(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_GerarLancamentoFixo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs a month-closing procedure with three VarChar parameters. The next method uses the
        /// same three parameters with a different procedure.
        /// </summary>
        public static void EncerrarMesReprocessarEventosFixos(string nuCnpj, string dtAno, string dtAnoMes)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, dtAnoMes);

                D._ixvivexExecProcedure("dbo.pd_RH_EncerramentoMes_ReprocessarEventosFixos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same three parameters as EncerrarMesReprocessarEventosFixos, sent to the procedure named
        /// below.
        /// </summary>
        public static void EncerrarMesReprocessarFolhasMensaisNaoGeradas(string nuCnpj, string dtAno, string dtAnoMes)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, dtAnoMes);

                D._ixvivexExecProcedure("dbo.pd_RH_EncerramentoMes_ReprocessarFolhasMensaisNaoGeradas");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_RecalcularEventosFormula on a new
        /// data-access object and returns nothing.
        /// </summary>
        public static void RecalcularEventosFormula(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_RecalcularEventosFormula");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Finishes work begun on a caller's D, such as the one returned by
        /// AdicionarItemLancamento(keys, bool). It clears D's parameters, runs
        /// dbo.pd_GerarLancamentoFixo, calls FinalizarTransacao and then calls FecharConexao in
        /// finally. A null D does nothing and raises nothing, so when AdicionarItemLancamento has
        /// returned null this call is silently skipped.
        /// </summary>
        public static void ProcessarFixos(Hashtable keys, clsAcessoDados D)
        {
            if (D != null)
            {
                try
                {
                    // Clearing removes the parameters of the earlier procedure call made on this
                    // same D.
                    D.Parametros.Clear();

                    foreach (object key in keys.Keys)
                    {
                        D._ixvivexAddParametro("@" + key, keys[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pd_GerarLancamentoFixo");
                    // Reached only when the procedure succeeded. On failure, FinalizarTransacao is
                    // skipped and the finally still closes D.
                    D.FinalizarTransacao();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    D.FecharConexao();
                }
            }
        }

        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_GerarLancamento13 on a new data-access
        /// object.
        /// </summary>
        public static void GerarLancamento13(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_GerarLancamento13");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_GerarProporcao13 on a new data-access
        /// object.
        /// </summary>
        public static void GerarProporcao13(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_GerarProporcao13");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_AlterarCompetenciaLancamento on a new
        /// data-access object.
        /// </summary>
        public static void AlterarCompetencia(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_AlterarCompetenciaLancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_GerarLancamentoAdiantamento on a new
        /// data-access object.
        /// </summary>
        public static void GerarLancamentoAdiantamento(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_GerarLancamentoAdiantamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_GerarCargoFuncionario on a new data-access
        /// object.
        /// </summary>
        public static void GerarCargoFuncionario(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_GerarCargoFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_CalcularLancamentoEnios on a new
        /// data-access object.
        /// </summary>
        public static void CalcularLancamentoEnios(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_CalcularLancamentoEnios");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the table from dbo.pd_ConsCargoEmUso, with each entry of keys sent as an
        /// @-prefixed string parameter.
        /// </summary>
        public static DataTable ConsultarCargosEmUso(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsCargoEmUso");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the table from dbo.pd_ConsFuncionariosPorCargoEmUso, using the same
        /// key-to-parameter conversion as the other Hashtable queries.
        /// </summary>
        public static DataTable ConsultarFuncionariosPorCargoEmUso(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsFuncionariosPorCargoEmUso");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the table from dbo.pd_ConsFolhaFuncionario, built from the keys in the usual
        /// way.
        /// </summary>
        public static DataTable ConsultarFolhaFuncionarios(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsFolhaFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Partial update path. It sends only the five keys, tp_lancamento, ds_observacao and
        /// dt_anomes to dbo.pa_Lancamento, rewrites the items, and then runs
        /// dbo.pd_GerarLancamentoFixo, all in one transaction. The items are not diffed, so no
        /// cached table is needed beforehand.
        /// </summary>
        public void AtualizarLancamentosMensal()
        {
            // Always a new object built with the Conexao-taking constructor; AcessoDados is not
            // consulted here.
            clsAcessoDados D = new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Lancamento");

                // With ItemLancamento set, one dbo.pe_lancamento_item_lancamento call carrying
                // only the five parent keys comes first, and then every current row is inserted.
                // An empty table still makes the pe_ call and inserts nothing. A null
                // ItemLancamento skips both and goes straight to the fixed-entry step.
                if (this.itemlancamento != null)
                {
                    // Existe passaremos a sincronizar.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                    D._ixvivexExecProcedure("dbo.pe_lancamento_item_lancamento");

                    for (int i = 0; i < this.itemlancamento.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                        D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.itemlancamento.Rows[i]["sq_evento"]);
                        // vl_referencia is sent as Float here, whereas Inserir sends it as
                        // VarChar, so each row's value must convert to a number. fl_fixo is not
                        // sent. DataTable column lookup ignores case when names are unambiguous,
                        // so nu_parcelaAtual matches a nu_parcelaatual column.
                        D._ixvivexAddParametro("@vl_referencia", SqlDbType.Float, this.itemlancamento.Rows[i]["vl_referencia"]);
                        D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, this.itemlancamento.Rows[i]["vl_itemlancamento"]);
                        D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, this.itemlancamento.Rows[i]["dt_vigencia"]);
                        D._ixvivexAddParametro("@nu_parcelaAtual", SqlDbType.Int, this.itemlancamento.Rows[i]["nu_parcelaAtual"]);
                        D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, this.itemlancamento.Rows[i]["qt_parcela"]);
                        D._ixvivexExecProcedure("dbo.pi_lancamento_item_lancamento");
                    }
                }

                // Runs last, on the same D and inside the same transaction as the header and item
                // writes, with dt_anomes added to the five keys.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                D._ixvivexExecProcedure("dbo.pd_GerarLancamentoFixo");

                D.FinalizarTransacao();

                GravarLogEvento(Evento.ATUALIZAR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Full-field header update followed by the same pe_ call and reinsert of every row as
        /// AtualizarLancamentosMensal, but without the fixed-entry procedure. Unlike Atualizar it
        /// does not consult the cache, and unlike Atualizar it does not send dt_avisoprevio. It
        /// reuses AcessoDados when set and closes it in finally.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@qt_diastrabalhados", SqlDbType.Int, this.qtDiastrabalhados);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@dt_anomesadiantamento", SqlDbType.VarChar, this.dtAnomesadiantamento);
                D._ixvivexAddParametro("@dt_anomessefip", SqlDbType.VarChar, this.dtAnomessefip);
                D._ixvivexAddParametro("@dt_anomescontabil", SqlDbType.VarChar, this.dtAnomescontabil);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@sq_tiporescisao", SqlDbType.Int, this.sqTiporescisao);
                D._ixvivexAddParametro("@fl_calcularimpproporcionais", SqlDbType.Bit, this.flCalcularimpproporcionais);
                D._ixvivexAddParametro("@qt_faltasperaquisitivo", SqlDbType.Int, this.qtFaltasperaquisitivo);
                D._ixvivexAddParametro("@qt_faltaspervencido", SqlDbType.Int, this.qtFaltaspervencido);
                D._ixvivexAddParametro("@vl_remuneracaorescisao", SqlDbType.Float, this.vlRemuneracaorescisao);
                D._ixvivexAddParametro("@fl_simulacao", SqlDbType.Bit, this.flSimulacao);
                D._ixvivexAddParametro("@fl_pronta", SqlDbType.Bit, this.flPronta);
                D._ixvivexAddParametro("@vl_remuneracaolicencamaternidade", SqlDbType.Float, this.vlRemuneracaolicencamaternidade);
                D._ixvivexExecProcedure("dbo.pa_Lancamento");

                // Each item is sent with fl_fixo and with vl_referencia as VarChar, the same row
                // shape Inserir uses.
                if (this.itemlancamento != null)
                {
                    // Existe passaremos a sincronizar.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                    D._ixvivexExecProcedure("dbo.pe_lancamento_item_lancamento");

                    for (int i = 0; i < this.itemlancamento.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                        D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.itemlancamento.Rows[i]["sq_evento"]);
                        D._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, this.itemlancamento.Rows[i]["vl_referencia"]);
                        D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, this.itemlancamento.Rows[i]["vl_itemlancamento"]);
                        D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, this.itemlancamento.Rows[i]["dt_vigencia"]);
                        D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, this.itemlancamento.Rows[i]["qt_parcela"]);
                        D._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, this.itemlancamento.Rows[i]["nu_parcelaatual"]);
                        D._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, this.itemlancamento.Rows[i]["fl_fixo"]);
                        D._ixvivexExecProcedure("dbo.pi_lancamento_item_lancamento");
                    }
                }
                D.FinalizarTransacao();

                GravarLogEvento(Evento.ATUALIZAR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Same steps as AtualizarLancamentosMensal: header update, pe_ call with parent keys,
        /// reinsert of every row, then dbo.pd_GerarLancamentoFixo. The difference is that dt_inicio
        /// and dt_fim are also sent to dbo.pa_Lancamento. It always builds its own data-access
        /// object.
        /// </summary>
        public void AtualizarLancamentosFerias()
        {
            clsAcessoDados D = new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, this.dtFim);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Lancamento");

                if (this.itemlancamento != null)
                {
                    // Existe passaremos a sincronizar.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                    D._ixvivexExecProcedure("dbo.pe_lancamento_item_lancamento");

                    for (int i = 0; i < this.itemlancamento.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                        D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.itemlancamento.Rows[i]["sq_evento"]);
                        D._ixvivexAddParametro("@vl_referencia", SqlDbType.Float, this.itemlancamento.Rows[i]["vl_referencia"]);
                        D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, this.itemlancamento.Rows[i]["vl_itemlancamento"]);
                        D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, this.itemlancamento.Rows[i]["dt_vigencia"]);
                        D._ixvivexAddParametro("@nu_parcelaAtual", SqlDbType.Int, this.itemlancamento.Rows[i]["nu_parcelaAtual"]);
                        D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, this.itemlancamento.Rows[i]["qt_parcela"]);
                        D._ixvivexExecProcedure("dbo.pi_lancamento_item_lancamento");
                    }
                }

                // Same closing call as in AtualizarLancamentosMensal, made inside the transaction
                // before FinalizarTransacao.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, this.sqLancamento);
                D._ixvivexExecProcedure("dbo.pd_GerarLancamentoFixo");

                D.FinalizarTransacao();

                GravarLogEvento(Evento.ATUALIZAR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        public static DataTable ConsultarLancamentosPeriodoAquisitivo(DateTime dtInicio, DateTime dtFim, string nuCpffunc, string nuMatricula, string nu_cnpj)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                D._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);

                return D._ixvivexGetDataTable("dbo.pd_ConsLancamentosPeriodoAquisitivo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same three identifying strings as ConsultarLancamentosPeriodoAquisitivo, with dt_ano in
        /// place of the date range.
        /// </summary>
        public static DataTable ConsultarLancamentosPeriodoAquisitivo13(string nuCpffunc, string nuMatricula, string nuCnpj, string dtAno)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
       

                return D._ixvivexGetDataTable("dbo.pd_ConsLancamentosPeriodoAquisitivo13");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the table from dbo.pd_ConsPeriodoAquisitivo13, with each entry of keys sent as
        /// an @-prefixed string parameter.
        /// </summary>
        public static DataTable ConsultarDadosPeriodoAquisitivo13(Hashtable keys)
        {

            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsPeriodoAquisitivo13");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the table from dbo.pd_ConsProvisao13, built from the keys in the usual way.
        /// </summary>
        public static DataTable ConsultarProcisao13(Hashtable keys)
        {

            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsProvisao13");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the table from dbo.pd_ConsAliquota, built from the keys in the usual way.
        /// </summary>
        public static DataTable ConsultarAliquota(Hashtable keys)
        {

            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsAliquota");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the table from dbo.pd_ObterAliquotaIRRF, built from the keys in the usual way.
        /// </summary>
        public static DataTable ObeterAliquotaIRRF(Hashtable keys)
        {

            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ObterAliquotaIRRF");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static void AdicionarItemLancamento(Hashtable keys)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"]);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, keys["nu_cpfFunc"]);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, keys["nu_matricula"]);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, keys["sq_lancamento"]);
                D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, keys["sq_evento"]);
                D._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, keys["vl_referencia"]);
                D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, keys["vl_itemlancamento"]);
                D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, keys["dt_vigencia"]);
                D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, keys["qt_parcela"]);
                D._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, keys["nu_parcelaatual"]);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.Int, keys["tp_lancamento"]);
                D._ixvivexAddParametro("@fl_fixo", SqlDbType.Int, keys["fl_fixo"]);
                D._ixvivexAddParametro("@fl_sobrescrever", SqlDbType.Int, keys["fl_sobrescrever"]);
                D._ixvivexExecProcedure("dbo.pd_Adicionar_item_lancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads keys by name in the same way as AdicionarItemLancamento, including the nu_cpfFunc
        /// spelling. It sends tp_lancamento as Int together with ds_observacao to
        /// dbo.pd_Adicionar_obsContraCheque.
        /// </summary>
        public static void AdicionarObsLancamento(Hashtable keys)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"]);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, keys["nu_cpfFunc"]);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, keys["nu_matricula"]);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, keys["sq_lancamento"]);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.Int, keys["tp_lancamento"]);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, keys["ds_observacao"]);

                D._ixvivexExecProcedure("dbo.pd_Adicionar_obsContraCheque");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Identifies the item by sq_evento within the five parent keys rather than by
        /// sq_itemlancamento. The same nu_cpfFunc spelling applies.
        /// </summary>
        public static void RemoverItemLancamento(Hashtable keys)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"]);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, keys["nu_cpfFunc"]);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, keys["nu_matricula"]);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, keys["sq_lancamento"]);
                D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, keys["sq_evento"]);
                D._ixvivexExecProcedure("dbo.pd_RH_Remover_item_lancamento");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Starts a transaction, runs dbo.pd_Adicionar_item_lancamento and returns D still open,
        /// without FinalizarTransacao. The caller should pass it to ProcessarFixos(keys, D) or
        /// GerarLancamento(keys, D), which finish and close it. Here fl_fixo is sent as Bit,
        /// whereas the one-argument overload sends Int.
        /// </summary>
        public static clsAcessoDados AdicionarItemLancamento(Hashtable keys, bool possueTransacao)
        {
            clsAcessoDados D = new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"]);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, keys["nu_cpfFunc"]);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, keys["nu_matricula"]);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, keys["sq_lancamento"]);
                D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, keys["sq_evento"]);
                D._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, keys["vl_referencia"]);
                D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, keys["vl_itemlancamento"]);
                D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, keys["dt_vigencia"]);
                D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, keys["qt_parcela"]);
                D._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, keys["nu_parcelaatual"]);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.Int, keys["tp_lancamento"]);
                D._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, keys["fl_fixo"]);
                D._ixvivexAddParametro("@fl_sobrescrever", SqlDbType.Int, keys["fl_sobrescrever"]);
                D._ixvivexExecProcedure("dbo.pd_Adicionar_item_lancamento");
                return D;
            }
            catch (Exception)
            {
                // On any exception D is closed and null is returned. The exception itself is not
                // passed on, so the caller cannot tell which step failed.
                D.FecharConexao();
                return null;
            }
        }

        /// <summary>
        /// Returns the table from dbo.pd_ConsLancamentoFuncionario, with each entry of keys sent as
        /// an @-prefixed string parameter.
        /// </summary>
        public static DataTable ObterLancamentosFuncionario(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsLancamentoFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts each row of the given table through dbo.pd_Inserir_Evento_Manual inside one
        /// transaction, so a failure on any row skips FinalizarTransacao for the whole batch. Rows
        /// need nu_cnpj, dt_ano, mes, tp_lancamento, nu_cpffunc, nu_matricula and the item columns;
        /// no sq_lancamento is sent.
        /// </summary>
        public static void InserirEventoManual(DataTable DtEventos)
        {
            clsAcessoDados D = new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();


                // A null table still opens a transaction and reaches FinalizarTransacao without
                // any procedure call.
                if (DtEventos != null)
                {
                    for (int i = 0; i < DtEventos.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DtEventos.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DtEventos.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@mes", SqlDbType.VarChar, DtEventos.Rows[i]["mes"]);
                        D._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, DtEventos.Rows[i]["tp_lancamento"]);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, DtEventos.Rows[i]["nu_cpffunc"]);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, DtEventos.Rows[i]["nu_matricula"]);
                        D._ixvivexAddParametro("@sq_evento", SqlDbType.Int, DtEventos.Rows[i]["sq_evento"]);
                        D._ixvivexAddParametro("@vl_referencia", SqlDbType.VarChar, DtEventos.Rows[i]["vl_referencia"]);
                        D._ixvivexAddParametro("@vl_itemlancamento", SqlDbType.Float, DtEventos.Rows[i]["vl_itemlancamento"]);
                        D._ixvivexAddParametro("@dt_vigencia", SqlDbType.DateTime, DtEventos.Rows[i]["dt_vigencia"]);
                        D._ixvivexAddParametro("@qt_parcela", SqlDbType.Int, DtEventos.Rows[i]["qt_parcela"]);
                        D._ixvivexAddParametro("@nu_parcelaatual", SqlDbType.Int, DtEventos.Rows[i]["nu_parcelaatual"]);
                        D._ixvivexExecProcedure("dbo.pd_Inserir_Evento_Manual");
                    }
                }

                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_ExcluirFerias, with no transaction and no
        /// log entry.
        /// </summary>
        public static void ExcluirFerias(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                D._ixvivexExecProcedure("dbo.pd_ExcluirFerias");
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static int CadastrarNovaFolha(Hashtable keys)
        {
            int sqLancamento = -1;
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                // Registered after the string keys, with Size 4 as in Inserir. It is read back the
                // same way, so an output without a number makes the conversion throw.
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_lancamento"].Size = 4;
                D._ixvivexExecProcedure("dbo.pd_CadastrarNovaFolha");

                sqLancamento = Convert.ToInt32(D.Parametros["@sq_lancamento"].Value.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return sqLancamento;
        }

        /// <summary>
        /// Builds parameters from fixed key names and then adds optional ones only when their keys
        /// are present. Here the key is nu_cpffunc in lower case, unlike in
        /// AdicionarItemLancamento.
        /// </summary>
        public static DataTable ConsultarDadosRescisao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"]);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, keys["nu_cpffunc"]);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, keys["nu_matricula"]);
                D._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, keys["dt_anoMes"]);
                D._ixvivexAddParametro("@dt_inicioContrato", SqlDbType.DateTime, keys["dt_inicioContrato"]);
                D._ixvivexAddParametro("@dt_rescisao", SqlDbType.DateTime, keys["dt_rescisao"]);
                D._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, keys["tp_lancamento"]);
                D._ixvivexAddParametro("@tp_motivo", SqlDbType.VarChar, keys["tp_motivo"]);
                D._ixvivexAddParametro("@fl_possuiFeriasVencidas", SqlDbType.Int, keys["fl_possuiFeriasVencidas"]);
                D._ixvivexAddParametro("@fl_possuiFeriasEmDobro", SqlDbType.Int, keys["fl_possuiFeriasEmDobro"]);
                D._ixvivexAddParametro("@fl_pagarSaldoSalario", SqlDbType.Int, keys["fl_pagarSaldoSalario"]);
                // fl_possuiFeriasIndenizadas brings qt_FeriasIndenizadas with it; if the second
                // key is absent, its parameter value is null.
                if (keys.Contains("fl_possuiFeriasIndenizadas"))
                {
                    D._ixvivexAddParametro("@fl_possuiFeriasIndenizadas", SqlDbType.Int, keys["fl_possuiFeriasIndenizadas"]);
                    D._ixvivexAddParametro("@qt_FeriasIndenizadas", SqlDbType.Int, keys["qt_FeriasIndenizadas"]);
                }
                if (keys.Contains("qt_FaltaFeriasVencidas"))
                {
                    D._ixvivexAddParametro("@qt_FaltaFeriasVencidas", SqlDbType.Int, keys["qt_FaltaFeriasVencidas"]);
                }
                if (keys.Contains("qt_FaltaFeriasPerAquisitivo"))
                {
                    D._ixvivexAddParametro("@qt_FaltaFeriasPerAquisitivo", SqlDbType.Int, keys["qt_FaltaFeriasPerAquisitivo"]);
                }
                if (keys.Contains("tp_avisoPrevio"))
                {
                    D._ixvivexAddParametro("@tp_avisoPrevio", SqlDbType.VarChar, keys["tp_avisoPrevio"]);
                }
                return D._ixvivexGetDataTable("dbo.pd_RH_ConsRescisao");
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public static string Clonar(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_matriculaGerada", SqlDbType.VarChar, ParameterDirection.Output);
                D.Parametros["@nu_matriculaGerada"].Size = 20;
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                D._ixvivexExecProcedure("dbo.pd_ClonarFuncionario");

                return D.Parametros["@nu_matriculaGerada"].Value.ToString();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the table from dbo.pd_ConsultarFeriasVinculada, built from the keys in the usual
        /// way.
        /// </summary>
        public static DataTable ConsultarFeriasVinculada(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsultarFeriasVinculada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_RH_AjustarMatricula on a new data-access
        /// object.
        /// </summary>
        public static void AjustarMatricula(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_RH_AjustarMatricula");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the table from dbo.pr_RelacaoBancariaFuncionarioCentroCusto, with each entry of
        /// keys sent as an @-prefixed string parameter.
        /// </summary>
        public static DataTable ConsultarRelacaoBancariaApagar(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pr_RelacaoBancariaFuncionarioCentroCusto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the table from dbo.pd_ConsLancamentoApagar, built from the keys in the usual
        /// way.
        /// </summary>
        public static DataTable ConsultarLancamentoApagar(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsLancamentoApagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the table from dbo.pd_ConsInformePagamento, built from the keys in the usual
        /// way.
        /// </summary>
        public static DataTable ConsultarInformePagamento(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsInformePagamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Instance method that runs dbo.pd_PagarFolha with the given keys and returns its table.
        /// The ATUALIZAR log call, made through this instance, happens before the procedure, so it
        /// runs even when the procedure then fails.
        /// </summary>
        public DataTable PagarFolha(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                GravarLogEvento(Evento.ATUALIZAR);

                return D._ixvivexGetDataTable("dbo.pd_PagarFolha");

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }




        /// <summary>
        /// Empties keysLogEvento and then copies each entry with both key and value turned into
        /// strings. Because of the Clear, nothing from a previous use survives. A null value throws
        /// on ToString.
        /// </summary>
        private static void PopularKeysLogEvento(Hashtable keysLogEvento, Hashtable keys)
        {
            keysLogEvento.Clear();
            foreach (object key in keys.Keys)
            {
                keysLogEvento.Add(key.ToString(), keys[key].ToString());
            }
        }

        /// <summary>
        /// Static counterpart of the instance GravarLogEvento. It builds a LogEvento labelled
        /// Lancamento from the string copy of keys and records the given event.
        /// </summary>
        private static void GravarLogEvento(Evento evento, Hashtable keys)
        {

            Hashtable keysLogEvento = new Hashtable();
            PopularKeysLogEvento(keysLogEvento, keys);

            LogEvento l = new LogEvento("Lancamento");
            l.AddChaveValor(keysLogEvento);

            l.Gravar(evento);
        }
        /// <summary>
        /// Parses the single returned value with decimal.Parse, which uses the current culture, so
        /// the value's text has to follow that culture's number format. A null result throws on
        /// ToString.
        /// </summary>
        public static decimal ObterValorPrevidencia13Rescisao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return decimal.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_ObterValorPrevidencia13Rescisao").ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same key handling and decimal parsing as ObterValorPrevidencia13Rescisao, but for
        /// dbo.pd_ObterValorIRRF13Rescisao.
        /// </summary>
        public static decimal ObterValorIRRF13Rescisao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return decimal.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_ObterValorIRRF13Rescisao").ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the table from dbo.pd_ConsLancamentoAdiantamento, built from the keys in the
        /// usual way.
        /// </summary>
        public static DataTable ConsultarAdiantamento(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsLancamentoAdiantamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same logic as Existe, but against dbo.pd_Lancamento_Existe. Empty keys return false with
        /// no call, only a return value of 1 gives true, and errors propagate unwrapped.
        /// </summary>
        public static bool ExisteLancamento(Hashtable keys)
        {
            bool exists = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Lancamento_Existe");

                exists = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return exists;
        }

        /// <summary>
        /// Returns the table from dbo.pd_RH_ObterFuncionariosRecalcular, built from the keys in the
        /// usual way.
        /// </summary>
        public static DataTable ObterFuncionariosRecalcular(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterFuncionariosRecalcular");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same procedure as ConsultarItemlancamentoCompleto but takes its parameters from
        /// keys and writes nothing to the cache, so it does not change what Atualizar compares
        /// against.
        /// </summary>
        public static DataTable ObterEvento(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsLancamento_Item_lancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the keys as string parameters to dbo.pd_RH_GerarLancamento on a new data-access
        /// object, outside any transaction started here.
        /// </summary>
        public static void GerarLancamento(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_RH_GerarLancamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of ProcessarFixos(keys, D) for dbo.pd_RH_GerarLancamento. A null D does
        /// nothing; otherwise it clears D's parameters, runs the procedure, calls
        /// FinalizarTransacao only on success, and closes D in finally.
        /// </summary>
        public static void GerarLancamento(Hashtable keys, clsAcessoDados D)
        {
            if (D != null)
            {
                try
                {
                    D.Parametros.Clear();

                    foreach (object key in keys.Keys)
                    {
                        D._ixvivexAddParametro("@" + key, keys[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pd_RH_GerarLancamento");
                    D.FinalizarTransacao();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    D.FecharConexao();
                }
            }
        }
    }
}
