/*
 * Maps one bank movement record, keyed by CNPJ, year and sequence, and its item rows onto stored
 * procedures, and runs each insert or update inside a transaction on a clsAcessoDados instance.
 * Inserir and Atualizar send every header column; Atualizar syncs items by diffing the table
 * cached by the get methods against the edited ItemMovimentacaoBancaria. InserirCompleto and
 * AtualizarCompleto rewrite all items, and for each item that has a revenue item code and a bank
 * they create a GuiaRecolhimento whose value is split across funding sources by
 * CalcularPercentualFonte. When a restos-a-pagar movement with operation type "2" is saved through
 * the Completo methods, GerarReceitaOrcamentariaIrrfIss builds derived movements on the same
 * access object and inserts or updates each one. The static query methods create their own access
 * object and pass each Hashtable entry as a procedure parameter.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dominus;
using _ixvivex.Dados;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Instances carry state between calls: set the key properties and the other values first, then
    /// call a write method. Inserir and InserirCompleto copy the generated sequence back into
    /// SqMovimentacao, so the same instance can be updated or queried afterwards. An AcessoDados
    /// supplied by the caller is reused by the write methods, and those methods also close it in
    /// their finally blocks.
    /// </summary>
    public class MovimentacaoBancaria
    {
        /// <summary>
        /// Chaves Primarias da Classe
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_movimentacao" };
        /// <summary>
        /// Acesso a Dados
        /// </summary>
        private clsAcessoDados acessoDados = null;

        //Declaração de Variáveis Internas
        private DateTime? dtMovimentacao;
        /// <summary>
        /// Non-nullable, so it stays 0 until it is set or until Inserir or InserirCompleto copy in
        /// the output value returned by the insert procedure.
        /// </summary>
        private int sqMovimentacao;
        private string nuCnpjgerador = null;
        private string dtAnonetbanking = null;
        private int? sqMovimentacaogerador;
        private int? cdCentrocusto;
        private int? sqNetbanking;
        private double? vlRetido;
        private string dsJustificativa = null;
        private double? vlRetidoativo;
        private string cdAgencia = null;
        private string nuCnpjautorizadorrepasse = null;
        private int? nuAutorizacaorepasse;
        /// <summary>
        /// InserirCompleto overwrites this with a generated number. AtualizarCompleto sends it
        /// unchanged, and AlterarProcesso sends it as the previous process number.
        /// </summary>
        private string nuProcesso = null;
        /// <summary>
        /// Compared as a string. "2", together with flRestosapagar, triggers derived revenue
        /// movements in the Completo methods, and "4" makes those methods send cd_itemreceita with
        /// each item.
        /// </summary>
        private string tpOperacao = null;
        private string nuCnpjcpffornecredor = null;
        /// <summary>
        /// Together with tpOperacao "2", this decides whether InserirCompleto and AtualizarCompleto
        /// call GerarReceitaOrcamentariaIrrfIss. Derived movements set it to false.
        /// </summary>
        private bool flRestosapagar;
        private int? sqMovimentacaosuperior;
        private int? sqItemnetbanking;
        private string cdBanco = null;
        /// <summary>
        /// First of the three key parts named in keysName and marked with PrimaryKey. Every item
        /// row written by this class takes it from here, not from the row.
        /// </summary>
        private string nuCnpj = null;
        private string dtAno = null;
        private string dsMovimentacao = null;
        /// <summary>
        /// Passed as given, after trimming, to the procedures. The Completo paths also copy it into
        /// generated guides and into derived movements.
        /// </summary>
        private string dtAnomes = null;
        /// <summary>
        /// Derived movements built by GerarReceitaOrcamentariaIrrfIss set this to true.
        /// </summary>
        private bool flPagamentoretencaoliquidacao;
        private string nuContacorrente = null;
        private string nuTipooperacao = null;
        /// <summary>
        /// Copied unchanged into every derived movement built from this one.
        /// </summary>
        private int? sqNotapag;

        /// <summary>
        /// Evento Passado ao Delegate, para executar junto ao método Incluir()
        /// <example>Inserir().AntesDeInserir += new MovimentacaoBancaria.AntesDeInserirEventHandler(AntesDeInserirHandler);</example>
        /// </summary>
        /// <param name="D"></param>
        /// <param name="m"></param>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, MovimentacaoBancaria m);
        /// <summary>
        /// Evento que é disparado quando o método Inserir é executado.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Evento Passado ao Delegate, para executar junto ao método Incluir()
        /// <example>Inserir().DepoisDeInserir += new MovimentacaoBancaria.DepoisDeInserirEventHandler(DepoisDeInserirHandler);</example>
        /// </summary>
        /// <param name="D"></param>
        /// <param name="m"></param>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, MovimentacaoBancaria m);
        /// <summary>
        /// Evento que é disparado quando o método Inserir é executado.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Item rows for this movement. The write methods read columns by name (fl_natureza,
        /// cd_fonterecurso, vl_movimentacao and others), so a row without one of those columns
        /// throws when it is indexed. Null skips all item handling in every write method, so
        /// AtualizarCompleto keeps the stored items only when this is null.
        /// </summary>
        private DataTable itemmovimentacaobancaria;

        /// <summary>
        /// Contrutor da Classe
        /// </summary>
        public MovimentacaoBancaria()
        {

        }

        #region Propriedades

        /// <summary>
        /// Objeto de Acesso a Dados pode ser passado preenchido, e esta aberta.
        /// <remarks>Fica bem mais rapido a execução sem a necessidade de abrir e fechar conexão a cada execução de métodos.</remarks>
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                // An open access object assigned here makes the write methods share its
                // connection. Those methods still call FecharConexao on it when they finish,
                // whether they succeed or fail.
                acessoDados = value;
            }

        }

        /// <summary>
        /// CNPJ do Gerador
        /// </summary>
        public string NuCnpjgerador
        {
            get { return nuCnpjgerador; }
            // Trims the value and turns null or empty into null. The empty check runs before
            // trimming, so "   " is stored as an empty string rather than null. Every string
            // setter below uses the same rule.
            set { nuCnpjgerador = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Ano do NetBanking
        /// </summary>
        public string DtAnonetbanking
        {
            get { return dtAnonetbanking; }
            set { dtAnonetbanking = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Data da Movimentação bancária
        /// </summary>
        public DateTime? DtMovimentacao
        {
            get { return dtMovimentacao; }
            set { dtMovimentacao = value; }
        }
        /// <summary>
        /// Código do Lançamento na tabela de Movimentação Bancária
        /// <remarks>Tipo : (Primary Key, Required) </remarks>
        /// </summary>
        [PrimaryKey]
        public int SqMovimentacao
        {
            get { return sqMovimentacao; }
            // Setting this before Atualizar, Excluir or the get methods chooses which stored
            // movement they target. The insert methods overwrite it.
            set { sqMovimentacao = value; }
        }
        /// <summary>
        /// Sequencia do Gerador do Lançamento
        /// </summary>
        public int? SqMovimentacaogerador
        {
            get { return sqMovimentacaogerador; }
            set { sqMovimentacaogerador = value; }
        }
        /// <summary>
        /// Código do Centro de Custo
        /// </summary>
        public int? CdCentrocusto
        {
            get { return cdCentrocusto; }
            set { cdCentrocusto = value; }
        }
        /// <summary>
        /// Sequencia Gerada pelo NetBanking
        /// </summary>
        public int? SqNetbanking
        {
            get { return sqNetbanking; }
            set { sqNetbanking = value; }
        }
        /// <summary>
        /// Valor Retido de terceiros
        /// </summary>
        public double? VlRetido
        {
            get { return vlRetido; }
            set { vlRetido = value; }
        }
        /// <summary>
        /// Justificativa de Retenção de Terceiro
        /// </summary>
        public string DsJustificativa
        {
            get { return dsJustificativa; }
            set { dsJustificativa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Valor Retido Ativo
        /// </summary>
        public double? VlRetidoativo
        {
            get { return vlRetidoativo; }
            set { vlRetidoativo = value; }
        }
        /// <summary>
        /// Codigo da Agencia do Beneficiario
        /// <remarks>O Código da Agencia está cadastrado na tabela de Pessoa tabela: pessoa coluna: cd_agencia</remarks>
        /// </summary>
        public string CdAgencia
        {
            get { return cdAgencia; }
            // Generated guides and derived movements take their branch from the item rows, not
            // from this header value.
            set { cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// CPF/CNPJ da entidade que Repassou o Recurso
        /// </summary>
        public string NuCnpjautorizadorrepasse
        {
            get { return nuCnpjautorizadorrepasse; }
            set { nuCnpjautorizadorrepasse = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Número da Autorização de Repasse
        /// </summary>
        public int? NuAutorizacaorepasse
        {
            get { return nuAutorizacaorepasse; }
            set { nuAutorizacaorepasse = value; }
        }
        /// <summary>
        /// Número do Processo
        /// </summary>
        public string NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Tipo de Operação ( 1 = Aplicação / 2 = Resgate )
        /// <remarks>Tipo : CHAR</remarks>
        /// </summary>
        public string TpOperacao
        {
            get { return tpOperacao; }
            // Stored trimmed, so " 2 " becomes "2" and matches the "2" and "4" checks in the
            // Completo methods.
            set { tpOperacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// CNPJ/CPF do Fornecedor/Credor ( CASO O VALOR SEJA INFORMADO DEVE EXISTIR NA TABELA PESSOA DO CONTABILIS )
        /// </summary>
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Verifica se é Movimentacao de Restos a Pagar.
        /// </summary>
        public bool FlRestosapagar
        {
            get { return flRestosapagar; }
            // Only InserirCompleto and AtualizarCompleto read this as a trigger, and only together
            // with TpOperacao "2".
            set { flRestosapagar = value; }
        }
        /// <summary>
        /// Sequencia da Movimentação Superior ( PREENCHIDO QUANDO O REGISTRO DE MOVIMENTAÇÃO BANCARIAS FOR REFERENTE A UMA MOVIMENTAÇÃO DE RESTOS A PAGAR)
        /// </summary>
        public int? SqMovimentacaosuperior
        {
            get { return sqMovimentacaosuperior; }
            set { sqMovimentacaosuperior = value; }
        }
        /// <summary>
        /// Sequencia no NetBanking
        /// </summary>
        public int? SqItemnetbanking
        {
            get { return sqItemnetbanking; }
            set { sqItemnetbanking = value; }
        }
        /// <summary>
        /// Código do Banco da Origem do Valor
        /// <remarks>O Código do Banco está cadastrado na tabela de Pessoa tabela: pessoa coluna: cd_banco</remarks>
        /// </summary>
        public string CdBanco
        {
            get { return cdBanco; }
            set { cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// CNPJ
        /// <remarks>Tipo : (Primary Key, Required) </remarks>
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // An empty string becomes null. The procedures then receive whatever
            // _ixvivexAddParametro sends for null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Ano
        /// <remarks>Tipo : (Primary Key, Required) </remarks>
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            // Sent as text. It is copied into guides and derived movements and is also used as a
            // lookup key for planned revenue and parameters.
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Descrição da Movimentação Bancária
        /// </summary>
        public string DsMovimentacao
        {
            get { return dsMovimentacao; }
            set { dsMovimentacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Ano e Mes da Movimentação formato: 'AAAAMM'
        /// </summary>
        public string DtAnomes
        {
            get { return dtAnomes; }
            // Not checked against the expected format here; any trimmed string reaches the
            // procedures.
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Verifica se é Movimentação para Pagamento de Retenção de Liquidação
        /// </summary>
        public bool FlPagamentoretencaoliquidacao
        {
            get { return flPagamentoretencaoliquidacao; }
            set { flPagamentoretencaoliquidacao = value; }
        }
        /// <summary>
        /// Número da Conta Corrente
        /// </summary>
        public string NuContacorrente
        {
            get { return nuContacorrente; }
            set { nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Tipo da Operação Banço do Brasil ( 0 = DOC / 1 = TED )
        /// </summary>
        public string NuTipooperacao
        {
            get { return nuTipooperacao; }
            set { nuTipooperacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Sequencia de Nota de Pagamento
        /// </summary>
        public int? SqNotapag
        {
            get { return sqNotapag; }
            set { sqNotapag = value; }
        }

        /// <summary>
        /// One more column than the movement's own key, sq_itemMovimentacao, identifies each item.
        /// Atualizar sends it for every removed or changed row.
        /// </summary>
        [PrimaryKey(TableName = "item_movimentacao_bancaria", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_movimentacao", "sq_itemMovimentacao" })]
        public DataTable ItemMovimentacaoBancaria
        {
            get { return itemmovimentacaobancaria; }
            // DataTable is a reference type, so rows added to the assigned table after assignment
            // are also written by the next write call.
            set { itemmovimentacaobancaria = value; }
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Write methods call this last, after the procedures have run and, where there is a
        /// transaction, after FinalizarTransacao. A write that throws earlier is therefore never
        /// logged.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            // Builds the Log from this instance, so the log sees the property values as they are
            // after the write, including a newly generated sequence.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Inserir um novo registro na classe
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's access object when one is set, or else a new one built with the
            // default Conexao value. In either case the finally block closes it.
            clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;
            try
            {
                // Everything from here to FinalizarTransacao, including both event handlers, runs
                // after the transaction starts. The handlers get the same da, so their commands go
                // through the same access object.
                da.IniciarTransacao();

                // Handlers can still change this instance's fields here, because the parameters
                // below are read from the fields only after the handlers return.
                if (AntesDeInserir != null)
                    AntesDeInserir(da, this);

                // Cleared after AntesDeInserir so that parameters left behind by a handler are not
                // sent to the insert procedure.
                da.Parametros.Clear();
                // The procedure returns the new sequence through this output parameter. A Size of
                // 4 matches the four-byte int.
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, ParameterDirection.Output);
                da.Parametros["@sq_movimentacao"].Size = 4;
                da._ixvivexAddParametro("@nu_cnpjgerador", SqlDbType.VarChar, nuCnpjgerador);
                da._ixvivexAddParametro("@dt_anonetbanking", SqlDbType.VarChar, dtAnonetbanking);
                da._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                da._ixvivexAddParametro("@sq_movimentacaogerador", SqlDbType.Int, sqMovimentacaogerador);
                da._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, cdCentrocusto);
                da._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                da._ixvivexAddParametro("@vl_retido", SqlDbType.Float, vlRetido);
                da._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, dsJustificativa);
                da._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, vlRetidoativo);
                da._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                da._ixvivexAddParametro("@nu_cnpjautorizadorrepasse", SqlDbType.VarChar, nuCnpjautorizadorrepasse);
                da._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                da._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                da._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, tpOperacao);
                da._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                da._ixvivexAddParametro("@fl_restosapagar", SqlDbType.Bit, flRestosapagar);
                da._ixvivexAddParametro("@sq_movimentacaosuperior", SqlDbType.Int, sqMovimentacaosuperior);
                da._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, sqItemnetbanking);
                da._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@ds_movimentacao", SqlDbType.VarChar, dsMovimentacao);
                da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                da._ixvivexAddParametro("@fl_pagamentoretencaoliquidacao", SqlDbType.Bit, flPagamentoretencaoliquidacao);
                da._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                da._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, nuTipooperacao);
                da._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
                // The header must be inserted before the items, because each item insert needs the
                // sequence this call produces.
                da._ixvivexExecProcedure("dbo.pi_Movimentacao_bancaria");
                // Read back after execution and stored in the field, so the item inserts and
                // callers see the new key. The value goes through ToString first, so a DBNull
                // output becomes "" and Convert.ToInt32 throws.
                sqMovimentacao = Convert.ToInt32(da.Parametros["@sq_movimentacao"].Value.ToString());

                // A null table skips items. An empty table loops zero times and leaves the
                // movement with no items.
                if (itemmovimentacaobancaria != null)
                {
                    for (int i = 0; i < itemmovimentacaobancaria.Rows.Count; i++)
                    {
                        // Cleared for each row so that every procedure call gets only that row's
                        // parameters.
                        da.Parametros.Clear();
                        // Every item uses the header's key, including the sequence just generated,
                        // rather than any key column the row may hold.
                        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                        da._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, itemmovimentacaobancaria.Rows[i]["fl_natureza"]);
                        da._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_fonterecurso"]);
                        da._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["tp_docpagamento"]);
                        da._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["nu_documento"]);
                        da._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, itemmovimentacaobancaria.Rows[i]["nu_empenho"]);
                        da._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["dt_anoempenho"]);
                        da._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, itemmovimentacaobancaria.Rows[i]["vl_movimentacao"]);
                        da._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["dt_anocontasapagar"]);
                        da._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, itemmovimentacaobancaria.Rows[i]["sq_contasapagar"]);
                        da._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["sg_uf"]);
                        da._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, itemmovimentacaobancaria.Rows[i]["nu_liquidacao"]);
                        da._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, itemmovimentacaobancaria.Rows[i]["vl_desconto"]);
                        da._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_contacontabil"]);
                        da._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, itemmovimentacaobancaria.Rows[i]["tp_restosapagar"]);
                        da._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_itemreceita"]);
                        da._ixvivexExecProcedure("dbo.pi_movimentacao_bancaria_item_movimentacao_bancaria");
                    }


                }


                // Runs before the commit, so an exception from a handler reaches the catch and
                // FinalizarTransacao is skipped.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(da, this);

                // The commit happens before the log entry, so the log records only writes that
                // reached FinalizarTransacao.
                da.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);

            }
            catch (Exception ex)
            {
                // Rethrows a plain Exception that carries only the message, so callers cannot
                // catch by the original exception type. Every method below follows the same
                // pattern.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, and it also closes a caller-supplied
                // AcessoDados.
                da.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza um Registro da Classe
        /// </summary>
        public void Atualizar()
        {
            // Same choice of access object as Inserir. The finally block closes it in every case.
            clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;
            try
            {
                // Unlike Inserir, this method raises neither AntesDeInserir nor DepoisDeInserir.
                da.IniciarTransacao();

                da._ixvivexAddParametro("@nu_cnpjgerador", SqlDbType.VarChar, nuCnpjgerador);
                da._ixvivexAddParametro("@dt_anonetbanking", SqlDbType.VarChar, dtAnonetbanking);
                da._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                // The key is an input taken from SqMovimentacao, because pa_Movimentacao_bancaria
                // changes an existing row instead of generating one. All three key fields must be
                // set before the call.
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                da._ixvivexAddParametro("@sq_movimentacaogerador", SqlDbType.Int, sqMovimentacaogerador);
                da._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, cdCentrocusto);
                da._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                da._ixvivexAddParametro("@vl_retido", SqlDbType.Float, vlRetido);
                da._ixvivexAddParametro("@ds_justificativa", SqlDbType.VarChar, dsJustificativa);
                da._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, vlRetidoativo);
                da._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                da._ixvivexAddParametro("@nu_cnpjautorizadorrepasse", SqlDbType.VarChar, nuCnpjautorizadorrepasse);
                da._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                da._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                da._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, tpOperacao);
                da._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                da._ixvivexAddParametro("@fl_restosapagar", SqlDbType.Bit, flRestosapagar);
                da._ixvivexAddParametro("@sq_movimentacaosuperior", SqlDbType.Int, sqMovimentacaosuperior);
                da._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, sqItemnetbanking);
                da._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@ds_movimentacao", SqlDbType.VarChar, dsMovimentacao);
                da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                da._ixvivexAddParametro("@fl_pagamentoretencaoliquidacao", SqlDbType.Bit, flPagamentoretencaoliquidacao);
                da._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                da._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.Char, nuTipooperacao);
                da._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);
                // The header is updated before any item change, so all item procedures run against
                // the updated movement.
                da._ixvivexExecProcedure("dbo.pa_Movimentacao_bancaria");

                // Item sync runs only when a table is assigned. It diffs against the cache entry
                // "item_movimentacao_bancaria", which getItemMovimentacaoBancaria (either
                // overload) and getConsItemMovimentacaoBancaria fill, so one of them should load
                // this movement before its items are edited and saved. All three write the same
                // key, so the most recent load, for any movement, is the baseline.
                if (itemmovimentacaobancaria != null)
                {

                    //Pega o Cache de Update Movimentacao Bancaria Item
                    DifferenceTable diff = DifferenceTable.Compare<MovimentacaoBancaria>(CacheDataTable.Instance.getCacheTable("item_movimentacao_bancaria"), itemmovimentacaobancaria);

                    /*---------INICIO DELETE-----------*/
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        // Deletes run first, keyed by the four item key columns read from each
                        // removed row itself.
                        da.Parametros.Clear();
                        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);
                        da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["dt_ano"]);
                        da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_movimentacao"]);
                        da._ixvivexAddParametro("@sq_itemmovimentacao", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_itemmovimentacao"]);
                        da._ixvivexExecProcedure("dbo.pe_movimentacao_bancaria_item_movimentacao_bancaria");
                    }
                    /*---------FIM DELETE-----------*/

                    /*---------INICIO UPDATE-----------*/
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        // Changed rows send every column, including their own key columns taken
                        // from the row, so the row's sq_itemmovimentacao picks the item to update.
                        da.Parametros.Clear();
                        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);
                        da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        da._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, diff.ChangedRows.Rows[i]["fl_natureza"]);
                        da._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_fonterecurso"]);
                        da._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["tp_docpagamento"]);
                        da._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_documento"]);
                        da._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, diff.ChangedRows.Rows[i]["nu_empenho"]);
                        da._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_anoempenho"]);
                        da._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_movimentacao"]);
                        da._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_anocontasapagar"]);
                        da._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_contasapagar"]);
                        da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_movimentacao"]);
                        da._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["sg_uf"]);
                        da._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["nu_liquidacao"]);
                        da._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_desconto"]);
                        da._ixvivexAddParametro("@sq_itemmovimentacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_itemmovimentacao"]);
                        da._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_contacontabil"]);
                        da._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, diff.ChangedRows.Rows[i]["tp_restosapagar"]);
                        da._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["cd_itemreceita"]);
                        da._ixvivexExecProcedure("dbo.pa_movimentacao_bancaria_item_movimentacao_bancaria");
                    }
                    /*---------FIM UPDATE-----------*/

                    /*---------INICIO INSERT-----------*/
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        // New rows take the header's key from the fields, as Inserir does, so the
                        // insert call reads no key column from the row.
                        da.Parametros.Clear();
                        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                        da._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, diff.InsertedRows.Rows[i]["fl_natureza"]);
                        da._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        da._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["tp_docpagamento"]);
                        da._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["nu_documento"]);
                        da._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, diff.InsertedRows.Rows[i]["nu_empenho"]);
                        da._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_anoempenho"]);
                        da._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_movimentacao"]);
                        da._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_anocontasapagar"]);
                        da._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_contasapagar"]);
                        da._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["sg_uf"]);
                        da._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, diff.InsertedRows.Rows[i]["nu_liquidacao"]);
                        da._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_desconto"]);
                        da._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_contacontabil"]);
                        da._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, diff.InsertedRows.Rows[i]["tp_restosapagar"]);
                        da._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["cd_itemreceita"]);
                        da._ixvivexExecProcedure("dbo.pi_movimentacao_bancaria_item_movimentacao_bancaria");
                    }
                    /*---------FIM INSERT-----------*/
                }

                // Commits the header update and all three item passes together, then logs an
                // Alteracao event.
                da.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.FecharConexao();
            }
        }

        /// <summary>
        /// Remove o Registro Atual da Classe
        /// <remarks>Esse método execute a procedure de delete na tabela verifica a lista de Keys para preencher o where</remarks>
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Uses the parameterless constructor when no access object is set. This path
                // starts no transaction and has no finally block calling FecharConexao.
                clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                // Deletes by the three-part key alone, so nuCnpj, dtAno and sqMovimentacao must be
                // set first.
                da._ixvivexExecProcedure("dbo.pe_Movimentacao_bancaria");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obter itens da Movimentação Bancária
        /// <returns>DataTable</returns>
        /// <remarks>Preenchida com os movimentos da Tabela movimentacao_bancaria_item_movimentacao_bancaria da Movimentacao_bancaria </remarks>
        /// <remarks>Está na cache com o nome item_movimentacao_bancaria</remarks>
        /// </summary>
        public DataTable getItemMovimentacaoBancaria()
        {
            try
            {
                // Uses the instance's AcessoDados when one is set. Only the three key fields
                // select the rows.
                clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The same procedure serves the filtered overload, which adds @busca.
                DataTable dt = da._ixvivexGetDataTable("dbo.pc_Movimentacao_bancaria_Item_movimentacao_bancaria");
                // The table is renamed so that it matches the item table name used in the cache
                // and in the ItemMovimentacaoBancaria attribute.
                dt.TableName = "item_movimentacao_bancaria";
                // Stores this table as the baseline that Atualizar later diffs against. A later
                // load of any movement replaces it.
                CacheDataTable.Instance.Add("item_movimentacao_bancaria", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obter itens da Movimentação Bancária filtrado pelo busca
        /// <param name="busca">Campos Sql</param>
        /// <example>"nu_documento_first_desc" OBS( _first suporta Busca de 1000 Documentos e o _desc especifica a ordem DESC padrão é ASC )</example>
        /// <returns>DataTable</returns>
        /// <remarks>Preenchida com os movimentos da Tabela movimentacao_bancaria_item_movimentacao_bancaria da Movimentacao_bancaria </remarks>
        /// <remarks>Está na cache com o nome item_movimentacao_bancaria</remarks>
        /// </summary>
        public DataTable getItemMovimentacaoBancaria(string busca)
        {
            try
            {
                clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
                // @busca is passed straight through. The procedure interprets it, including any
                // suffixes such as those in the example above.
                da._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DataTable dt = da._ixvivexGetDataTable("dbo.pc_Movimentacao_bancaria_Item_movimentacao_bancaria");
                dt.TableName = "item_movimentacao_bancaria";
                // A filtered load also becomes the Atualizar baseline, the same as the unfiltered
                // overload.
                CacheDataTable.Instance.Add("item_movimentacao_bancaria", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Verifica se o Registro Existe no Banco
        /// <param name="keys">Chaves</param>
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Stays false unless the procedure reports 1.
            bool flag = false;

            // An empty table returns false without calling the database. A null table throws on
            // Count.
            if (keys.Count > 0)
            {
                // Static, so it always uses a new access object, never an instance's AcessoDados.
                clsAcessoDados da = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each entry becomes "@" plus the key name, with the value's string form and
                    // no explicit SqlDbType. A null value throws NullReferenceException on
                    // ToString.
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Captures the procedure's RETURN value, which decides the result.
                da._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                da._ixvivexExecProcedure("dbo.pc_Movimentacao_bancaria_Existe");
                // Only a returned value of 1 means the record exists. A 0, or any other value,
                // gives false.
                flag = (da.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return flag;
        }

        /// <summary>
        /// Obtém um DataTable de um objeto da classe.
        /// <param name="busca">Qualquer Campo Existente na Tabela</param>
        /// <returns>DataTable</returns>
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Static, so it always builds a new access object.
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns every column the procedure selects. The filter is whatever @busca means
                // to pc_Movimentacao_bancaria.
                return da._ixvivexGetDataTable("dbo.pc_Movimentacao_bancaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém um DataTable de um objeto da classe.
        /// <param name="busca">Qualquer Campo Existente na Tabela</param>
        /// <param name="keys">Chaves</param>
        /// <returns>DataTable</returns>
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados da = new clsAcessoDados();
                // @busca is sent first, then one parameter per Hashtable entry, named "@" plus the
                // key.
                da._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Keys must match the procedure's parameter names, for example "nu_cnpj"
                    // becomes @nu_cnpj, and a null value throws on ToString.
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return da._ixvivexGetDataTable("dbo.pc_Movimentacao_bancaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém um DataReader de um objeto da classe.
        /// <param name="busca">Qualquer Campo Existente na Tabela</param>
        /// <returns>SqlDataReader</returns>
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Same procedure and parameters as Consultar(string), but the result comes back as
                // a reader rather than a filled table.
                return da._ixvivexGetDataReader("dbo.pc_Movimentacao_bancaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém um DataReader de um objeto da classe.
        /// <param name="busca">Qualquer Campo Existente na Tabela</param>
        /// <param name="keys">Chaves</param>
        /// <returns>SqlDataReader</returns>
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Same key-to-parameter rule as the other Hashtable overloads.
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return da._ixvivexGetDataReader("dbo.pc_Movimentacao_bancaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarCompleto
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Same parameter building as Consultar(string, Hashtable), but a different
                // procedure, pd_ConsMovimentacao_bancaria.
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return da._ixvivexGetDataTable("dbo.pd_ConsMovimentacao_bancaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ObterMovimentacao_bancariaRP
        /// </summary>
        public DataTable ObterMovimentacaobancariaRP()
        {
            try
            {
                // Instance method, yet it builds its own access object, so AcessoDados is not used
                // here. Only the three key fields matter.
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);

                return da._ixvivexGetDataTable("dbo.pd_ObterMovimentacao_bancaria_RP");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ConsultarPagamentoRP
        /// </summary>
        public static DataTable ConsultarPagamentoRP(string busca, Hashtable keys)
        {
            try
            {
                // Same @busca plus Hashtable parameter pattern, against the restos-a-pagar query
                // procedure.
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return da._ixvivexGetDataTable("dbo.pd_ConsMovimentacao_bancaria_RP");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consultar Abertura na movimentação bancária, filtrado pelas keys date_inicial e date_final
        /// <returns>DataTable com as colunas: valor, mes</returns>
        /// </summary>
        public static DataTable ConsultarAbertura(Hashtable keys)
        {
            try
            {
                // Only the Hashtable entries are sent. The summary names date_inicial and
                // date_final as the expected keys.
                clsAcessoDados da = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return da._ixvivexGetDataTable("dbo.pd_ConsMovimentacaoAbertura");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obter itens da ConsItemMovimentacaoBancaria
        /// <returns>DataTable</returns>
        /// <remarks>Preenchida com os movimentos da Tabela movimentacao_bancaria_item_movimentacao_bancaria da Movimentacao_bancaria </remarks>
        /// <remarks>Está na cache com o nome item_movimentacao_bancaria</remarks>
        /// </summary>
        public DataTable getConsItemMovimentacaoBancaria()
        {
            try
            {
                // Builds its own access object and ignores AcessoDados.
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                DataTable dt = da._ixvivexGetDataTable("dbo.pd_ConsItemMovimentacaoBancaria");
                // Caches the result under the same key and name as getItemMovimentacaoBancaria, so
                // this table can also serve as the baseline for Atualizar.
                dt.TableName = "item_movimentacao_bancaria";
                CacheDataTable.Instance.Add("item_movimentacao_bancaria", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ObterMovimentacaoBancaria
        /// </summary>
        public DataTable ObterMovimentacaoBancaria()
        {
            try
            {
                // Builds its own access object. The three key fields select the movement.
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);

                DataTable dt = da._ixvivexGetDataTable("dbo.pd_obterMovimentacaoBancaria");
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static void ImportarSaldos(Hashtable keys)
        {
            try
            {
                // Executes a procedure with no result set read back. Every Hashtable entry becomes
                // a parameter.
                clsAcessoDados da = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                da._ixvivexExecProcedure("dbo.pd_Contabilidade_ImportarSaldos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static double getSaldoDespesaExtra(string nuCnpj, string dtAno, string dtAnoMes, string cdContaContabil, string cdFonteRecurso)
        {
            try
            {
                // Static; every value comes from the arguments, not from an instance.
                clsAcessoDados da = new clsAcessoDados();
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@dt_anoMes", SqlDbType.VarChar, dtAnoMes);
                da._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, cdContaContabil);
                da._ixvivexAddParametro("@cd_fonteRecurso", SqlDbType.VarChar, cdFonteRecurso);
                return Convert.ToDouble(da._ixvivexGetUnicoRegistro("dbo.pd_ObterSaldoDespesaExtra").ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Métodos gerados para ISSQN e IRRF
        /// <summary>
        /// Inserir um novo registro na classe
        /// </summary>
        public void InserirCompleto()
        {
            // Same choice of access object as Inserir. Everything below, including guide creation
            // and derived movements, goes through da.
            clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;
            try
            {
                // The transaction covers numbering, the header, the items, the guides and the
                // derived movements.
                da.IniciarTransacao();

                // Handlers can adjust fields before the process number is generated and the header
                // is sent.
                if (AntesDeInserir != null)
                    AntesDeInserir(da, this);

                // Cleared after the handler, as in Inserir.
                da.Parametros.Clear();

                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtMovimentacao);
                da._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, tpOperacao);
                // The number is requested with process type "MovimentacaoBancaria". Guides below
                // request theirs with "Recolhimento".
                da._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "MovimentacaoBancaria");

                // Overwrites any NuProcesso the caller set. The generated number is then sent with
                // the header.
                nuProcesso = da._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                da.Parametros.Clear();
                // The new sequence comes back through this output parameter, as in Inserir.
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, ParameterDirection.Output);
                da.Parametros["@sq_movimentacao"].Size = 4;
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                da._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                da._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, tpOperacao);
                da._ixvivexAddParametro("@fl_restosapagar", SqlDbType.Bit, flRestosapagar);
                da._ixvivexAddParametro("@ds_movimentacao", SqlDbType.VarChar, dsMovimentacao);
                da._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                da._ixvivexAddParametro("@cd_centroCusto", SqlDbType.VarChar, cdCentrocusto);
                da._ixvivexAddParametro("@nu_cnpjGerador", SqlDbType.VarChar, nuCnpjgerador);
                da._ixvivexAddParametro("@sq_movimentacaoGerador", SqlDbType.Int, sqMovimentacaogerador);
                da._ixvivexAddParametro("@vl_retido", SqlDbType.Float, vlRetido);
                da._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, vlRetidoativo);
                da._ixvivexAddParametro("@fl_pagamentoRetencaoLiquidacao", SqlDbType.Float, FlPagamentoretencaoliquidacao);
                da._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                da._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                da._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, nuTipooperacao);
                da._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                da._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);

                da._ixvivexExecProcedure("dbo.pd_InsMovimentacaoBancaria");
                // Stored before the items are written, so items, guides and derived movements all
                // point to this sequence.
                sqMovimentacao = Convert.ToInt32(da.Parametros["@sq_movimentacao"].Value.ToString());

                // Planned revenue for this CNPJ and year is read once, before the loop, and reused
                // for every guide's split.
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = nuCnpj;
                keys["dt_ano"] = dtAno;
                DataTable DtReceitaPrevista = ReceitaOrcamentaria.Consultar(null, keys);

                if (itemmovimentacaobancaria != null)
                {
                    // Each row becomes one item insert and, at most, one guide.
                    for (int i = 0; i < itemmovimentacaobancaria.Rows.Count; i++)
                    {
                        // Cleared for each row, because the guide branch below also reuses
                        // da.Parametros.
                        da.Parametros.Clear();
                        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                        da._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_contacontabil"]);
                        da._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, itemmovimentacaobancaria.Rows[i]["fl_natureza"]);
                        da._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["sg_uf"]);
                        da._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_fonterecurso"]);
                        da._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["tp_docpagamento"]);
                        da._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["nu_documento"]);
                        da._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, itemmovimentacaobancaria.Rows[i]["tp_restosapagar"]);
                        da._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, itemmovimentacaobancaria.Rows[i]["nu_empenho"]);
                        da._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["dt_anoempenho"]);
                        da._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, itemmovimentacaobancaria.Rows[i]["nu_liquidacao"]);
                        da._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, itemmovimentacaobancaria.Rows[i]["vl_movimentacao"]);

                        // Only operation type "4" sends the revenue item code with the item.
                        // Otherwise the item is written without it, even though a guide can still
                        // be generated from that code below.
                        if (tpOperacao == "4")
                            da._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_itemReceita"]);

                        // The item is inserted before its guide, so the guide is created after the
                        // item within the same transaction.
                        da._ixvivexExecProcedure("dbo.pi_movimentacao_bancaria_item_movimentacao_bancaria");

                        //Gerar Guia de Recolhimento
                        if (itemmovimentacaobancaria.Rows[i]["cd_itemReceita"] != DBNull.Value && !String.IsNullOrEmpty(itemmovimentacaobancaria.Rows[i]["cd_itemReceita"].ToString()) &&
                            itemmovimentacaobancaria.Rows[i]["cd_banco"] != DBNull.Value && !String.IsNullOrEmpty(itemmovimentacaobancaria.Rows[i]["cd_banco"].ToString()))
                        {
                            // Reached only when the row has a non-null, non-empty cd_itemReceita
                            // and cd_banco. The row must then also have cd_agencia,
                            // nu_contaCorrente, sg_uf and vl_movimentacao columns.
                            GuiaRecolhimento guiaRec = new GuiaRecolhimento();
                            da.Parametros.Clear();
                            da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                            da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                            da._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtMovimentacao);
                            da._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "Recolhimento");
                            // The guide's process number is generated on the same access object
                            // before the guide is filled.
                            guiaRec.NuProcesso = da._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();
                            // Cleared so that the numbering parameters do not reach the guide's
                            // own procedure calls.
                            da.Parametros.Clear();

                            // Passes this method's access object to the guide instead of leaving
                            // its AcessoDados empty.
                            guiaRec.AcessoDados = da;
                            guiaRec.NuCnpj = nuCnpj;
                            guiaRec.DtAno = dtAno;
                            guiaRec.CdBanco = itemmovimentacaobancaria.Rows[i]["cd_banco"].ToString();
                            guiaRec.CdAgencia = itemmovimentacaobancaria.Rows[i]["cd_agencia"].ToString();
                            guiaRec.NuContacorrente = itemmovimentacaobancaria.Rows[i]["nu_contaCorrente"].ToString();
                            guiaRec.DtAnomes = dtAnomes;
                            guiaRec.DtEmissao = dtMovimentacao;
                            // TpAplicacao is fixed at 0 for every automatically generated guide.
                            guiaRec.TpAplicacao = 0;
                            guiaRec.DsObservacao = "Geração Automática de Receita Orçamentária a partir da Despesa Extra Paga.";
                            guiaRec.CdItemreceita = itemmovimentacaobancaria.Rows[i]["cd_itemReceita"].ToString();
                            // The guide value equals the item's movement amount, parsed from its
                            // string form. A DBNull amount gives "" and double.Parse throws.
                            guiaRec.VlGuia = double.Parse(itemmovimentacaobancaria.Rows[i]["vl_movimentacao"].ToString());
                            // Links the guide to the movement sequence generated above.
                            guiaRec.SqMovimentacao = sqMovimentacao;

                            // Splits VlGuia across the funding sources of the revenue item, using
                            // the planned-revenue table read before the loop.
                            guiaRec.ItemGuiaRecolhimento = CalcularPercentualFonte(guiaRec, DtReceitaPrevista, itemmovimentacaobancaria.Rows[i]["sg_uf"].ToString());

                            guiaRec.Inserir();
                        }
                    }
                }

                // Raised after all items and guides are written but before derived revenue and the
                // commit.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(da, this);
                
                // Derived revenue movements are built only for operation "2" marked as restos a
                // pagar. They use the same da before the commit.
                if(tpOperacao == "2" && flRestosapagar)
                    GerarReceitaOrcamentariaIrrfIss(da);

                // Commits only after the whole chain, including derived movements, has run without
                // throwing.
                da.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza um Registro da Classe
        /// </summary>
        public void AtualizarCompleto()
        {
            // Same choice of access object as the other write methods.
            clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;
            try
            {
                // Neither insert event is raised on this path.
                da.IniciarTransacao();
                da.Parametros.Clear();

                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The key is an input, so all three key fields must identify an existing movement.
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                // Sends the current NuProcesso unchanged. Unlike InserirCompleto, no new number is
                // generated for the movement.
                da._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                da._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                da._ixvivexAddParametro("@tp_operacao", SqlDbType.Char, tpOperacao);
                da._ixvivexAddParametro("@fl_restosapagar", SqlDbType.Bit, flRestosapagar);
                da._ixvivexAddParametro("@ds_movimentacao", SqlDbType.VarChar, dsMovimentacao);
                da._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                da._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                da._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, cdCentrocusto);
                da._ixvivexAddParametro("@sq_movimentacaosuperior", SqlDbType.Int, sqMovimentacaosuperior);
                da._ixvivexAddParametro("@nu_cnpjgerador", SqlDbType.VarChar, nuCnpjgerador);
                da._ixvivexAddParametro("@sq_movimentacaogerador", SqlDbType.Int, sqMovimentacaogerador);
                da._ixvivexAddParametro("@sq_netbanking", SqlDbType.Int, sqNetbanking);
                da._ixvivexAddParametro("@sq_itemnetbanking", SqlDbType.Int, sqItemnetbanking);
                da._ixvivexAddParametro("@vl_retido", SqlDbType.Float, vlRetido);
                da._ixvivexAddParametro("@vl_retidoativo", SqlDbType.Float, vlRetidoativo);
                da._ixvivexAddParametro("@fl_pagamentoRetencaoLiquidacao", SqlDbType.Float, FlPagamentoretencaoliquidacao);
                da._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                da._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                da._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, nuTipooperacao);
                da._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                da._ixvivexAddParametro("@sq_notapag", SqlDbType.Int, sqNotapag);

                // The same header update procedure as Atualizar, with a different set of
                // parameters.
                da._ixvivexExecProcedure("dbo.pa_Movimentacao_bancaria");


                // A null table leaves stored items and guides untouched.
                if (itemmovimentacaobancaria != null)
                {

                    //Atualiza os itens da movimentação bancária
                    da.Parametros.Clear();
                    da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                    // Deletes all stored items for the movement, then inserts every row of the
                    // table again, so no cache or diff is needed. Items left out of the table are
                    // gone after the update.
                    da._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirItemMovimentacaoBancariaCompleto");

                    // Rows are reinserted as in InserirCompleto, including the "4" rule for
                    // cd_itemreceita and the guide rule.
                    for (int i = 0; i < itemmovimentacaobancaria.Rows.Count; i++)
                    {
                        da.Parametros.Clear();
                        da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                        da._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_contacontabil"]);
                        da._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, itemmovimentacaobancaria.Rows[i]["fl_natureza"]);
                        da._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["sg_uf"]);
                        da._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_fonterecurso"]);
                        da._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["tp_docpagamento"]);
                        da._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["nu_documento"]);
                        da._ixvivexAddParametro("@tp_restosapagar", SqlDbType.Char, itemmovimentacaobancaria.Rows[i]["tp_restosapagar"]);
                        da._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, itemmovimentacaobancaria.Rows[i]["nu_empenho"]);
                        da._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["dt_anoempenho"]);
                        da._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, itemmovimentacaobancaria.Rows[i]["nu_liquidacao"]);
                        da._ixvivexAddParametro("@vl_movimentacao", SqlDbType.Float, itemmovimentacaobancaria.Rows[i]["vl_movimentacao"]);

                        if (tpOperacao == "4")
                            da._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemmovimentacaobancaria.Rows[i]["cd_itemReceita"]);

                        da._ixvivexExecProcedure("dbo.pi_movimentacao_bancaria_item_movimentacao_bancaria");


                        //Gerar Guia de Recolhimento
                        if (itemmovimentacaobancaria.Rows[i]["cd_itemReceita"] != DBNull.Value && !String.IsNullOrEmpty(itemmovimentacaobancaria.Rows[i]["cd_itemReceita"].ToString()) &&
                            itemmovimentacaobancaria.Rows[i]["cd_banco"] != DBNull.Value && !String.IsNullOrEmpty(itemmovimentacaobancaria.Rows[i]["cd_banco"].ToString()))
                        {
                            // Cleared before the guide is built, so no item parameters remain on
                            // da.
                            da.Parametros.Clear();
                            GuiaRecolhimento guiaRec = new GuiaRecolhimento();

                            // The guide uses this method's access object, as in InserirCompleto.
                            guiaRec.AcessoDados = da;
                            guiaRec.NuCnpj = nuCnpj;
                            guiaRec.DtAno = dtAno;
                            guiaRec.CdBanco = itemmovimentacaobancaria.Rows[i]["cd_banco"].ToString();
                            guiaRec.CdAgencia = itemmovimentacaobancaria.Rows[i]["cd_agencia"].ToString();
                            guiaRec.NuContacorrente = itemmovimentacaobancaria.Rows[i]["nu_contaCorrente"].ToString();
                            guiaRec.DtAnomes = dtAnomes;
                            guiaRec.DtEmissao = dtMovimentacao;
                            guiaRec.DsObservacao = "Geração Automática de Receita Orçamentária a partir da Despesa Extra Paga.";
                            guiaRec.CdItemreceita = itemmovimentacaobancaria.Rows[i]["cd_itemReceita"].ToString();
                            guiaRec.VlGuia = double.Parse(itemmovimentacaobancaria.Rows[i]["vl_movimentacao"].ToString());
                            guiaRec.SqMovimentacao = sqMovimentacao;
                            guiaRec.TpAplicacao = 0;

                            // Planned revenue is read inside the loop, once for each guide
                            // generated, not once per call.
                            Hashtable keys = new Hashtable();
                            keys["nu_cnpj"] = nuCnpj;
                            keys["dt_ano"] = dtAno;
                            DataTable DtReceitaPrevista = ReceitaOrcamentaria.Consultar(null, keys);


                            // These numbering parameters are set before CalcularPercentualFonte
                            // runs but are used only by the numbering call after it; the split
                            // does not touch da.
                            da.Parametros.Clear();
                            da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                            da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                            da._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, dtMovimentacao);
                            da._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "Recolhimento");

                            guiaRec.ItemGuiaRecolhimento = CalcularPercentualFonte(guiaRec, DtReceitaPrevista, itemmovimentacaobancaria.Rows[i]["sg_uf"].ToString());
                            // Generated after the split, so the guide gets its process number
                            // last, just before its Inserir.
                            guiaRec.NuProcesso = da._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento").ToString();

                            guiaRec.Inserir();
                        }
                    }
                }

                // Same trigger as in InserirCompleto. The derived movements are looked up and
                // updated rather than duplicated.
                if(tpOperacao == "2" && flRestosapagar)
                    GerarReceitaOrcamentariaIrrfIss(da);
                
                // Commits the header, items, guides and derived movements together.
                da.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.FecharConexao();
            }
        }


        public bool AlterarProcesso(string nuProcessoNovo)
        {
            // Same choice of access object. The finally block closes it.
            clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados;
            // Returned only when no exception occurs; otherwise the catch rethrows.
            bool flAlterado = false;
            try
            {
                da.IniciarTransacao();

                // Raises AntesDeInserir as well, so any handler attached for inserts also runs
                // before a process change.
                if (AntesDeInserir != null)
                    AntesDeInserir(da, this);

                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The movement sequence is passed under the parameter name @sq_empenho.
                da._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, SqMovimentacao);
                // Output flag set by pd_AlterarProcesso to say whether the number changed.
                da._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                // The current NuProcesso goes in as the previous value. The field is not set to
                // nuProcessoNovo here, so the instance keeps the old number.
                da._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                da._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                da._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "MovimentacaoBancaria");

                da._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // Boolean.Parse reads the output's string form. A bit output gives "True" or
                // "False"; a DBNull gives "" and throws.
                flAlterado = Boolean.Parse(da.Parametros["@fl_alterado"].Value.ToString());


                da.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.FecharConexao();
            }
            return flAlterado;
        }

        private DataTable CalcularPercentualFonte(GuiaRecolhimento gr, DataTable DtReceitaPrevista, string sg_uf)
        {
            // Builds the guide's item rows, one per funding source of the revenue item. The
            // columns carry no type, so values are stored as strings.
            DataTable dtRetorno = new DataTable();
            dtRetorno.TableName = "item_guia_recolhimento";
            dtRetorno.Columns.Add("cd_itemReceita");
            dtRetorno.Columns.Add("cd_fonteRecurso");
            dtRetorno.Columns.Add("sg_uf");
            dtRetorno.Columns.Add("vl_recolhimento");
            dtRetorno.Columns.Add("nu_cnpj");
            dtRetorno.Columns.Add("dt_ano");
            dtRetorno.Columns.Add("sq_guiaRecolhimento");

            // Takes the planned-revenue rows for the guide's revenue item, sorted ascending by
            // nu_percExecucao, so the largest share is handled last. With no match, the method
            // returns an empty table.
            DataRow[] dtArr = DtReceitaPrevista.Select("cd_itemReceita = '" + gr.CdItemreceita + "'", "nu_percExecucao");

            double nuPerc = 0.0;
            double vlFonte;
            double vlTotal = 0.0;

            for (int i = 0; i < dtArr.Length; i++)
            {
                DataRow drNew = dtRetorno.NewRow();
                drNew["cd_itemReceita"] = gr.CdItemreceita;
                drNew["sg_uf"] = sg_uf;
                drNew["cd_fonteRecurso"] = dtArr[i]["cd_fonteRecurso"];
                drNew["nu_cnpj"] = gr.NuCnpj;
                drNew["dt_ano"] = gr.DtAno;
                // Takes whatever SqGuiarecolhimento the guide holds at this point, before its
                // Inserir runs.
                drNew["sq_guiaRecolhimento"] = gr.SqGuiarecolhimento;
                nuPerc = double.Parse(dtArr[i]["nu_percExecucao"].ToString());
                // Each share is the guide value times the percentage, divided by 100 and rounded
                // to cents: 100.00 at 33.3333% gives 33.33.
                vlFonte = Math.Round(((double)gr.VlGuia * nuPerc) / 100, 2);
                vlTotal = vlTotal + vlFonte;
                // On the last row, any gap between the running total and VlGuia is added to that
                // row, so the shares add up to the guide value. Three shares of 33.3333% on 100.00
                // give 33.33 each, a total of 99.99, so the last becomes about 33.34. Shares of
                // 40% and 50% on 200.00 give 80 and 100, a total of 180, so the last becomes 120.
                if ((i == dtArr.Length - 1))
                    if(vlTotal != (double)gr.VlGuia)
                        vlFonte = vlFonte + ((double)gr.VlGuia - vlTotal);
                drNew["vl_recolhimento"] = vlFonte;
                // Zero shares are left out of the result. They added nothing to vlTotal, so the
                // adjustment is unaffected.
                if (vlFonte != 0)
                    dtRetorno.Rows.Add(drNew);
            }
            return dtRetorno;
        }
        
        public static DataTable ObterMovimentacaoBancariaReceita(Hashtable keys)
        {
            try
            {
                // Static, with its own access object. GerarReceitaOrcamentariaIrrfIss uses it to
                // find a derived movement already made from a given source movement, revenue item
                // and account.
                clsAcessoDados da = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    da._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Each Hashtable entry becomes "@" plus the key, as in the other static queries.
                return da._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterMovimentacaoBancariaReceita");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Remove o Registro Atual da Classe
        /// <remarks>Esse método execute a procedure de delete na tabela verifica a lista de Keys para preencher o where</remarks>
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                // Same key and call pattern as Excluir, with no transaction and no closing call,
                // but a different delete procedure.
                clsAcessoDados da = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
                da._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                da._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                da._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, sqMovimentacao);
                da._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirMovimentacaoBancariaCompleto");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Called by InserirCompleto and AtualizarCompleto with their own da, before they commit,
        /// so every derived movement is saved through that same access object.
        /// </summary>
        public void GerarReceitaOrcamentariaIrrfIss(clsAcessoDados D)
        {
            Hashtable keys;
            // Does nothing when there are no items.
            if (itemmovimentacaobancaria != null)
            {
                keys = new Hashtable();
                keys["nu_cnpj"] = nuCnpj;
                keys["dt_ano"] = dtAno;
                // Reads the parameters for this CNPJ and year. Rows[0] requires at least one row.
                DataTable par = Parametros.Consultar(null, keys);
                // Continues only when nu_cnpjSuperior is DBNull. Any other value skips derived
                // revenue entirely.
                if (par.Rows[0]["nu_cnpjSuperior"] == DBNull.Value)
                {
                    // Bank debit items are those with natureza D and an account beginning with
                    // 11111. The first one supplies the bank, branch, account number and account
                    // code for every derived movement, so at least one must exist once a derived
                    // movement is built.
                    DataRow[] itensMovBancDebito = itemmovimentacaobancaria.Select("fl_natureza = 'D' AND cd_contaContabil like '11111%' ");
                    // The first credit item supplies the empenho, restos type and liquidation
                    // number. Without a credit item, indexing [0] throws.
                    DataRow[] itemMovBancCredito = itemmovimentacaobancaria.Select("fl_natureza = 'C'");

                    LiquidacaoRestosApagar llRestosApagar = new LiquidacaoRestosApagar();
                    llRestosApagar.NuCnpj = nuCnpj;
                    llRestosApagar.DtAno = dtAno;
                    llRestosApagar.NuEmpenho = Convert.ToInt32(itemMovBancCredito[0]["nu_empenho"]);
                    llRestosApagar.TpRestosapagar = itemMovBancCredito[0]["tp_restosApagar"].ToString();
                    llRestosApagar.NuLiquidacao = Convert.ToInt32(itemMovBancCredito[0]["nu_liquidacao"]);
                    // The liquidation details feed only the description text. Its first row is
                    // read, so the query must return at least one row.
                    DataTable liqRestosApagar = llRestosApagar.ObterLiqRestosApagar();


                    // Items with a non-empty revenue item code each get one derived movement.
                    DataRow[] itemMovBancGerarReceitaOrc = itemmovimentacaobancaria.Select("cd_itemReceita is not null and cd_itemReceita <> ''");



                    if (itemMovBancGerarReceitaOrc.Length > 0)
                    {
                        for (int j = 0; j < itemMovBancGerarReceitaOrc.Length; j++)
                        {
                            // Each derived movement is a new instance that shares D.
                            // FlRestosapagar is false, so its own InserirCompleto or
                            // AtualizarCompleto does not call this method again.
                            MovimentacaoBancaria movBanc = new MovimentacaoBancaria();
                            movBanc.AcessoDados = D;
                            movBanc.NuCnpj = nuCnpj;
                            movBanc.DtAno = dtAno;
                            // Operation "2" is not "4", so the derived items are written without
                            // cd_itemreceita even though the credit leg carries one.
                            movBanc.TpOperacao = "2";
                            movBanc.DtMovimentacao = dtMovimentacao;
                            movBanc.DtAnomes = dtAnomes;
                            movBanc.FlRestosapagar = false;
                            movBanc.FlPagamentoretencaoliquidacao = true;
                            movBanc.SqNotapag = sqNotapag;
                            // Bank details come from the first bank debit item, not from the
                            // revenue item.
                            movBanc.CdBanco = itensMovBancDebito[0]["cd_banco"].ToString();
                            movBanc.CdAgencia = itensMovBancDebito[0]["cd_agencia"].ToString();
                            movBanc.NuContacorrente = itensMovBancDebito[0]["nu_contaCorrente"].ToString();
                            movBanc.NuCnpjcpffornecredor = nuCnpj;
                            movBanc.DsMovimentacao = "Referente " + itemMovBancGerarReceitaOrc[j]["nm_contaContabil"].ToString() + " - " + liqRestosApagar.Rows[0]["nm_forneCredor"].ToString().Trim() +
                                                    " / Doc. " + liqRestosApagar.Rows[0]["documento_liquidacao"] + " / NE " + liqRestosApagar.Rows[0]["nu_empenho"] + " / Liq. " + liqRestosApagar.Rows[0]["nu_liquidacao"] + ".";
                            // Sets the other instance's private fields directly, which is allowed
                            // within the class, so that the derived movement points back to this
                            // one as its generator. The lookup below searches by this sequence.
                            movBanc.sqMovimentacaogerador = sqMovimentacao;
                            movBanc.nuCnpjgerador = this.nuCnpj;

                            DataTable ItemMovBanc = new DataTable();

                            // The column names match those read by InserirCompleto and
                            // AtualizarCompleto, including cd_itemReceita and cd_banco, which
                            // drive guide generation.
                            ItemMovBanc.Columns.AddRange(new DataColumn[] { 
                            new DataColumn("cd_contacontabil")
                            ,new DataColumn("fl_natureza")
                            ,new DataColumn("sg_uf")
                            ,new DataColumn("cd_fonterecurso")
                            ,new DataColumn("tp_docpagamento")
                            ,new DataColumn("nu_documento")
                            ,new DataColumn("tp_restosapagar")
                            ,new DataColumn("nu_empenho")
                            ,new DataColumn("dt_anoempenho")
                            ,new DataColumn("nu_liquidacao")
                            ,new DataColumn("vl_movimentacao")
                            , new DataColumn("cd_itemReceita")
                            , new DataColumn("cd_banco")
                            , new DataColumn("cd_agencia")
                            , new DataColumn("nu_contaCorrente")
                            , new DataColumn("sq_guiaRecolhimento")
                            , new DataColumn("nu_processoReceita")
                        });

                            // Credit leg: the revenue item's own account and amount, carrying the
                            // revenue code and bank data, so saving the derived movement through
                            // the Completo methods creates a guide for this row.
                            DataRow DrItemMovBanc = ItemMovBanc.NewRow();
                            DrItemMovBanc["cd_contacontabil"] = itemMovBancGerarReceitaOrc[j]["cd_contaContabil"];
                            DrItemMovBanc["fl_natureza"] = "C";
                            DrItemMovBanc["sg_uf"] = itemMovBancGerarReceitaOrc[j]["sg_uf"];
                            DrItemMovBanc["cd_fonterecurso"] = itemMovBancGerarReceitaOrc[j]["cd_fonterecurso"];
                            DrItemMovBanc["nu_documento"] = itemMovBancGerarReceitaOrc[0]["nu_documento"];
                            DrItemMovBanc["vl_movimentacao"] = itemMovBancGerarReceitaOrc[j]["vl_movimentacao"];
                            DrItemMovBanc["cd_itemReceita"] = itemMovBancGerarReceitaOrc[j]["cd_itemReceita"];
                            DrItemMovBanc["cd_banco"] = itensMovBancDebito[0]["cd_banco"];
                            DrItemMovBanc["cd_agencia"] = itensMovBancDebito[0]["cd_agencia"];
                            DrItemMovBanc["nu_contaCorrente"] = itensMovBancDebito[0]["nu_contaCorrente"];
                            ItemMovBanc.Rows.Add(DrItemMovBanc);

                            // Debit leg for the same amount, against the first bank debit account
                            // with any dots removed. It has no cd_itemReceita (DBNull), so no
                            // guide is made from it.
                            DrItemMovBanc = ItemMovBanc.NewRow();
                            DrItemMovBanc["cd_contacontabil"] = itensMovBancDebito[0]["cd_contaContabil"].ToString().Replace(".", "");
                            DrItemMovBanc["fl_natureza"] = "D";
                            DrItemMovBanc["sg_uf"] = itemMovBancGerarReceitaOrc[j]["sg_uf"];
                            DrItemMovBanc["cd_fonterecurso"] = itemMovBancGerarReceitaOrc[j]["cd_fonterecurso"];
                            DrItemMovBanc["nu_documento"] = itensMovBancDebito[0]["nu_documento"];
                            DrItemMovBanc["vl_movimentacao"] = itemMovBancGerarReceitaOrc[j]["vl_movimentacao"];
                            DrItemMovBanc["cd_banco"] = itensMovBancDebito[0]["cd_banco"];
                            DrItemMovBanc["cd_agencia"] = itensMovBancDebito[0]["cd_agencia"];
                            DrItemMovBanc["nu_contaCorrente"] = itensMovBancDebito[0]["nu_contaCorrente"];
                            // Only the debit leg gets a payment document type. The credit leg
                            // leaves it empty.
                            DrItemMovBanc["tp_docpagamento"] = "01";
                            ItemMovBanc.Rows.Add(DrItemMovBanc);

                            // Both legs use the same amount, so each derived movement is balanced
                            // between debit and credit.
                            movBanc.ItemMovimentacaoBancaria = ItemMovBanc;

                            // Looks for a derived movement already made from this one for the same
                            // revenue item and account.
                            keys = new Hashtable();
                            keys["nu_cnpj"] = nuCnpj;
                            keys["dt_ano"] = dtAno;
                            keys["sq_movimentacaoGerador"] = sqMovimentacao;
                            keys["cd_itemReceita"] = itemMovBancGerarReceitaOrc[j]["cd_itemReceita"];
                            keys["cd_contaContabil"] = itemMovBancGerarReceitaOrc[j]["cd_contaContabil"];
                            DataTable movBancPre = MovimentacaoBancaria.ObterMovimentacaoBancariaReceita(keys);
                            // When one is found, its sequence and process number are copied in and
                            // AtualizarCompleto rewrites it, replacing its items. Otherwise
                            // InserirCompleto creates it with a new process number. Saving the
                            // source again therefore updates the derived movement rather than
                            // duplicating it.
                            if (movBancPre.Rows.Count > 0)
                            {
                                movBanc.SqMovimentacao = Convert.ToInt32(movBancPre.Rows[0]["sq_movimentacao"]);
                                movBanc.NuProcesso = movBancPre.Rows[0]["nu_processoMovimentacaoBancaria"].ToString();
                                movBanc.AtualizarCompleto();
                            }
                            else
                                movBanc.InserirCompleto();

                        }
                    }
                }
            }
        }
        #endregion
    }
}
