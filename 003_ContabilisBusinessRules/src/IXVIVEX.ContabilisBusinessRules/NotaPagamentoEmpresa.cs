/*
 * Stores and queries payment-note rows through named stored procedures. One object carries a row's
 * column values in its fields, and an injectable data-access object runs the calls. Inserts,
 * updates and deletes copy the fields into procedure parameters and then record a Log entry from
 * the object's current state. The list-based Inserir and Excluir reuse this instance as a cursor,
 * copying each item's values into its own fields before sending them, so afterwards the instance
 * holds the last item's data. The static Existe and Consultar methods build parameters from a
 * Hashtable whose keys become parameter names, and create a new clsAcessoDados on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using System.Collections;
using _ixvivex.Dominus;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    public class NotaPagamentoEmpresa
    {
        #region Eventos

        /// <summary>
        /// Raised by the single-row Inserir after the transaction begins on D and before any
        /// parameters are built, with that same D, so a handler can run its own commands on it;
        /// anything it leaves in D.Parametros is cleared before the insert parameters are added.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, NotaPagamentoEmpresa n);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the insert procedure returns and SqNotapagamento has been filled from the
        /// output parameter, and before FinalizarTransacao, so handlers see the new key. The
        /// list-based Inserir raises neither event.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, NotaPagamentoEmpresa n);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region keysName
        /// <summary>
        /// The five key column names, in the same order as the [PrimaryKey] properties below.
        /// </summary>
        private String[] keysName = { "nu_cnpj", "dt_ano", "dt_anoContasApagar", "sq_contasApagar", "sq_notaPagamento" };
        #endregion

        #region Fields
        /// <summary>
        /// When null, each instance method builds its own clsAcessoDados; when set, that object is
        /// reused, with its connection and its parameter collection.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private String nuCnpj = null;
        private String dtAno = null;
        private String dtAnocontasapagar = null;
        private int sqContasapagar;
        private int sqNotapagamento;
        /// <summary>
        /// Nullable columns stay null until assigned and are passed to the procedures as they are;
        /// nuProcesso is held as int but sent as BigInt.
        /// </summary>
        private int? nuProcesso = null;
        private String tpDocpagamento = null;
        private String nuDocumento = null;
        private double? vlDocumento = null;
        private double? vlDesconto = null;
        private double? vlJuros = null;
        private String cdBanco = null;
        private String cdAgencia = null;
        private String nuContacorrente = null;
        private DateTime? dtPagamento = null;
        private String dsHistorico = null;
        private String dtAnonetbanking = null;
        private int? sqNetbanking = null;
        private int? sqItemnetbanking = null;
        /// <summary>
        /// Not nullable, so it defaults to false and a bit value is always sent; the int key fields
        /// likewise default to 0.
        /// </summary>
        private bool flComretencao;
        private string dtAnomes = null;
        private double? vlRetido = null;
        #endregion

        #region Properties

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey]
        public String NuCnpj
        {
            // Every string setter turns null or "" into null and trims anything else, so " 123 "
            // is stored as "123"; a value of only spaces trims to "" rather than null.
            set { this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuCnpj; }
        }

        [PrimaryKey]
        public String DtAno
        {
            set { this.dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dtAno; }
        }

        [PrimaryKey]
        public String DtAnocontasapagar
        {
            set { this.dtAnocontasapagar = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dtAnocontasapagar; }
        }

        [PrimaryKey]
        public int SqContasapagar
        {
            set { this.sqContasapagar = value; }
            get { return this.sqContasapagar; }
        }

        /// <summary>
        /// Neither Inserir overload sends this value as input; Atualizar and both Excluir overloads
        /// send it as part of the key.
        /// </summary>
        [PrimaryKey]
        public int SqNotapagamento
        {
            set { this.sqNotapagamento = value; }
            get { return this.sqNotapagamento; }
        }

        public int? NuProcesso
        {
            set { this.nuProcesso = value; }
            get { return this.nuProcesso; }
        }

        public String TpDocpagamento
        {
            set { this.tpDocpagamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.tpDocpagamento; }
        }

        public String NuDocumento
        {
            set { this.nuDocumento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuDocumento; }
        }

        public double? VlDocumento
        {
            set { this.vlDocumento = value; }
            get { return this.vlDocumento; }
        }

        public double? VlDesconto
        {
            set { this.vlDesconto = value; }
            get { return this.vlDesconto; }
        }

        public double? VlJuros
        {
            set { this.vlJuros = value; }
            get { return this.vlJuros; }
        }

        public String CdBanco
        {
            set { this.cdBanco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.cdBanco; }
        }

        public String CdAgencia
        {
            set { this.cdAgencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.cdAgencia; }
        }

        public String NuContacorrente
        {
            set { this.nuContacorrente = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.nuContacorrente; }
        }

        public DateTime? DtPagamento
        {
            set { this.dtPagamento = value; }
            get { return this.dtPagamento; }
        }

        public String DsHistorico
        {
            set { this.dsHistorico = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dsHistorico; }
        }

        public String DtAnonetbanking
        {
            set { this.dtAnonetbanking = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dtAnonetbanking; }
        }

        public int? SqNetbanking
        {
            set { this.sqNetbanking = value; }
            get { return this.sqNetbanking; }
        }

        public int? SqItemnetbanking
        {
            set { this.sqItemnetbanking = value; }
            get { return this.sqItemnetbanking; }
        }

        public bool FlComretencao
        {
            set { this.flComretencao = value; }
            get { return this.flComretencao; }
        }

        public string DtAnomes
        {
            set { this.dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return this.dtAnomes; }
        }

        public double? VlRetido
        {
            set { this.vlRetido = value; }
            get { return this.vlRetido; }
        }
        #endregion

        #region Métodos Privados

        /// <summary>
        /// Log is built from this instance, so it records whatever the fields hold at the moment of
        /// the call; each write method calls it only after its procedure has returned.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Inserir (tudo)
        /// <summary>
        /// Inseri o registro na tabela [Nota_pagamento_empresa] 
        /// </summary>
        public void Inserir()
        {
            // The injected AcessoDados is used if present; otherwise a new one is built with the
            // default Conexao value, not with the parameterless constructor that Atualizar and
            // Excluir use.
            clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

            try
            {
                // The transaction spans the AntesDeInserir handler, the insert and the
                // DepoisDeInserir handler, so all three run on the same D.
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing here drops parameters left in the collection by an earlier call on an
                // injected D or by the AntesDeInserir handler.
                D.Parametros.Clear();
                // The new sequence number comes back through this output parameter, so no input
                // value is sent for it; Size 4 matches a four-byte int.
                D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_notapagamento"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, this.dtAnocontasapagar);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.BigInt, this.nuProcesso);
                D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
                D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
                D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);
                D._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, this.vlDesconto);
                D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, this.vlJuros);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                D._ixvivexAddParametro("@dt_anonetbanking", SqlDbType.VarChar, this.dtAnonetbanking);
                D._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, this.sqNetbanking);
                D._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, this.sqItemnetbanking);
                D._ixvivexAddParametro("@fl_comretencao", SqlDbType.Bit, this.flComretencao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, this.vlRetido);

                D._ixvivexExecProcedure("dbo.pi_Nota_pagamento_empresa");

                // The output value goes through ToString before conversion; a DBNull output yields
                // "" and makes Convert.ToInt32 throw, which the catch below rethrows.
                this.sqNotapagamento = Convert.ToInt32(D.Parametros["@sq_notapagamento"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // The log is written after FinalizarTransacao, so an error while logging still
                // reaches the caller as an exception even though the transaction step has already
                // run.
                D.FinalizarTransacao();

                this.GravarLogEvento(Evento.Insert);
            }
            catch (Exception E)
            {
                // Every failure is rethrown as a plain Exception carrying only the original
                // message, so callers cannot catch it by its specific type, such as SqlException.
                throw new Exception(E.Message);
            }
            finally
            {
                // FecharConexao runs on both success and failure, including for an injected
                // AcessoDados, so such an object has had it called after every Inserir.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Inseri os registros na tabela [Nota_pagamento_empresa] 
        /// </summary>
        public void Inserir(List<NotaPagamentoEmpresa> ListNotaPagamentoEmpresa, Hashtable keysExclusao)
        {
            // Set up like the single-row Inserir, but this overload raises no events and reads
            // back no generated keys.
            clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

            try
            {
                D.IniciarTransacao();

                // With a non-empty keysExclusao, matching rows are deleted first, through the
                // delete procedure and in the same transaction, so the list replaces them. Each
                // key becomes a parameter name; for example, key "sq_contasapagar" with value 7 is
                // sent as "@sq_contasapagar" = "7". A null keysExclusao fails here with a
                // NullReferenceException, which the catch rethrows.
                if (keysExclusao.Count > 0)
                {
                    foreach (object k in keysExclusao.Keys)
                    {
                        // Values are sent as text through ToString, so a null value in the table
                        // throws before any delete runs.
                        D._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Nota_pagamento_empresa");
                }

                // An empty list inserts nothing; the transaction still runs and any exclusion
                // above still takes effect.
                for (int i = 0; i < ListNotaPagamentoEmpresa.Count; i++)
                {
                    // Clearing at the top of each pass also removes the exclusion parameters
                    // before the first insert.
                    D.Parametros.Clear();
                    // Each item's values are copied straight into this instance's fields,
                    // bypassing the setters, since the item's own setters already normalized them.
                    // sqNotapagamento is not copied and no output parameter is registered, so the
                    // items keep their keys and the new ones are never read.
                    this.nuCnpj = ListNotaPagamentoEmpresa[i].NuCnpj;
                    this.dtAno = ListNotaPagamentoEmpresa[i].DtAno;
                    this.dtAnocontasapagar = ListNotaPagamentoEmpresa[i].DtAnocontasapagar;
                    this.sqContasapagar = ListNotaPagamentoEmpresa[i].SqContasapagar;
                    this.nuProcesso = ListNotaPagamentoEmpresa[i].NuProcesso;
                    this.tpDocpagamento = ListNotaPagamentoEmpresa[i].TpDocpagamento;
                    this.nuDocumento = ListNotaPagamentoEmpresa[i].NuDocumento;
                    this.vlDocumento = ListNotaPagamentoEmpresa[i].VlDocumento;
                    this.vlDesconto = ListNotaPagamentoEmpresa[i].VlDesconto;
                    this.vlJuros = ListNotaPagamentoEmpresa[i].VlJuros;
                    this.cdBanco = ListNotaPagamentoEmpresa[i].CdBanco;
                    this.cdAgencia = ListNotaPagamentoEmpresa[i].CdAgencia;
                    this.nuContacorrente = ListNotaPagamentoEmpresa[i].NuContacorrente;
                    this.dtPagamento = ListNotaPagamentoEmpresa[i].DtPagamento;
                    this.dsHistorico = ListNotaPagamentoEmpresa[i].DsHistorico;
                    this.dtAnonetbanking = ListNotaPagamentoEmpresa[i].DtAnonetbanking;
                    this.sqNetbanking = ListNotaPagamentoEmpresa[i].SqNetbanking;
                    this.sqItemnetbanking = ListNotaPagamentoEmpresa[i].SqItemnetbanking;
                    this.flComretencao = ListNotaPagamentoEmpresa[i].FlComretencao;
                    this.dtAnomes = ListNotaPagamentoEmpresa[i].DtAnomes;
                    this.vlRetido = ListNotaPagamentoEmpresa[i].VlRetido;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, this.dtAnocontasapagar);
                    D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                    D._ixvivexAddParametro("@nu_processo", SqlDbType.BigInt, this.nuProcesso);
                    D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
                    D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
                    D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);
                    D._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, this.vlDesconto);
                    D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, this.vlJuros);
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                    D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                    D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                    D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                    D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                    D._ixvivexAddParametro("@dt_anonetbanking", SqlDbType.VarChar, this.dtAnonetbanking);
                    D._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, this.sqNetbanking);
                    D._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, this.sqItemnetbanking);
                    D._ixvivexAddParametro("@fl_comretencao", SqlDbType.Bit, this.flComretencao);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                    D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, this.vlRetido);

                    D._ixvivexExecProcedure("dbo.pi_Nota_pagamento_empresa");
                    // The log entry is written per row, and because the fields now hold the
                    // current item, it records that item's values.
                    this.GravarLogEvento(Evento.Insert);
                }

                // Reached only after the last row, so the deletion and all inserts share one
                // transaction; a failure on any row skips this call and goes to the catch.
                D.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        #region Atualizar (tudo)
        /// <summary>
        /// Atualiza o registro na tabela [Nota_pagamento_empresa] 
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, no transaction is started, D.Parametros is not cleared first and
                // FecharConexao is never called; a new object comes from the parameterless
                // constructor.
                clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;

                // The five key fields identify the row; the other columns are passed even when
                // null, and the procedure decides how to handle them.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, this.dtAnocontasapagar);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, this.sqNotapagamento);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.BigInt, this.nuProcesso);
                D._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
                D._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
                D._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);
                D._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, this.vlDesconto);
                D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, this.vlJuros);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, this.dtPagamento);
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                D._ixvivexAddParametro("@dt_anonetbanking", SqlDbType.VarChar, this.dtAnonetbanking);
                D._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, this.sqNetbanking);
                D._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, this.sqItemnetbanking);
                D._ixvivexAddParametro("@fl_comretencao", SqlDbType.Bit, this.flComretencao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@vl_retido", SqlDbType.Float, this.vlRetido);

                // Logged as Update only after the procedure returns without error.
                D._ixvivexExecProcedure("dbo.pa_Nota_pagamento_empresa");

                this.GravarLogEvento(Evento.Update);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        #endregion

        #region Excluir (tudo)
        /// <summary>
        /// Exclui o registro na tabela Nota_pagamento_empresa 
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Built the same way as in Atualizar: no transaction, no clearing of parameters
                // and no FecharConexao call.
                clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados() : this.acessoDados;

                // Only the five key columns are sent, so non-key fields play no part in which row
                // is targeted.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, this.dtAnocontasapagar);
                D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, this.sqNotapagamento);

                // The list-based Inserir calls this same delete procedure with keysExclusao, which
                // may pass fewer than five keys.
                D._ixvivexExecProcedure("dbo.pe_Nota_pagamento_empresa");
                this.GravarLogEvento(Evento.Delete);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        public void Excluir(List<NotaPagamentoEmpresa> ListNotaPagamentoEmpresa)
        {
            // Deletes each listed row inside one transaction; a failing row sends control to the
            // catch before FinalizarTransacao, and FecharConexao runs either way.
            clsAcessoDados D = this.acessoDados == null ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : this.acessoDados;

            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListNotaPagamentoEmpresa.Count; i++)
                {
                    D.Parametros.Clear();
                    // Only the five key fields are copied. The logged object therefore pairs the
                    // current item's key with whatever non-key values this instance already held,
                    // and after the loop it keeps the last item's key.
                    this.nuCnpj = ListNotaPagamentoEmpresa[i].NuCnpj;
                    this.dtAno = ListNotaPagamentoEmpresa[i].DtAno;
                    this.dtAnocontasapagar = ListNotaPagamentoEmpresa[i].DtAnocontasapagar;
                    this.sqContasapagar = ListNotaPagamentoEmpresa[i].SqContasapagar;
                    this.sqNotapagamento = ListNotaPagamentoEmpresa[i].SqNotapagamento;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, this.dtAnocontasapagar);
                    D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, this.sqContasapagar);
                    D._ixvivexAddParametro("@sq_notapagamento", SqlDbType.Int, this.sqNotapagamento);

                    D._ixvivexExecProcedure("dbo.pe_Nota_pagamento_empresa");
                    this.GravarLogEvento(Evento.Delete);
                }

                D.FinalizarTransacao();
            }
            catch (Exception E)
            {

                throw new Exception(E.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        #region Consultar (tudo)

        #region Existe
        /// <summary>
        /// Retornar um bool verdadeiro ou falso caso exista na tabela [Nota_pagamento_empresa]
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // An empty keys table returns false without touching the database; a null one throws a
            // NullReferenceException, since this method has no try block.
            bool existe = false;

            if (keys.Count > 0)
            {

                clsAcessoDados D = new clsAcessoDados();

                foreach (object k in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                // The procedure's result is read through a ReturnValue parameter; anything other
                // than "1" after ToString, including 0 or null, counts as not found.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Nota_pagamento_empresa_Existe");

                existe = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return existe;
        }
        #endregion

        #region DataTable

        /// <summary>
        /// Retornar um datatable com os registros na tabela [Nota_pagamento_empresa]  de acordo com a busca passada
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                // Each query creates its own clsAcessoDados, so these static methods never use an
                // instance's AcessoDados.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_empresa");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Retornar um datatable com os registros na tabela [Nota_pagamento_empresa]  de acordo com a busca passada
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Extra filters come from the Hashtable. Each key is prefixed with "@" and its
                // value is sent as text, so keys must match the procedure's parameter names
                // without the "@", and a null value throws before the query runs.
                foreach (object k in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Nota_pagamento_empresa");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        #endregion

        #region DataReader
        /// <summary>
        /// Retornar um SqlDataReader com os registros na tabela Nota_pagamento_empresa de acordo com a busca passada
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                // The returned SqlDataReader passes to the caller, who owns it and should close it
                // once the rows are read.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Nota_pagamento_empresa");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        /// <summary>
        /// Retornar um SqlDataReader com os registros na tabela Nota_pagamento_empresa de acordo com a busca passada
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object k in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                // Takes the same filters as the DataTable overload and returns the same
                // procedure's rows as a reader.
                return D._ixvivexGetDataReader("dbo.pc_Nota_pagamento_empresa");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }
        #endregion

        #endregion
    }
}
