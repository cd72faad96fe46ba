/*
 * Keeps one payment note (the columns nu_cnpj, dt_ano and sq_notaPag form its key) together with
 * its five child tables, and writes them through stored procedures on a clsAcessoDados. Callers
 * fill the scalar properties and the child DataTables, then call one write method: Inserir or
 * InserirCompleto creates the note and learns its new sequence number from an output parameter
 * before adding child rows, while Atualizar and AtualizarCompleto update the note and rewrite the
 * children. Atualizar depends on call order: the matching get* method must have stored the
 * database rows in CacheDataTable first, because the update compares that cached copy with the
 * edited table. InserirCompleto and AtualizarCompleto also call GerarReceitaOrcamentariaIrrfIss
 * inside the same transaction. That method turns retention rows into bank movements. The static
 * methods are read-only queries that take their filters as a Hashtable of parameter names.
 */
namespace _ixvivex.ContabilisBusinessRules {
    using System;
    using System.Collections;
    using System.Data;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using _ixvivex.Tauro;

    /// <summary>
    /// Holds the state of one payment note. Each write method reads the fields as they stand when
    /// it is called, and Inserir, InserirCompleto and AlterarProcesso also write back to sqNotapag
    /// or nuProcesso.
    /// </summary>
    public class NotaPagamento {
        /// <summary>
        /// Raised by Inserir, InserirCompleto and AlterarProcesso after the transaction has
        /// started. DepoisDeInserir is raised only by Inserir, just before the transaction is
        /// finished. A handler that throws stops the write, and the caller receives the exception
        /// wrapped by the method's catch block.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #region Construtor principal
        /// <summary>
        /// Both delegates pass the clsAcessoDados that is running the transaction along with the
        /// note, so a handler can run its own procedures on the same connection and transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, NotaPagamento n);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, NotaPagamento n);

        #endregion

        public NotaPagamento() { }


        #region Variaveis locais

        /// <summary>
        /// Lists the three key column names in the same order as the three [PrimaryKey] scalar
        /// properties below.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_notaPag" };

        /// <summary>
        /// When this is set, every instance method that checks it reuses this data access object
        /// instead of creating a new one. The *Completo query methods and all static methods always
        /// create their own.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        /// <summary>
        /// Plain int, so it reads 0 until it is assigned. Inserir and InserirCompleto overwrite it
        /// with the value the database generates, and every child-row write and every key-based
        /// query uses it.
        /// </summary>
        private int sqNotapag;
        private string nuProcesso = null;
        private DateTime? dtPagamento;
        private string dsObservacao = null;
        /// <summary>
        /// The nullable numbers and dtPagamento go to the procedures unchanged, so an unset value
        /// is passed as null instead of a default such as 0.
        /// </summary>
        private int? sqEmpenho;
        private string dtAnomes = null;
        private int? sqNetbanking;
        private int? sqItemnetbanking;
        private string nuCnpjfila = null;
        private int? sqProcesso;
        private int? sqFilapagamento;

        private string dsJustificativa = null;
        private string nuCnpjcpffornecredor = null;
        private string cdBanco = null;
        private string cdAgencia = null;
        private string nuContacorrente = null;
        private string nuTipooperacao = null;

        /// <summary>
        /// Child rows of the note. If one of these is null, its whole table is skipped by every
        /// write method. An empty table is handled differently by the methods: Inserir writes
        /// nothing for it, but AtualizarCompleto still deletes the stored rows.
        /// </summary>
        private DataTable certidaopagamento;
        private DataTable itemnotapagamento;
        private DataTable itempagamentoliquidacao;
        private DataTable pagamentoliquidacao;
        private DataTable retencaopagamento;
        #endregion

        #region Propriedades
        /// <summary>
        /// Setting this lets a caller share one connection and transaction across several objects,
        /// as GerarReceitaOrcamentariaIrrfIss does with MovimentacaoBancaria. The write methods
        /// still call FecharConexao on it in their finally blocks.
        /// </summary>
        public clsAcessoDados AcessoDados {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj {
            get { return this.nuCnpj; }
            // null and "" are both stored as null, and any other value is trimmed. For example "
            // 0123 " becomes "0123". A whitespace-only value such as "   " passes the
            // IsNullOrEmpty test and is stored as "", not null. Every string setter below follows
            // the same rule.
            set { this.nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey]
        public string DtAno {
            get { return this.dtAno; }
            set { this.dtAno = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// Its setter does no checking. Inserir and InserirCompleto replace whatever was set here
        /// with the value they get from the database.
        /// </summary>
        [PrimaryKey]
        public int SqNotapag {
            get { return this.sqNotapag; }
            set { this.sqNotapag = value; }
        }

        public string NuProcesso {
            get { return this.nuProcesso; }
            set { this.nuProcesso = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public DateTime? DtPagamento {
            get { return this.dtPagamento; }
            set { this.dtPagamento = value; }
        }

        public string DsObservacao {
            get { return this.dsObservacao; }
            set { this.dsObservacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? SqEmpenho {
            get { return this.sqEmpenho; }
            set { this.sqEmpenho = value; }
        }

        public string DtAnomes {
            get { return this.dtAnomes; }
            set { this.dtAnomes = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? SqNetbanking {
            get { return this.sqNetbanking; }
            set { this.sqNetbanking = value; }
        }

        public int? SqItemnetbanking {
            get { return this.sqItemnetbanking; }
            set { this.sqItemnetbanking = value; }
        }

        public string NuCnpjfila {
            get { return this.nuCnpjfila; }
            set { this.nuCnpjfila = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? SqProcesso {
            get { return this.sqProcesso; }
            set { this.sqProcesso = value; }
        }

        public int? SqFilapagamento {
            get { return this.sqFilapagamento; }
            set { this.sqFilapagamento = value; }
        }

        public string DsJustificativa {
            get { return this.dsJustificativa; }
            set { this.dsJustificativa = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string NuCnpjcpffornecredor {
            get { return this.nuCnpjcpffornecredor; }
            set { this.nuCnpjcpffornecredor = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string CdBanco {
            get { return this.cdBanco; }
            set { this.cdBanco = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string CdAgencia {
            get { return this.cdAgencia; }
            set { this.cdAgencia = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string NuContacorrente {
            get { return this.nuContacorrente; }
            set { this.nuContacorrente = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string NuTipooperacao {
            get { return this.nuTipooperacao; }
            set { this.nuTipooperacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        /// <summary>
        /// The attribute names the child table and its row key, which is the note's three key
        /// columns plus a sequence column. The same row key appears in the removal step of
        /// Atualizar.
        /// </summary>
        [PrimaryKey(TableName = "certidao_pagamento", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_notaPag", "sq_certidaoPag" })]
        public DataTable CertidaoPagamento {
            get { return this.certidaopagamento; }
            set { this.certidaopagamento = value; }
        }

        [PrimaryKey(TableName = "item_nota_pagamento", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_notaPag", "sq_itemNotaPag" })]
        public DataTable ItemNotaPagamento {
            get { return this.itemnotapagamento; }
            set { this.itemnotapagamento = value; }
        }

        /// <summary>
        /// This child table's row key goes beyond one sequence column: it adds the liquidation, the
        /// event, the debited and credited accounts, and the sub-event. Atualizar sends all of
        /// these to delete one row.
        /// </summary>
        [PrimaryKey(TableName = "item_pagamento_liquidacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_notaPag", "sq_liquidacao", "cd_eventoPcasp", "cd_contaDebitada", "cd_contaCreditada", "cd_subEventoPcasp" })]
        public DataTable ItemPagamentoLiquidacao {
            get { return this.itempagamentoliquidacao; }
            set { this.itempagamentoliquidacao = value; }
        }

        [PrimaryKey(TableName = "pagamento_liquidacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_notaPag", "sq_liquidacao" })]
        public DataTable PagamentoLiquidacao {
            get { return this.pagamentoliquidacao; }
            set { this.pagamentoliquidacao = value; }
        }

        [PrimaryKey(TableName = "retencao_pagamento", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_notaPag", "sq_retencaoPag" })]
        public DataTable RetencaoPagamento {
            get { return this.retencaopagamento; }
            set { this.retencaopagamento = value; }
        }
        #endregion
        #region Métodos

        /// <summary>
        /// Writes an audit entry for this note through Log. Each write method calls it only after
        /// the database work, including FinalizarTransacao where there is one, has run. If logging
        /// throws, the caller still gets an exception even though the data was already written.
        /// </summary>
        private void GravarLogEvento(Evento evento) {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Creates the note and all of its non-null child tables in one transaction. The order is:
        /// start the transaction, raise AntesDeInserir, insert the header, read the generated
        /// sqNotapag, insert the child rows, raise DepoisDeInserir, finish the transaction, then
        /// log.
        /// </summary>
        public void Inserir() {
            // Usando o acesso a dados informado como parametro. Caso não seja informado cria acesso a dados
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            // Everything up to FinalizarTransacao runs in one transaction on D. If any step
            // throws, control jumps to the catch without finishing the transaction, and the
            // finally block still closes the connection.
            try {
                D.IniciarTransacao();

                // Dispara os eventos associados à ação de inserir antes da execução da ação
                if (this.AntesDeInserir != null) {
                    // Runs after IniciarTransacao, so a handler that uses D works inside the same
                    // transaction as the insert.
                    this.AntesDeInserir(D, this);
                }

                // Inserindo registro principal
                D.Parametros.Clear();
                // The header procedure returns the new note number through this output parameter.
                // No other value of sqNotapag is sent, so whatever the property held before is
                // ignored.
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, ParameterDirection.Output);
                // The output int parameter is given a size of 4 bytes, matching SQL int.
                D.Parametros["@sq_notapag"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, this.sqNetbanking);
                D._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, this.sqItemnetbanking);
                D._ixvivexAddParametro("@nu_cnpjfila", SqlDbType.VarChar, this.nuCnpjfila);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, this.sqFilapagamento);
                D._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, this.dsJustificativa);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                // This value goes as Char here, but AtualizarCompleto and InserirCompleto send the
                // same field as VarChar.
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, this.nuTipooperacao);
                D._ixvivexExecProcedure("dbo.pi_Nota_pagamento");

                // Reads the generated number back, for example "57" becomes 57. The child inserts
                // below must come after this line because each of them sends this.sqNotapag. A
                // null output would give "" and make Convert.ToInt32 throw.
                this.sqNotapag = Convert.ToInt32(D.Parametros["@sq_notapag"].Value.ToString());

                //Inserindo certidaopagamento
                if (this.certidaopagamento != null) {
                    // One procedure call per row, in table order. Row values are passed as they
                    // are, so DBNull cells reach the procedure as database nulls.
                    for (int i = 0; i < certidaopagamento.Rows.Count; i++) {
                        // The parameter collection is cleared before each call because every call
                        // uses a different procedure with a different parameter set. Parameters
                        // from an earlier call would otherwise be sent again.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        // Child rows get the note key from this object, not from their own cells,
                        // so rows loaded for another note still attach to this one.
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, certidaopagamento.Rows[i]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, certidaopagamento.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, certidaopagamento.Rows[i]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, certidaopagamento.Rows[i]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, certidaopagamento.Rows[i]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_certidao_pagamento");
                    }
                }
                //Inserindo itemnotapagamento
                if (this.itemnotapagamento != null) {
                    for (int i = 0; i < itemnotapagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, itemnotapagamento.Rows[i]["tp_docpagamento"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemnotapagamento.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, itemnotapagamento.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, itemnotapagamento.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, itemnotapagamento.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_retido"]);
                        D._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_retidoativo"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_nota_pagamento");
                    }
                }
                //Inserindo itempagamentoliquidacao
                if (this.itempagamentoliquidacao != null) {
                    for (int i = 0; i < itempagamentoliquidacao.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["cd_eventopcasp"]);
                        D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, itempagamentoliquidacao.Rows[i]["cd_contadebitada"]);
                        D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, itempagamentoliquidacao.Rows[i]["cd_contacreditada"]);
                        D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, itempagamentoliquidacao.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_pagamento_liquidacao");
                    }
                }
                //Inserindo pagamentoliquidacao
                if (this.pagamentoliquidacao != null) {
                    for (int i = 0; i < pagamentoliquidacao.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, pagamentoliquidacao.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, pagamentoliquidacao.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_pagamento_liquidacao");
                    }
                }
                //Inserindo retencaopagamento
                if (this.retencaopagamento != null) {
                    for (int i = 0; i < retencaopagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, retencaopagamento.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaopagamento.Rows[i]["cd_contacontabil"]);
                        D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaopagamento.Rows[i]["vl_retencao"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_retencao_pagamento");
                    }
                }
                // Dispara os eventos associados à ação de inserir após da execução da ação
                if (this.DepoisDeInserir != null) {
                    this.DepoisDeInserir(D, this);
                }

                // Finishes the transaction only after the header, every child table and the
                // DepoisDeInserir handlers have all succeeded.
                D.FinalizarTransacao();

                // Logging runs after FinalizarTransacao, so it is outside the transaction.
                GravarLogEvento(Evento.Inclusao);

            } catch (Exception e) {
                // Rethrows as a plain Exception that carries only the message. Callers can't catch
                // the original exception type, and the inner exception and stack trace are not
                // kept. Every method in this class uses the same pattern.
                throw new Exception(e.Message);
            } finally {
                // Runs on success and on failure. It also closes a data access object that the
                // caller supplied through AcessoDados.
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Updates the header, then synchronises each non-null child table with the rows cached by
        /// the matching get* method. Each changed table costs one delete, update or insert call per
        /// differing row, all in one transaction.
        /// </summary>
        public void Atualizar() {
            // Usando o acesso a dados informado como parametro. Caso não seja informado cria acesso a dados
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            try {
                D.IniciarTransacao();


                // The parameter collection is not cleared first, so these parameters are added to
                // whatever D already holds. AtualizarCompleto does the same.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, this.sqNetbanking);
                D._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, this.sqItemnetbanking);
                D._ixvivexAddParametro("@nu_cnpjfila", SqlDbType.VarChar, this.nuCnpjfila);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                D._ixvivexAddParametro("@sq_filapagamento", SqlDbType.Int, this.sqFilapagamento);
                D._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, this.dsJustificativa);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, this.nuTipooperacao);
                // Sends both nu_cnpjcpffornecredor and ds_justificativa, which AtualizarCompleto
                // does not send.
                D._ixvivexExecProcedure("dbo.pa_Nota_pagamento");
                if (certidaopagamento != null) {
                    // Compares the cached "certidao_pagamento" table, stored by
                    // getCertidaoPagamento, with the edited table. The result holds three tables:
                    // rows only in the cache (RemovedRows), rows present in both but changed
                    // (ChangedRows), and new rows (InsertedRows). If that get method was not
                    // called first, the comparison has no database snapshot to work from.
                    DifferenceTable diff = DifferenceTable.Compare<NotaPagamento>(CacheDataTable.Instance.getCacheTable("certidao_pagamento"), certidaopagamento);
                    //Excluindo certidaopagamento
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++) {
                        // A removed row is identified by its own cached key columns, including its
                        // sequence sq_certidaopag. Nothing here assumes it belongs to this note's
                        // current key.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_certidaopag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_certidaopag"]);
                        D._ixvivexExecProcedure("dbo.pe_nota_pagamento_certidao_pagamento");
                    }
                    //Alterando certidaopagamento
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++) {
                        // Changed rows are sent with their full key and every data column, so the
                        // whole row is rewritten and not just the cells that changed.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_certidaopag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_certidaopag"]);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pa_nota_pagamento_certidao_pagamento");
                    }

                    //Inserindo certidaopagamento
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++) {
                        // New rows take the note key from this object and send no row sequence, so
                        // the database assigns one. The same rule holds for the inserts in
                        // Inserir.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_certidao_pagamento");
                    }

                }

                if (itemnotapagamento != null) {
                    // Same three-pass delete, update, insert sync as for certificates, using the
                    // cache stored by getItemNotaPagamento.
                    DifferenceTable diff = DifferenceTable.Compare<NotaPagamento>(CacheDataTable.Instance.getCacheTable("item_nota_pagamento"), itemnotapagamento);
                    //Excluindo itemnotapagamento
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_itemnotapag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_itemnotapag"]);
                        D._ixvivexExecProcedure("dbo.pe_nota_pagamento_item_nota_pagamento");
                    }
                    //Alterando itemnotapagamento
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_itemnotapag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_itemnotapag"]);
                        D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["tp_docpagamento"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_retido"]);
                        D._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_retidoativo"]);
                        D._ixvivexExecProcedure("dbo.pa_nota_pagamento_item_nota_pagamento");
                    }

                    //Inserindo itemnotapagamento
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["tp_docpagamento"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_retido"]);
                        D._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_retidoativo"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_nota_pagamento");
                    }

                }

                if (itempagamentoliquidacao != null) {
                    // For item_pagamento_liquidacao, each row is identified by the liquidation,
                    // event, debited and credited accounts, and sub-event, so the removal and
                    // change calls send all of those columns rather than one sequence number.
                    DifferenceTable diff = DifferenceTable.Compare<NotaPagamento>(CacheDataTable.Instance.getCacheTable("item_pagamento_liquidacao"), itempagamentoliquidacao);
                    //Excluindo itempagamentoliquidacao
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.RemovedRows.Rows[i]["cd_eventopcasp"]);
                        D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_contadebitada"]);
                        D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["cd_contacreditada"]);
                        D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.RemovedRows.Rows[i]["cd_subeventopcasp"]);
                        D._ixvivexExecProcedure("dbo.pe_nota_pagamento_item_pagamento_liquidacao");
                    }
                    //Alterando itempagamentoliquidacao
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[i]["cd_eventopcasp"]);
                        D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contadebitada"]);
                        D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contacreditada"]);
                        D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.ChangedRows.Rows[i]["cd_subeventopcasp"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pa_nota_pagamento_item_pagamento_liquidacao");
                    }

                    //Inserindo itempagamentoliquidacao
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[i]["cd_eventopcasp"]);
                        D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contadebitada"]);
                        D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contacreditada"]);
                        D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, diff.InsertedRows.Rows[i]["cd_subeventopcasp"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_pagamento_liquidacao");
                    }

                }

                if (pagamentoliquidacao != null) {
                    // Payment-liquidation rows are identified by sq_liquidacao within the note, so
                    // that one column selects the row in the removal and change calls.
                    DifferenceTable diff = DifferenceTable.Compare<NotaPagamento>(CacheDataTable.Instance.getCacheTable("pagamento_liquidacao"), pagamentoliquidacao);
                    //Excluindo pagamentoliquidacao
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexExecProcedure("dbo.pe_nota_pagamento_pagamento_liquidacao");
                    }
                    //Alterando pagamentoliquidacao
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pa_nota_pagamento_pagamento_liquidacao");
                    }

                    //Inserindo pagamentoliquidacao
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_pagamento_liquidacao");
                    }

                }

                if (retencaopagamento != null) {
                    // Retention rows have their own sequence sq_retencaopag. When a row is
                    // changed, its sq_liquidacao can be rewritten along with the values.
                    DifferenceTable diff = DifferenceTable.Compare<NotaPagamento>(CacheDataTable.Instance.getCacheTable("retencao_pagamento"), retencaopagamento);
                    //Excluindo retencaopagamento
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_retencaopag", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_retencaopag"]);
                        D._ixvivexExecProcedure("dbo.pe_nota_pagamento_retencao_pagamento");
                    }
                    //Alterando retencaopagamento
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_notapag"]);
                        D._ixvivexAddParametro("@sq_retencaopag", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_retencaopag"]);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contacontabil"]);
                        D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_retencao"]);
                        D._ixvivexExecProcedure("dbo.pa_nota_pagamento_retencao_pagamento");
                    }

                    //Inserindo retencaopagamento
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contacontabil"]);
                        D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_retencao"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_retencao_pagamento");
                    }

                }

                // Finishes the transaction only after all five child tables have been
                // synchronised.
                D.FinalizarTransacao();

                // The audit entry is recorded as an update.
                GravarLogEvento(Evento.Alteracao);

            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Deletes the note with a single procedure call on its three key values. No transaction is
        /// started here and the connection is not closed in this method.
        /// </summary>
        public void Excluir() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                // How child rows and linked records are handled is up to this procedure.
                // ExcluirCompleto uses another procedure that also receives the queue key.
                D._ixvivexExecProcedure("dbo.pe_Nota_pagamento");

                GravarLogEvento(Evento.Exclusao);

            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads this note's certificate rows, names the table "certidao_pagamento" and stores it
        /// in the CacheDataTable singleton under that name. Atualizar later reads that cached table
        /// as the state of the database. The returned table is the same object that is cached.
        /// </summary>
        public DataTable getCertidaoPagamento() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Certidao_pagamento");
                // The table name matches the cache key and the TableName given in the
                // CertidaoPagamento attribute.
                dt.TableName = "certidao_pagamento";
                // The cache is keyed only by table name, not by note key. Loading certificates for
                // another note uses the same key, so the comparison in Atualizar must follow the
                // get call for the same note.
                CacheDataTable.Instance.Add("certidao_pagamento", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public DataTable getCertidaoPagamento(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Certidao_pagamento");
                dt.TableName = "certidao_pagamento";
                CacheDataTable.Instance.Add("certidao_pagamento", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads and caches item_nota_pagamento rows for this note, which the item sync in
        /// Atualizar depends on.
        /// </summary>
        public DataTable getItemNotaPagamento() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Item_nota_pagamento");
                dt.TableName = "item_nota_pagamento";
                CacheDataTable.Instance.Add("item_nota_pagamento", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filtered variant. Whatever this returns becomes the cached baseline, so rows it leaves
        /// out look like new rows to Atualizar.
        /// </summary>
        public DataTable getItemNotaPagamento(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Item_nota_pagamento");
                dt.TableName = "item_nota_pagamento";
                CacheDataTable.Instance.Add("item_nota_pagamento", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads and caches item_pagamento_liquidacao rows under the key that Atualizar compares
        /// against.
        /// </summary>
        public DataTable getItemPagamentoLiquidacao() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Item_pagamento_liquidacao");
                dt.TableName = "item_pagamento_liquidacao";
                CacheDataTable.Instance.Add("item_pagamento_liquidacao", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filtered variant. It also replaces the item_pagamento_liquidacao cache entry.
        /// </summary>
        public DataTable getItemPagamentoLiquidacao(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Item_pagamento_liquidacao");
                dt.TableName = "item_pagamento_liquidacao";
                CacheDataTable.Instance.Add("item_pagamento_liquidacao", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads and caches pagamento_liquidacao rows for this note.
        /// </summary>
        public DataTable getPagamentoLiquidacao() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Pagamento_liquidacao");
                dt.TableName = "pagamento_liquidacao";
                CacheDataTable.Instance.Add("pagamento_liquidacao", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filtered variant. It also replaces the pagamento_liquidacao cache entry.
        /// </summary>
        public DataTable getPagamentoLiquidacao(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Pagamento_liquidacao");
                dt.TableName = "pagamento_liquidacao";
                CacheDataTable.Instance.Add("pagamento_liquidacao", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads and caches retencao_pagamento rows for this note.
        /// </summary>
        public DataTable getRetencaoPagamento() {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Retencao_pagamento");
                dt.TableName = "retencao_pagamento";
                CacheDataTable.Instance.Add("retencao_pagamento", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filtered variant. It also replaces the retencao_pagamento cache entry.
        /// </summary>
        public DataTable getRetencaoPagamento(string busca) {
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_Retencao_pagamento");
                dt.TableName = "retencao_pagamento";
                CacheDataTable.Instance.Add("retencao_pagamento", dt);
                return dt;
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Checks whether a note matches the given key/value pairs. With an empty Hashtable no
        /// database call is made and the result is false.
        /// </summary>
        public static bool Existe(Hashtable keys) {
            bool ret = false;
            if (keys.Count > 0) {
                // Always uses a new data access object, because a static method has no AcessoDados
                // to reuse.
                clsAcessoDados D = new clsAcessoDados();
                foreach (string key in keys.Keys) {
                    // Each entry becomes "@" plus its key, with the value sent as text. For
                    // example {"sq_notaPag": 12} sends @sq_notaPag = "12". A null value makes
                    // ToString throw before the procedure runs.
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                // The procedure's return code is captured in this parameter and read back after
                // execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Nota_pagamento_Existe");
                // Returns true only when the returned value's text is exactly "1". Anything else
                // gives false.
                ret = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return ret;
        }

        /// <summary>
        /// Runs the note search with only the text filter and returns the whole result as a
        /// DataTable.
        /// </summary>
        public static DataTable Consultar(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Nota_pagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same search, but each extra Hashtable entry is added as "@" plus its key with its value
        /// as text. A null value throws before the query runs.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Nota_pagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader from the same search. Nothing here closes the reader or D,
        /// so the caller has to read it to the end and dispose it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Nota_pagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader form of the keyed search. Entries are turned into parameters the same way as in
        /// Consultar and the caller owns the reader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Nota_pagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Lists payments for a CNPJ and year. keys must contain a boolean "adm_direta" entry: a
        /// missing entry or another type makes the cast throw. That flag chooses between two
        /// listing procedures.
        /// </summary>
        public static DataTable ConsultarListagem(Hashtable keys) {
            clsAcessoDados D = new clsAcessoDados();

            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"]);
            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"]);

            // When adm_direta is false, the category filter and an optional note number are sent
            // to pd_ListPagamento.
            if (!(bool)keys["adm_direta"]) {
                D._ixvivexAddParametro("@cd_categoria", SqlDbType.VarChar, keys["cd_categoria"]);
                if (keys["sq_notaPag"] != null) {
                    // sq_notaPag is sent only when it is present and its text is not empty. For
                    // example "" or a missing entry means no note-number filter. The value is sent
                    // as VarChar here even though it is an int in the note's key.
                    if (keys["sq_notaPag"].ToString().Length > 0) {
                        D._ixvivexAddParametro("@sq_notaPag", SqlDbType.VarChar, keys["sq_notaPag"]);
                    }
                }
                return D._ixvivexGetDataTable("dbo.pd_ListPagamento");
            } else {
                // When adm_direta is true, only nu_cnpj and dt_ano are sent; cd_categoria and
                // sq_notaPag are ignored.
                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ListPagamentoAdmDireta");
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsNotaPagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Reads the detailed retention view for this note on a new connection, ignoring
        /// AcessoDados. Nothing is cached, so this result has no effect on Atualizar.
        /// </summary>
        public DataTable getRetencaoPagamentoCompleto() {
            try {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // The key is sent here as @sq_notaPag, with a capital P, rather than @sq_notapag
                // as elsewhere.
                D._ixvivexAddParametro("@sq_notaPag", SqlDbType.Int, this.sqNotapag);
                return D._ixvivexGetDataTable("dbo.pd_ConsRetencaoPagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Reads the detailed certificate view for this note on a new connection. The result is not
        /// cached.
        /// </summary>
        public DataTable getCertidaoPagamentoCompleto() {
            try {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notaPag", SqlDbType.Int, this.sqNotapag);
                return D._ixvivexGetDataTable("dbo.pd_ConsCertidaoPagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates the header, then replaces child tables by deleting all stored rows for the note
        /// and inserting every row again. Unlike Atualizar, it needs no cached baseline. It then
        /// generates retention bank movements, all in one transaction.
        /// </summary>
        public void AtualizarCompleto() {
            // Usando o acesso a dados informado como parametro. Caso não seja informado cria acesso a dados
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            try {
                D.IniciarTransacao();


                // This header update omits ds_justificativa and nu_cnpjcpffornecredor and sends
                // nu_tipooperacao as VarChar, so it does not pass exactly the same parameter set
                // as Atualizar.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, this.sqNetbanking);
                D._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, this.sqItemnetbanking);
                D._ixvivexAddParametro("@nu_cnpjFila", SqlDbType.VarChar, this.nuCnpjfila);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                D._ixvivexAddParametro("@sq_filaPagamento", SqlDbType.Int, this.sqFilapagamento);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.nuTipooperacao);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexExecProcedure("dbo.pa_Nota_pagamento");


                //Inserindo certidaopagamento
                if (this.certidaopagamento != null) {
                    // Deletes this note's certificates by note key alone, with no row sequence,
                    // and then inserts every current row. A non-null empty table therefore leaves
                    // the note with no certificates.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                    D._ixvivexExecProcedure("dbo.pe_nota_pagamento_certidao_pagamento");
                    for (int i = 0; i < certidaopagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, certidaopagamento.Rows[i]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, certidaopagamento.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, certidaopagamento.Rows[i]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, certidaopagamento.Rows[i]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, certidaopagamento.Rows[i]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_certidao_pagamento");
                    }
                }
                //Inserindo itemnotapagamento
                if (this.itemnotapagamento != null) {
                    // Same delete-then-insert replacement for document items.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                    D._ixvivexExecProcedure("dbo.pe_nota_pagamento_item_nota_pagamento");
                    for (int i = 0; i < itemnotapagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, itemnotapagamento.Rows[i]["tp_docpagamento"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemnotapagamento.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, itemnotapagamento.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, itemnotapagamento.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, itemnotapagamento.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_retido"]);
                        D._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_retidoativo"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_nota_pagamento");
                    }
                }
                //Inserindo pagamentoliquidacao
                if (this.pagamentoliquidacao != null) {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                    // Item liquidation rows are deleted before the payment-liquidation rows. Both
                    // deletes use the same note-key parameters, so the second call reuses the
                    // collection without clearing it.
                    D._ixvivexExecProcedure("dbo.pe_nota_pagamento_item_pagamento_liquidacao");
                    D._ixvivexExecProcedure("dbo.pe_nota_pagamento_pagamento_liquidacao");
                    for (int i = 0; i < pagamentoliquidacao.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, pagamentoliquidacao.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, pagamentoliquidacao.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_pagamento_liquidacao");
                    }
                }
                //Inserindo itempagamentoliquidacao
                if (this.itempagamentoliquidacao != null) {
                    // No delete runs in this branch. The stored item rows are removed only by the
                    // pagamentoliquidacao branch above, and then only when that table is non-null.
                    for (int i = 0; i < itempagamentoliquidacao.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["cd_eventopcasp"]);
                        D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, itempagamentoliquidacao.Rows[i]["cd_contadebitada"]);
                        D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, itempagamentoliquidacao.Rows[i]["cd_contacreditada"]);
                        D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, itempagamentoliquidacao.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_pagamento_liquidacao");
                    }
                }
                //Inserindo retencaopagamento
                if (this.retencaopagamento != null) {
                    // Retentions are replaced last, so the retention rows in the database match
                    // retencaopagamento when GerarReceitaOrcamentariaIrrfIss runs next.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                    D._ixvivexExecProcedure("dbo.pe_nota_pagamento_retencao_pagamento");
                    for (int i = 0; i < retencaopagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, retencaopagamento.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaopagamento.Rows[i]["cd_contacontabil"]);
                        D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaopagamento.Rows[i]["vl_retencao"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_retencao_pagamento");
                    }
                }
                // Gerar Receita Orçamentaria IRRF_ISSQN
                GerarReceitaOrcamentariaIrrfIss(D);
                // GerarReceitaOrcamentariaIrrfIss has just been called with D, so its bank
                // movements share this transaction. A failure in that call means the transaction
                // is not finished.
                D.FinalizarTransacao();

                // The audit entry is recorded as an update, after the transaction.
                GravarLogEvento(Evento.Alteracao);

            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Consultar view para preenchimento da grid pdPagamento
        /// </summary>
        /// <param name="keys">nu_cnpj, dt_ano, nu_processo e tp_processo associados à view</param>
        /// <returns>Um DataTable com os dados da consulta</returns>
        public static DataTable ConsultarView(Hashtable keys) {
            // Every Hashtable entry becomes a parameter named "@" plus its key with its value as
            // text. The XML comment above lists the expected keys, and a null value throws.
            try {
                clsAcessoDados D = new clsAcessoDados();
                foreach (string key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ObterViewPagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Reads detailed document items for this note on a new connection. Parameter order doesn't
        /// matter because each parameter is sent by name.
        /// </summary>
        public DataTable getItem_nota_pagamentoCompleto() {
            try {

                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                return D._ixvivexGetDataTable("dbo.pd_ConsNota_pagamento_Item_nota_pagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Reads detailed payment-liquidation rows for this note on a new connection.
        /// </summary>
        public DataTable getPagamentoLiquidacaoCompleto() {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                return D._ixvivexGetDataTable("dbo.pd_ConsNota_pagamento_Pagamento_liquidacao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Reads retentions for one or more liquidations of this CNPJ and year. The argument is
        /// sent as a single VarChar string, without checking or splitting it.
        /// </summary>
        public DataTable getRetencaoLiquidacao(string sqLiquidacoes) {
            try {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.VarChar, sqLiquidacoes);
                return D._ixvivexGetDataTable("dbo.pd_ConsNota_pagamento_Retencao_liquidacao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }



        /// <summary>
        /// Grava uma nota de pagamento para empenho completa e seus itens relacionados, gerando número de processo no servidor.
        /// </summary>
        /// <param name="dsJustificativa">Parâmetro informativo para nota de pagamento de restos a pagar</param>
        /// <param name="tpProcesso">Tipo de processo usado para geração de sequencial para número de processo novo</param>
        public void InserirCompleto(string dsJustificativa, string tpProcesso) {
            // Usando o acesso a dados informado como parametro. Caso não seja informado cria acesso a dados
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            // Starts the transaction. Everything from the event through the retention movements
            // commits together at FinalizarTransacao, or none of it is finished if a step throws.
            try {
                D.IniciarTransacao();

                // Dispara os eventos associados à ação de inserir antes da execução da ação
                if (this.AntesDeInserir != null) {
                    // Handlers run inside the transaction and before the process number exists, so
                    // the note has no nuProcesso yet.
                    this.AntesDeInserir(D, this);
                }

                // Gerando numero de processo no servidor
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, this.dtPagamento);
                // The number generator is always asked for the fixed type "PagamentoEmpenho". The
                // tpProcesso argument is passed only to the header insert below.
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "PagamentoEmpenho");

                // The generated number replaces any nuProcesso set by the caller. The payment date
                // is passed as @dt_movimento, so a null DtPagamento reaches the generator as null.
                this.nuProcesso = D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                // Inserindo registro principal
                D.Parametros.Clear();
                // As in Inserir, the new note number comes back through this 4-byte output
                // parameter.
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_notapag"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nu_cnpjFila", SqlDbType.VarChar, this.nuCnpjfila);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                D._ixvivexAddParametro("@sq_filaPagamento", SqlDbType.Int, this.sqFilapagamento);
                // The method argument dsJustificativa has the same name as the field and hides it,
                // so this sends the value the caller passed in and not the DsJustificativa
                // property.
                D._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, dsJustificativa);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, tpProcesso);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.nuTipooperacao);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                // The header is inserted by pd_InsNotaPagamento rather than the pi_Nota_pagamento
                // procedure used by Inserir. It sends no nu_cnpjcpffornecredor, sq_netbanking or
                // sq_itemnetbanking.
                D._ixvivexExecProcedure("dbo.pd_InsNotaPagamento");
                // Child inserts below depend on this value, exactly as in Inserir.
                this.sqNotapag = Convert.ToInt32(D.Parametros["@sq_notapag"].Value.ToString());


                //Inserindo certidaopagamento
                if (this.certidaopagamento != null) {
                    for (int i = 0; i < certidaopagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, certidaopagamento.Rows[i]["nu_certidao"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, certidaopagamento.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, certidaopagamento.Rows[i]["tp_certidao"]);
                        D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, certidaopagamento.Rows[i]["dt_emissao"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, certidaopagamento.Rows[i]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_certidao_pagamento");
                    }
                }
                //Inserindo itemnotapagamento
                if (this.itemnotapagamento != null) {
                    for (int i = 0; i < itemnotapagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, itemnotapagamento.Rows[i]["tp_docpagamento"]);
                        D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemnotapagamento.Rows[i]["nu_documento"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, itemnotapagamento.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, itemnotapagamento.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, itemnotapagamento.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_documento"]);
                        D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_retido"]);
                        D._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, itemnotapagamento.Rows[i]["vl_retidoativo"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_nota_pagamento");
                    }
                }
                //Inserindo pagamentoliquidacao
                if (this.pagamentoliquidacao != null) {
                    // Payment-liquidation rows are inserted before item liquidation rows here, the
                    // reverse of the order in Inserir.
                    for (int i = 0; i < pagamentoliquidacao.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, pagamentoliquidacao.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, pagamentoliquidacao.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_pagamento_liquidacao");
                    }
                }
                //Inserindo itempagamentoliquidacao
                if (this.itempagamentoliquidacao != null) {
                    // Each item liquidation row is sent with its liquidation, event, account pair
                    // and value, with the note key taken from this object.
                    for (int i = 0; i < itempagamentoliquidacao.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_eventopcasp", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["cd_eventopcasp"]);
                        D._ixvivexAddParametro("@cd_contadebitada", SqlDbType.VarChar, itempagamentoliquidacao.Rows[i]["cd_contadebitada"]);
                        D._ixvivexAddParametro("@cd_contacreditada", SqlDbType.VarChar, itempagamentoliquidacao.Rows[i]["cd_contacreditada"]);
                        D._ixvivexAddParametro("@cd_subeventopcasp", SqlDbType.Int, itempagamentoliquidacao.Rows[i]["cd_subeventopcasp"]);
                        D._ixvivexAddParametro("@vl_pagoliq", SqlDbType.Float, itempagamentoliquidacao.Rows[i]["vl_pagoliq"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_item_pagamento_liquidacao");
                    }
                }
                //Inserindo retencaopagamento
                if (this.retencaopagamento != null) {
                    for (int i = 0; i < retencaopagamento.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);
                        D._ixvivexAddParametro("@sq_liquidacao", SqlDbType.Int, retencaopagamento.Rows[i]["sq_liquidacao"]);
                        D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, retencaopagamento.Rows[i]["cd_contacontabil"]);
                        D._ixvivexAddParametro("@vl_retencao", SqlDbType.Float, retencaopagamento.Rows[i]["vl_retencao"]);
                        D._ixvivexExecProcedure("dbo.pi_nota_pagamento_retencao_pagamento");
                    }
                }

                // Gerar Receita Orçamentaria IRRF_ISSQN
                GerarReceitaOrcamentariaIrrfIss(D);


                // Runs only after the retention bank movements have been generated, so a failure
                // there leaves the whole note unfinished.
                D.FinalizarTransacao();

                // The audit entry is recorded as an insert.
                GravarLogEvento(Evento.Inclusao);

            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Realaiza lançamento contábil automático para retenção de pagamento da nota.
        /// </summary>
        public void GerarReceitaOrcamentariaIrrfIss(clsAcessoDados D) {

            // Nothing happens unless retencaopagamento is set. When it is set, the method reads
            // row 0 of itemnotapagamento and pagamentoliquidacao, so both tables must exist and
            // hold at least one row, or the indexing throws.
            if (this.retencaopagamento != null) {

                // Parâmetros
                Hashtable parametros = new Hashtable();
                parametros["nu_cnpj"] = this.nuCnpj;
                parametros["dt_ano"] = this.dtAno;
                // Parametros here is a class with a static Consultar method, not D.Parametros. Row
                // 0 of its result must exist, and only its nu_cnpjSuperior column is used below.
                DataTable dtParametros = Parametros.Consultar(null, parametros);

                // Movements are generated only when nu_cnpjSuperior is DBNull. Any value there,
                // even an empty string, skips the whole step.
                if (dtParametros.Rows[0]["nu_cnpjSuperior"] == DBNull.Value) {
                    // Obtendo conta contábil onde irá creditar a retenção de pagamento
                    parametros["cd_banco"] = this.itemnotapagamento.Rows[0]["cd_banco"];
                    // The bank account used for the lookup is taken from the first document item
                    // only, so all retention movements post against that one account.
                    parametros["cd_agencia"] = this.itemnotapagamento.Rows[0]["cd_agencia"];
                    parametros["nu_contaCorrente"] = this.itemnotapagamento.Rows[0]["nu_contacorrente"];
                    // The Hashtable still holds nu_cnpj and dt_ano from above, so the account
                    // lookup is filtered by those values, the three bank fields and this tp_conta
                    // value.
                    parametros["tp_conta"] = "0";
                    // Row 0 of this result supplies the bank's ledger account for every debit row
                    // below, so the lookup must find at least one account.
                    DataTable dtContaContabilBancaria = ContaContabil.ConsultarCompleto(null, parametros);

                    // Obtendo dados da liquidação
                    parametros = new Hashtable();
                    parametros["nu_cnpj"] = this.nuCnpj;
                    parametros["dt_ano"] = this.dtAno;
                    // A fresh Hashtable is built for the liquidation summary so that bank filters
                    // are not carried over. Only the first payment-liquidation row and this note's
                    // sqEmpenho are used.
                    parametros["sq_liquidacao"] = this.pagamentoliquidacao.Rows[0]["sq_liquidacao"];
                    parametros["sq_empenho"] = this.sqEmpenho;
                    DataTable dtLiquidacao = LiquidacaoEmpenho.ObterResumoLiquidacao(parametros);

                    // Gerando Receita Orçamentária
                    DataRow[] rowsRetencao = this.retencaopagamento.Select("cd_itemReceita is not null and cd_itemReceita <> ''");
                    // Only retention rows whose cd_itemReceita is neither null nor empty produce a
                    // movement. retencaopagamento must carry cd_itemReceita, nm_contaContabil,
                    // sg_uf and cd_fonterecurso, or Select or the reads below throw.
                    if (rowsRetencao.Length > 0) {
                        // Each selected retention gets its own MovimentacaoBancaria, so three
                        // selected rows give three separate movements, each inserted or updated on
                        // its own.
                        for (int i = 0; i < rowsRetencao.Length; i++) {
                            // Objeto Movimentação Bancária
                            MovimentacaoBancaria mov = new MovimentacaoBancaria();
                            // The movement is given this method's D, so its writes go through the
                            // same data access object and transaction as the note.
                            mov.AcessoDados = D;
                            mov.NuCnpj = this.nuCnpj;
                            mov.DtAno = this.dtAno;
                            // The operation type is the fixed text "2", and the flags mark the
                            // movement as a payment retention and not a carried-over commitment.
                            mov.TpOperacao = "2";
                            mov.DtMovimentacao = this.dtPagamento;
                            mov.DtAnomes = this.dtAnomes;
                            mov.FlRestosapagar = false;
                            mov.FlPagamentoretencaoliquidacao = true;
                            // sqNotapag has already been set by the header insert or belongs to
                            // the note being updated, which links the movement to this note.
                            mov.SqNotapag = sqNotapag;
                            // DataTable column lookup falls back to a case-insensitive match, so
                            // "nu_contaCorrente" finds a column named "nu_contacorrente".
                            mov.CdBanco = this.itemnotapagamento.Rows[0]["cd_banco"].ToString();
                            mov.CdAgencia = this.itemnotapagamento.Rows[0]["cd_agencia"].ToString();
                            mov.NuContacorrente = this.itemnotapagamento.Rows[0]["nu_contaCorrente"].ToString();
                            // The note's own CNPJ, not a supplier's, is recorded as the movement's
                            // counterpart.
                            mov.NuCnpjcpffornecredor = this.nuCnpj;
                            mov.DsMovimentacao = "Referente "
                                + rowsRetencao[i]["nm_contaContabil"].ToString()
                                + " - "
                                + dtLiquidacao.Rows[0]["nm_forneCredor"].ToString().Trim() // nome do fornecedor
                                + " / Doc. "
                                + dtLiquidacao.Rows[0]["documento_liquidacao"] // nota fiscal
                                + " / NE "
                                + dtLiquidacao.Rows[0]["nu_empenho"] // nota de empenho
                                + " / Liq. "
                                + dtLiquidacao.Rows[0]["nu_liquidacao"] // nota de liquidação
                                + ".";


                            // Itens da Movimentação Bancária
                            DataTable dtItemMov = new DataTable();
                            // A new item table is built for each retention. It always gets exactly
                            // two rows, a credit and a debit, and every column is untyped, so
                            // values are stored as the objects assigned to them.
                            dtItemMov.Columns.Add(new DataColumn("cd_contacontabil"));
                            dtItemMov.Columns.Add(new DataColumn("fl_natureza"));
                            dtItemMov.Columns.Add(new DataColumn("sg_uf"));
                            dtItemMov.Columns.Add(new DataColumn("cd_fonterecurso"));
                            dtItemMov.Columns.Add(new DataColumn("tp_docpagamento"));
                            dtItemMov.Columns.Add(new DataColumn("nu_documento"));
                            dtItemMov.Columns.Add(new DataColumn("tp_restosapagar"));
                            dtItemMov.Columns.Add(new DataColumn("nu_empenho"));
                            dtItemMov.Columns.Add(new DataColumn("dt_anoempenho"));
                            dtItemMov.Columns.Add(new DataColumn("nu_liquidacao"));
                            dtItemMov.Columns.Add(new DataColumn("vl_movimentacao"));
                            dtItemMov.Columns.Add(new DataColumn("cd_itemReceita"));
                            dtItemMov.Columns.Add(new DataColumn("cd_banco"));
                            dtItemMov.Columns.Add(new DataColumn("cd_agencia"));
                            dtItemMov.Columns.Add(new DataColumn("nu_contaCorrente"));
                            dtItemMov.Columns.Add(new DataColumn("sq_guiaRecolhimento"));
                            dtItemMov.Columns.Add(new DataColumn("nu_processoReceita"));

                            // Obtendo informação se já existe movimentação bancária vinculada à retenção da nota de pagamento.
                            parametros = new Hashtable();
                            // Another fresh Hashtable holds the lookup for an existing movement of
                            // this note, revenue item and retention account. That lookup decides
                            // below between update and insert.
                            parametros["nu_cnpj"] = this.nuCnpj;
                            parametros["dt_ano"] = this.dtAno;
                            parametros["sq_notaPag"] = this.SqNotapag;
                            parametros["cd_itemReceita"] = rowsRetencao[i]["cd_itemReceita"];
                            parametros["cd_contaContabil"] = rowsRetencao[i]["cd_contaContabil"];
                            // Any rows returned here mean a movement already exists for this
                            // retention. Its row 0 supplies the guide, the revenue process, the
                            // movement sequence and the process number.
                            DataTable dt = MovimentacaoBancaria.ObterMovimentacaoBancariaReceita(parametros);

                            //Conta de retenção - Crédito
                            DataRow row = dtItemMov.NewRow();
                            // The credit row posts the retention amount to the retention's ledger
                            // account and carries the revenue item.
                            row["cd_contacontabil"] = rowsRetencao[i]["cd_contaContabil"];
                            // "C" marks the credit side. The debit row below uses "D" with the
                            // same vl_retencao, so each pair has equal amounts, for example 150.00
                            // credited to the retention account and 150.00 debited to the bank
                            // account.
                            row["fl_natureza"] = "C";
                            row["sg_uf"] = rowsRetencao[i]["sg_uf"];
                            row["cd_fonterecurso"] = rowsRetencao[i]["cd_fonterecurso"];
                            row["nu_documento"] = this.itemnotapagamento.Rows[0]["nu_documento"];
                            row["vl_movimentacao"] = rowsRetencao[i]["vl_retencao"];
                            row["cd_itemReceita"] = rowsRetencao[i]["cd_itemReceita"];
                            row["cd_banco"] = this.itemnotapagamento.Rows[0]["cd_banco"];
                            row["cd_agencia"] = this.itemnotapagamento.Rows[0]["cd_agencia"];
                            row["nu_contaCorrente"] = this.itemnotapagamento.Rows[0]["nu_contaCorrente"];
                            // The guide and revenue process are copied only when a movement
                            // already exists. For a new movement both cells stay null.
                            if (dt.Rows.Count > 0) {
                                row["sq_guiaRecolhimento"] = dt.Rows[0]["sq_guiaRecolhimento"];
                                row["nu_processoReceita"] = dt.Rows[0]["nu_processoReceita"];
                            }
                            dtItemMov.Rows.Add(row);

                            //Conta bancária - Débito
                            row = dtItemMov.NewRow();
                            row["cd_contacontabil"] = dtContaContabilBancaria.Rows[0]["cd_contaContabil"].ToString().Replace(".", "");
                            row["fl_natureza"] = "D";
                            row["sg_uf"] = rowsRetencao[i]["sg_uf"];
                            row["cd_fonterecurso"] = rowsRetencao[i]["cd_fonterecurso"];
                            row["nu_documento"] = this.itemnotapagamento.Rows[0]["nu_documento"];
                            row["vl_movimentacao"] = rowsRetencao[i]["vl_retencao"];
                            row["cd_banco"] = this.itemnotapagamento.Rows[0]["cd_banco"];
                            row["cd_agencia"] = this.itemnotapagamento.Rows[0]["cd_agencia"];
                            row["nu_contaCorrente"] = this.itemnotapagamento.Rows[0]["nu_contaCorrente"];
                            // Only the debit row gets a payment document type. The credit row's
                            // tp_docpagamento, like tp_restosapagar, nu_empenho, dt_anoempenho and
                            // nu_liquidacao on both rows, stays null.
                            row["tp_docpagamento"] = "01"; // outros
                            dtItemMov.Rows.Add(row);
                            // The two-row table is attached only after both rows are added, just
                            // before the save.
                            mov.ItemMovimentacaoBancaria = dtItemMov;

                            // Atualizar
                            if (dt.Rows.Count > 0) {
                                // Reuses the existing movement's sequence and process number, so
                                // this retention's movement is rewritten instead of a second one
                                // being created. A null sq_movimentacao makes Convert.ToInt32
                                // throw.
                                mov.SqMovimentacao = Convert.ToInt32(dt.Rows[0]["sq_movimentacao"]);
                                mov.NuProcesso = dt.Rows[0]["nu_processoMovimentacaoBancaria"].ToString();
                                // Existing movement: update it. Otherwise create a new one. Either
                                // call receives D through AcessoDados.
                                mov.AtualizarCompleto();
                            } else
                                mov.InserirCompleto();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Trata informações para o cabeçalho do resumo do pagamento.
        /// </summary>
        public DataTable ObterResumoPagamento() {
            // Reads the summary header for this note on a new connection, using only the three key
            // values.
            try {
                clsAcessoDados D = new clsAcessoDados();

                // Chave primária
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);

                return D._ixvivexGetDataTable("dbo.pd_ObterResumoPagamento");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Exclui uma nota de pagamento para empenho completa e seus itens relacionados, e a fila de pagamento associada da nota de pagamento que está sendo excluída.
        /// </summary>
        public void ExcluirCompleto() {
            // Deletes the note through pd_Contabilidade_ExcluirNotapagamento, which also receives
            // the payment-queue key. It works in one call with no transaction started here.
            try {
                clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                // Chave primária da nota de pagamento que está sendo excluída
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, this.sqNotapag);

                // Parametros para ser excluída todo o vinculo da fila de pagamento que está sendo excluída
                D._ixvivexAddParametro("@nu_cnpjFila", SqlDbType.VarChar, this.nuCnpjfila);
                // The queue key values are sent as they stand, so null SqProcesso or
                // SqFilapagamento reach the procedure as nulls.
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.sqProcesso);
                D._ixvivexAddParametro("@sq_filaPagamento", SqlDbType.Int, this.sqFilapagamento);

                // The connection is not closed in this method, and the log entry is written only
                // after the procedure returns without throwing.
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirNotapagamento");

                GravarLogEvento(Evento.Exclusao);
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Cancela a nota de pagamento que está sendo alterada, caso ela exista na nota de pagamento da nova nota sendo gerada. 
        /// Atualiza a nota de pagamento, com isso ela voltará naturalmente para listagem dos arquivos que poderão
        /// ser gerados para o envio para o Banco.
        /// </summary>
        /// <param name="nuProcessoNovo">Informa o novo número de processo para que possa se atualizado no banco</param>
        /// <returns>
        /// <br/>TRUE: Para indicar que atualizou o dado do número da nota de pagamento anterior.</br>
        /// <br/>FALSE: Para indicar que não atualizou o número da nota de pagamento anterior, nesse caso o número informado 
        /// nesse parâmetro será inválido e não poderá ser atualizado no banco.</br>
        /// </returns>
        public bool AlterarProcesso(string nuProcessoNovo) {
            // Usando o acesso a dados informado como parametro. Caso não seja informado cria acesso a dados
            clsAcessoDados D = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            // Stays false unless the procedure's output flag says otherwise.
            bool fl_alterado = false;

            try {
                // The procedure call and the reading of its flag run in one transaction that is
                // finished before the log entry is written.
                D.IniciarTransacao();

                // Dispara os eventos associados à ação de inserir antes da execução da ação
                if (this.AntesDeInserir != null) {
                    // The insert event is raised here as well, so its handlers also run before a
                    // process-number change.
                    this.AntesDeInserir(D, this);
                }

                // Informando informações para ser cancelado a nota de pagamento que está sendo alterada, e retorne para listagem novamente dos arquivos que poderão ser enviados ao Banco.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                // The note's sequence number is sent under the name @nu_sequencialProcesso,
                // together with the commitment sequence.
                D._ixvivexAddParametro("@nu_sequencialProcesso", SqlDbType.Int, this.sqNotapag);
                // Parametro de Retorno de procedure para informar se foi alterado os registros.
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                // The old number comes from this.nuProcesso. The object keeps that old value after
                // the call, even when the procedure reports a change.
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, this.nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                // The process type is the fixed "PagamentoEmpenho", the same value InserirCompleto
                // uses to generate numbers.
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "PagamentoEmpenho");


                // The old and new numbers and the output flag all travel through this one call.
                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // Reads the bit output as text ("True" or "False") and parses it. A null output
                // gives "" and bool.Parse throws.
                fl_alterado = bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());

                // The transaction is finished whether the flag is true or false, and the log entry
                // is written either way.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                D.FecharConexao();
            }

            return fl_alterado;
        }
        #endregion
    }
}
