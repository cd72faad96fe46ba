/*
 * Holds one product-stock movement row and moves it to and from SQL Server stored procedures
 * through clsAcessoDados. The row is identified by six key values: CNPJ, year, almoxarifado, lote,
 * product and movement date. Every other column is a nullable double. The instance methods send
 * the object's fields as procedure parameters and then write an audit entry through Log. The list
 * overloads reuse this same instance as a cursor: they copy each item's values into its fields
 * before binding them. The static methods either query by a busca string and optional key table,
 * or call the movement procedures on an access object the caller supplies. Caught exceptions are
 * rethrown as a new Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One instance serves both as a single record and as the worker for batch calls. After
    /// Inserir(list) or Excluir(list), its fields hold whatever the last list item copied in.
    /// </summary>
    public class MovimentacaoProduto
    {
        #region AntesDeInserirEventHandler
        /// <summary>
        /// Raised only by the parameterless Inserir. It runs after the transaction has started and
        /// before the parameters are cleared, so a handler can use the same access object inside
        /// that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, MovimentacaoProduto m);
        /// <summary>
        /// Null when no handler is attached, which is why Inserir checks it before invoking.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        #endregion
        #region DepoisDeInserirEventHandler
        /// <summary>
        /// Raised only by the parameterless Inserir. It runs after the insert procedure and before
        /// FinalizarTransacao. An exception thrown by a handler reaches the catch block, so
        /// FinalizarTransacao is skipped but the connection is still closed in finally.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, MovimentacaoProduto m);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion
        #region Variaveis Utilizadas
        /// <summary>
        /// Chaves do objeto
        /// </summary>
        private string[] keysName = new string[] 
        { "nu_cnpj", "dt_ano", "sq_almoxarifado", "nu_lote", "sq_produto", "dt_movimentacao" };
        /// <summary>
        /// Stays null unless a caller assigns it. When it is null, each method builds its own
        /// clsAcessoDados, and some of those calls pass Conexao.sgaf while others use the
        /// parameterless constructor.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Value types with no initializer. If never set, sqAlmoxarifado and sqProduto go to the
        /// procedures as 0, and dtMovimentacao as DateTime.MinValue.
        /// </summary>
        private int sqAlmoxarifado;
        private string nuCnpj = null;
        private string dtAno = null;
        private int sqProduto ;
        private string nuLote = null;
        private DateTime dtMovimentacao;
        /// <summary>
        /// Nullable columns. A null here is handed unchanged to _ixvivexAddParametro, so the helper
        /// decides how a missing value reaches the database.
        /// </summary>
        private double? qtInventario;
        private double? qtAquisicao;
        private double? qtEntradadireta;
        private double? qtDoacao;
        private double? qtRequisicao;
        private double? qtEstorno;
        private double? qtAvaria;
        private double? vlInventario;
        private double? vlAquisicao;
        private double? vlEntradadireta;
        private double? vlAjusteaquisicao;
        private double? vlAjusteentradadireta;
        private double? vlAjusteinventario;
        private double? vlDoacao;
        private double? vlRequisicao;
        private double? vlEstorno;
        private double? vlAvaria;
        private double? vlMedio;
        private double? qtEstoque;
        private double? qtAnulacaoaquisicao;
        private double? qtAnulacaoentradadireta;
        private double? vlAnulacaoaquisicao;
        private double? vlAnulacaoentradadireta;
        private double? vlAjustesistemaaquisicao;
        private double? vlAjustesistemaentradadireta;

        #endregion

        #region Aceso a Dados Externo
        /// <summary>
        /// Acesso a Dados Externo
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        #endregion

        #region Atributos do objeto

        /// <summary>
        /// The setter normalises input: null or "" is stored as null, and any other string is
        /// trimmed. For example, " 123 " becomes "123", while a whitespace-only "  " becomes ""
        /// rather than null, because IsNullOrEmpty is false for it.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Follows the same null-or-trim rule as NuCnpj. The year is kept as a string and sent as
        /// VarChar.
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqAlmoxarifado
        {
            get { return this.sqAlmoxarifado; }
            set { this.sqAlmoxarifado = value; }
        }
        /// <summary>
        /// Follows the same null-or-trim rule. Note that the static Gravar and Remover take their
        /// own nuLote argument and do not trim it.
        /// </summary>
        [PrimaryKey]
        public string NuLote
        {
            get { return this.nuLote; }
            set { this.nuLote = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqProduto
        {
            get { return this.sqProduto; }
            set { this.sqProduto = value; }
        }
        [PrimaryKey]
        public DateTime DtMovimentacao
        {
            get { return this.dtMovimentacao; }
            set { this.dtMovimentacao = value; }
        }
        /// <summary>
        /// This property and all the ones below it are plain pass-throughs with no normalisation.
        /// Whatever is assigned is exactly what Inserir and Atualizar send.
        /// </summary>
        public double? QtInventario
        {
            get { return this.qtInventario; }
            set { this.qtInventario = value; }
        }
        public double? QtAquisicao
        {
            get { return this.qtAquisicao; }
            set { this.qtAquisicao = value; }
        }
        public double? QtEntradadireta
        {
            get { return this.qtEntradadireta; }
            set { this.qtEntradadireta = value; }
        }
        public double? QtDoacao
        {
            get { return this.qtDoacao; }
            set { this.qtDoacao = value; }
        }
        public double? QtRequisicao
        {
            get { return this.qtRequisicao; }
            set { this.qtRequisicao = value; }
        }
        public double? QtEstorno
        {
            get { return this.qtEstorno; }
            set { this.qtEstorno = value; }
        }
        public double? QtAvaria
        {
            get { return this.qtAvaria; }
            set { this.qtAvaria = value; }
        }
        public double? VlInventario
        {
            get { return this.vlInventario; }
            set { this.vlInventario = value; }
        }
        public double? VlAquisicao
        {
            get { return this.vlAquisicao; }
            set { this.vlAquisicao = value; }
        }
        public double? VlEntradadireta
        {
            get { return this.vlEntradadireta; }
            set { this.vlEntradadireta = value; }
        }
        public double? VlAjusteaquisicao
        {
            get { return this.vlAjusteaquisicao; }
            set { this.vlAjusteaquisicao = value; }
        }
        public double? VlAjusteentradadireta
        {
            get { return this.vlAjusteentradadireta; }
            set { this.vlAjusteentradadireta = value; }
        }
        public double? VlAjusteinventario
        {
            get { return this.vlAjusteinventario; }
            set { this.vlAjusteinventario = value; }
        }
        public double? VlDoacao
        {
            get { return this.vlDoacao; }
            set { this.vlDoacao = value; }
        }
        public double? VlRequisicao
        {
            get { return this.vlRequisicao; }
            set { this.vlRequisicao = value; }
        }
        public double? VlEstorno
        {
            get { return this.vlEstorno; }
            set { this.vlEstorno = value; }
        }
        public double? VlAvaria
        {
            get { return this.vlAvaria; }
            set { this.vlAvaria = value; }
        }
        public double? VlMedio
        {
            get { return this.vlMedio; }
            set { this.vlMedio = value; }
        }
        public double? QtEstoque
        {
            get { return this.qtEstoque; }
            set { this.qtEstoque = value; }
        }
        public double? QtAnulacaoaquisicao
        {
            get { return this.qtAnulacaoaquisicao; }
            set { this.qtAnulacaoaquisicao = value; }
        }
        public double? QtAnulacaoentradadireta
        {
            get { return this.qtAnulacaoentradadireta; }
            set { this.qtAnulacaoentradadireta = value; }
        }
        public double? VlAnulacaoaquisicao
        {
            get { return this.vlAnulacaoaquisicao; }
            set { this.vlAnulacaoaquisicao = value; }
        }
        public double? VlAnulacaoentradadireta
        {
            get { return this.vlAnulacaoentradadireta; }
            set { this.vlAnulacaoentradadireta = value; }
        }
        public double? VlAjustesistemaaquisicao
        {
            get { return this.vlAjustesistemaaquisicao; }
            set { this.vlAjustesistemaaquisicao = value; }
        }
        public double? VlAjustesistemaentradadireta
        {
            get { return this.vlAjustesistemaentradadireta; }
            set { this.vlAjustesistemaentradadireta = value; }
        }
        #endregion

        #region Métodos privados da classe

        #region GravarLogEvento(Evento evento)
        /// <summary>
        /// Grava um log de insert, update ou delete dos dados do objeto para auditoria
        /// </summary>
        /// <param name="evento">Indica se foi realizado insert, update ou delete</param>
        private void GravarLogEvento(Evento evento)
        {
            // The Log is constructed from this instance at the moment of the call. Inside the
            // batch loops it therefore sees the item that was just copied into the fields.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #endregion

        #region Métodos públicos da classe

        #region Inserir()
        /// <summary>
        /// Insere os dados do objeto no banco de dados
        /// </summary>
        public void Inserir()
        {
            // A supplied AcessoDados takes priority; otherwise a new object is opened with
            // Conexao.sgaf. The finally block closes the connection in both cases, so a
            // caller-supplied object also has its connection closed when this method returns.
            clsAcessoDados D = (this.AcessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.sgaf) : this.AcessoDados);
            try
            {
                // The transaction starts before AntesDeInserir, so work done by the handler and
                // the insert itself run on the same access object.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    this.AntesDeInserir(D, this);
                }
                // This clears anything a handler or an earlier call left on the shared parameter
                // collection. Without it, those extra parameters would be sent to
                // pi_Movimentacao_produto along with the ones below.
                D.Parametros.Clear();
                // The parameter names must match the procedure's. The six key values are sent
                // first, followed by every quantity and value column.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, this.nuLote);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, this.dtMovimentacao);
                D._ixvivexAddParametro("@qt_inventario", SqlDbType.Float, this.qtInventario);
                D._ixvivexAddParametro("@qt_aquisicao", SqlDbType.Float, this.qtAquisicao);
                D._ixvivexAddParametro("@qt_entradadireta", SqlDbType.Float, this.qtEntradadireta);
                D._ixvivexAddParametro("@qt_doacao", SqlDbType.Float, this.qtDoacao);
                D._ixvivexAddParametro("@qt_requisicao", SqlDbType.Float, this.qtRequisicao);
                D._ixvivexAddParametro("@qt_estorno", SqlDbType.Float, this.qtEstorno);
                D._ixvivexAddParametro("@qt_avaria", SqlDbType.Float, this.qtAvaria);
                D._ixvivexAddParametro("@vl_inventario", SqlDbType.Float, this.vlInventario);
                D._ixvivexAddParametro("@vl_aquisicao", SqlDbType.Float, this.vlAquisicao);
                D._ixvivexAddParametro("@vl_entradadireta", SqlDbType.Float, this.vlEntradadireta);
                D._ixvivexAddParametro("@vl_ajusteaquisicao", SqlDbType.Float, this.vlAjusteaquisicao);
                D._ixvivexAddParametro("@vl_ajusteentradadireta", SqlDbType.Float, this.vlAjusteentradadireta);
                D._ixvivexAddParametro("@vl_ajusteinventario", SqlDbType.Float, this.vlAjusteinventario);
                D._ixvivexAddParametro("@vl_doacao", SqlDbType.Float, this.vlDoacao);
                D._ixvivexAddParametro("@vl_requisicao", SqlDbType.Float, this.vlRequisicao);
                D._ixvivexAddParametro("@vl_estorno", SqlDbType.Float, this.vlEstorno);
                D._ixvivexAddParametro("@vl_avaria", SqlDbType.Float, this.vlAvaria);
                D._ixvivexAddParametro("@vl_medio", SqlDbType.Float, this.vlMedio);
                D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, this.qtEstoque);
                D._ixvivexAddParametro("@qt_anulacaoaquisicao", SqlDbType.Float, this.qtAnulacaoaquisicao);
                D._ixvivexAddParametro("@qt_anulacaoentradadireta", SqlDbType.Float, this.qtAnulacaoentradadireta);
                D._ixvivexAddParametro("@vl_anulacaoaquisicao", SqlDbType.Float, this.vlAnulacaoaquisicao);
                D._ixvivexAddParametro("@vl_anulacaoentradadireta", SqlDbType.Float, this.vlAnulacaoentradadireta);
                D._ixvivexAddParametro("@vl_ajustesistemaaquisicao", SqlDbType.Float, this.vlAjustesistemaaquisicao);
                D._ixvivexAddParametro("@vl_ajustesistemaentradadireta", SqlDbType.Float, this.vlAjustesistemaentradadireta);
                // The single insert call. Any failure here skips DepoisDeInserir and
                // FinalizarTransacao and jumps to the catch.
                D._ixvivexExecProcedure("dbo.pi_Movimentacao_produto");
                if (DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(D, this);
                }
                // The transaction is finished before logging. If GravarLogEvento throws, the
                // exception surfaces after FinalizarTransacao has already run.
                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.Insercao);
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type is replaced by a plain
                // Exception.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure alike.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Batch form. It optionally runs pe_Movimentacao_produto once with the keys in
        /// keysExclusao, then inserts every list item, all inside one transaction. No
        /// AntesDeInserir or DepoisDeInserir events are raised here. A null keysExclusao or list
        /// throws at first use, and that exception is rewrapped by the catch.
        /// </summary>
        public void Inserir(List<MovimentacaoProduto> ListMovimentacaoProduto, Hashtable keysExclusao)
        {
            clsAcessoDados D = (this.AcessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.sgaf) : this.AcessoDados);
            try
            {
                D.IniciarTransacao();
                // An empty hashtable skips the delete call entirely, so pe_Movimentacao_produto is
                // never run with no key parameters.
                if (keysExclusao.Count > 0)
                {
                    foreach (object chave in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named "@" plus the key. For
                        // example, key "nu_cnpj" with value 123 becomes @nu_cnpj = "123". A null
                        // value in the table throws on ToString.
                        D._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Movimentacao_produto");
                }
                // An empty list inserts nothing, but any deletion above still runs and the
                // transaction is still finished.
                for (int i = 0; i < ListMovimentacaoProduto.Count; i++)
                {
                    // Cleared for every item, so no parameter from the exclusion call or the
                    // previous item carries over.
                    D.Parametros.Clear();
                    // Each item's getters return values its own setters already trimmed. Writing
                    // directly to the fields here, bypassing the setters, therefore loses no
                    // normalisation.
                    this.nuCnpj= ListMovimentacaoProduto[i].NuCnpj;
                    this.dtAno= ListMovimentacaoProduto[i].DtAno;
                    this.sqAlmoxarifado= ListMovimentacaoProduto[i].SqAlmoxarifado;
                    this.nuLote= ListMovimentacaoProduto[i].NuLote;
                    this.sqProduto= ListMovimentacaoProduto[i].SqProduto;
                    this.dtMovimentacao= ListMovimentacaoProduto[i].DtMovimentacao;
                    this.qtInventario= ListMovimentacaoProduto[i].QtInventario;
                    this.qtAquisicao= ListMovimentacaoProduto[i].QtAquisicao;
                    this.qtEntradadireta= ListMovimentacaoProduto[i].QtEntradadireta;
                    this.qtDoacao= ListMovimentacaoProduto[i].QtDoacao;
                    this.qtRequisicao= ListMovimentacaoProduto[i].QtRequisicao;
                    this.qtEstorno= ListMovimentacaoProduto[i].QtEstorno;
                    this.qtAvaria= ListMovimentacaoProduto[i].QtAvaria;
                    this.vlInventario= ListMovimentacaoProduto[i].VlInventario;
                    this.vlAquisicao= ListMovimentacaoProduto[i].VlAquisicao;
                    this.vlEntradadireta= ListMovimentacaoProduto[i].VlEntradadireta;
                    this.vlAjusteaquisicao= ListMovimentacaoProduto[i].VlAjusteaquisicao;
                    this.vlAjusteentradadireta= ListMovimentacaoProduto[i].VlAjusteentradadireta;
                    this.vlAjusteinventario= ListMovimentacaoProduto[i].VlAjusteinventario;
                    this.vlDoacao= ListMovimentacaoProduto[i].VlDoacao;
                    this.vlRequisicao= ListMovimentacaoProduto[i].VlRequisicao;
                    this.vlEstorno= ListMovimentacaoProduto[i].VlEstorno;
                    this.vlAvaria= ListMovimentacaoProduto[i].VlAvaria;
                    this.vlMedio= ListMovimentacaoProduto[i].VlMedio;
                    this.qtEstoque= ListMovimentacaoProduto[i].QtEstoque;
                    this.qtAnulacaoaquisicao= ListMovimentacaoProduto[i].QtAnulacaoaquisicao;
                    this.qtAnulacaoentradadireta= ListMovimentacaoProduto[i].QtAnulacaoentradadireta;
                    this.vlAnulacaoaquisicao= ListMovimentacaoProduto[i].VlAnulacaoaquisicao;
                    this.vlAnulacaoentradadireta= ListMovimentacaoProduto[i].VlAnulacaoentradadireta;
                    this.vlAjustesistemaaquisicao= ListMovimentacaoProduto[i].VlAjustesistemaaquisicao;
                    this.vlAjustesistemaentradadireta= ListMovimentacaoProduto[i].VlAjustesistemaentradadireta;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                    D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, this.nuLote);
                    D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                    D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, this.dtMovimentacao);
                    D._ixvivexAddParametro("@qt_inventario", SqlDbType.Float, this.qtInventario);
                    D._ixvivexAddParametro("@qt_aquisicao", SqlDbType.Float, this.qtAquisicao);
                    D._ixvivexAddParametro("@qt_entradadireta", SqlDbType.Float, this.qtEntradadireta);
                    D._ixvivexAddParametro("@qt_doacao", SqlDbType.Float, this.qtDoacao);
                    D._ixvivexAddParametro("@qt_requisicao", SqlDbType.Float, this.qtRequisicao);
                    D._ixvivexAddParametro("@qt_estorno", SqlDbType.Float, this.qtEstorno);
                    D._ixvivexAddParametro("@qt_avaria", SqlDbType.Float, this.qtAvaria);
                    D._ixvivexAddParametro("@vl_inventario", SqlDbType.Float, this.vlInventario);
                    D._ixvivexAddParametro("@vl_aquisicao", SqlDbType.Float, this.vlAquisicao);
                    D._ixvivexAddParametro("@vl_entradadireta", SqlDbType.Float, this.vlEntradadireta);
                    D._ixvivexAddParametro("@vl_ajusteaquisicao", SqlDbType.Float, this.vlAjusteaquisicao);
                    D._ixvivexAddParametro("@vl_ajusteentradadireta", SqlDbType.Float, this.vlAjusteentradadireta);
                    D._ixvivexAddParametro("@vl_ajusteinventario", SqlDbType.Float, this.vlAjusteinventario);
                    D._ixvivexAddParametro("@vl_doacao", SqlDbType.Float, this.vlDoacao);
                    D._ixvivexAddParametro("@vl_requisicao", SqlDbType.Float, this.vlRequisicao);
                    D._ixvivexAddParametro("@vl_estorno", SqlDbType.Float, this.vlEstorno);
                    D._ixvivexAddParametro("@vl_avaria", SqlDbType.Float, this.vlAvaria);
                    D._ixvivexAddParametro("@vl_medio", SqlDbType.Float, this.vlMedio);
                    D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, this.qtEstoque);
                    D._ixvivexAddParametro("@qt_anulacaoaquisicao", SqlDbType.Float, this.qtAnulacaoaquisicao);
                    D._ixvivexAddParametro("@qt_anulacaoentradadireta", SqlDbType.Float, this.qtAnulacaoentradadireta);
                    D._ixvivexAddParametro("@vl_anulacaoaquisicao", SqlDbType.Float, this.vlAnulacaoaquisicao);
                    D._ixvivexAddParametro("@vl_anulacaoentradadireta", SqlDbType.Float, this.vlAnulacaoentradadireta);
                    D._ixvivexAddParametro("@vl_ajustesistemaaquisicao", SqlDbType.Float, this.vlAjustesistemaaquisicao);
                    D._ixvivexAddParametro("@vl_ajustesistemaentradadireta", SqlDbType.Float, this.vlAjustesistemaentradadireta);
                    D._ixvivexExecProcedure("dbo.pi_Movimentacao_produto");
                    // One audit entry is written per item, before FinalizarTransacao. The
                    // single-row Inserir, by contrast, logs after finishing the transaction.
                    this.GravarLogEvento(Evento.Insercao);
                }
                // Reached only when every item inserted without an exception.
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        #endregion

        #region Atualizar()
        /// <summary>
        /// Atualiza os dados do objeto no banco de dados
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this starts no transaction and closes no connection. When no
                // AcessoDados is set, it uses the parameterless clsAcessoDados constructor rather
                // than Conexao.sgaf.
                clsAcessoDados D = (this.AcessoDados == null ? new clsAcessoDados() : this.AcessoDados);
                // It sends the same full set of key and value parameters as Inserir. The update
                // procedure identifies the row by the six key values.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, this.nuLote);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, this.dtMovimentacao);
                D._ixvivexAddParametro("@qt_inventario", SqlDbType.Float, this.qtInventario);
                D._ixvivexAddParametro("@qt_aquisicao", SqlDbType.Float, this.qtAquisicao);
                D._ixvivexAddParametro("@qt_entradadireta", SqlDbType.Float, this.qtEntradadireta);
                D._ixvivexAddParametro("@qt_doacao", SqlDbType.Float, this.qtDoacao);
                D._ixvivexAddParametro("@qt_requisicao", SqlDbType.Float, this.qtRequisicao);
                D._ixvivexAddParametro("@qt_estorno", SqlDbType.Float, this.qtEstorno);
                D._ixvivexAddParametro("@qt_avaria", SqlDbType.Float, this.qtAvaria);
                D._ixvivexAddParametro("@vl_inventario", SqlDbType.Float, this.vlInventario);
                D._ixvivexAddParametro("@vl_aquisicao", SqlDbType.Float, this.vlAquisicao);
                D._ixvivexAddParametro("@vl_entradadireta", SqlDbType.Float, this.vlEntradadireta);
                D._ixvivexAddParametro("@vl_ajusteaquisicao", SqlDbType.Float, this.vlAjusteaquisicao);
                D._ixvivexAddParametro("@vl_ajusteentradadireta", SqlDbType.Float, this.vlAjusteentradadireta);
                D._ixvivexAddParametro("@vl_ajusteinventario", SqlDbType.Float, this.vlAjusteinventario);
                D._ixvivexAddParametro("@vl_doacao", SqlDbType.Float, this.vlDoacao);
                D._ixvivexAddParametro("@vl_requisicao", SqlDbType.Float, this.vlRequisicao);
                D._ixvivexAddParametro("@vl_estorno", SqlDbType.Float, this.vlEstorno);
                D._ixvivexAddParametro("@vl_avaria", SqlDbType.Float, this.vlAvaria);
                D._ixvivexAddParametro("@vl_medio", SqlDbType.Float, this.vlMedio);
                D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, this.qtEstoque);
                D._ixvivexAddParametro("@qt_anulacaoaquisicao", SqlDbType.Float, this.qtAnulacaoaquisicao);
                D._ixvivexAddParametro("@qt_anulacaoentradadireta", SqlDbType.Float, this.qtAnulacaoentradadireta);
                D._ixvivexAddParametro("@vl_anulacaoaquisicao", SqlDbType.Float, this.vlAnulacaoaquisicao);
                D._ixvivexAddParametro("@vl_anulacaoentradadireta", SqlDbType.Float, this.vlAnulacaoentradadireta);
                D._ixvivexAddParametro("@vl_ajustesistemaaquisicao", SqlDbType.Float, this.vlAjustesistemaaquisicao);
                D._ixvivexAddParametro("@vl_ajustesistemaentradadireta", SqlDbType.Float, this.vlAjustesistemaentradadireta);
                // The audit entry is written only after pa_Movimentacao_produto returns without
                // throwing.
                D._ixvivexExecProcedure("dbo.pa_Movimentacao_produto");
                this.GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); 
            }

        }

        #endregion

        #region Excluir()
        /// <summary>
        /// Exclui os dados do objeto no banco de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Like Atualizar, this runs without a transaction and does not close the
                // connection.
                clsAcessoDados D = (this.AcessoDados == null ? new clsAcessoDados() : this.AcessoDados);
                // Only the six key parameters are sent. pe_Movimentacao_produto is the same
                // procedure that Inserir(list) drives with a free-form key hashtable.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, this.nuLote);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, this.dtMovimentacao);
                D._ixvivexExecProcedure("dbo.pe_Movimentacao_produto");
                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); 
            }

        }

        /// <summary>
        /// Batch delete inside one transaction, closing the connection in finally. An exception on
        /// any item skips FinalizarTransacao for the whole batch.
        /// </summary>
        public void Excluir(List<MovimentacaoProduto> ListMovimentacaoProduto)
        {
            clsAcessoDados D = (this.AcessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.sgaf) : this.AcessoDados);
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListMovimentacaoProduto.Count; i++)
                {
                    D.Parametros.Clear();
                    // Only the six key fields are copied from each item. The non-key fields of
                    // this instance keep their earlier values, and the Log built for each item
                    // sees that mix.
                    this.nuCnpj = ListMovimentacaoProduto[i].NuCnpj;
                    this.dtAno = ListMovimentacaoProduto[i].DtAno;
                    this.sqAlmoxarifado = ListMovimentacaoProduto[i].SqAlmoxarifado;
                    this.nuLote = ListMovimentacaoProduto[i].NuLote;
                    this.sqProduto = ListMovimentacaoProduto[i].SqProduto;
                    this.dtMovimentacao = ListMovimentacaoProduto[i].DtMovimentacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, this.sqAlmoxarifado);
                    D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, this.nuLote);
                    D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                    D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, this.dtMovimentacao);
                    D._ixvivexExecProcedure("dbo.pe_Movimentacao_produto");
                    this.GravarLogEvento(Evento.Exclusao);
                }
                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        #region Métodos estáticos

        #region Existe(Hashtable keys)
        /// <summary>
        /// Verifica se existe algum objeto com as mesmas chaves inseridas
        /// </summary>
        /// <param name="keys">Chave(s) do objeto</param>
        /// <returns>True or False</returns>
        public static bool Existe(Hashtable keys)
        {
            // An empty key table returns false without touching the database.
            bool existe = false;
            if (keys.Count > 0)
            {
                // This method has no try/catch, so exceptions from the access object propagate
                // with their original type.
                clsAcessoDados D = new clsAcessoDados();
                foreach (object chave in keys.Keys)
                {
                    // Keys are bound as "@"+key with string values, the same pattern used by
                    // Consultar and Inserir(list).
                    D._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // The return-value parameter is registered under the name "ReturnValue", without
                // an @, and that same name is used to read it back.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Movimentacao_produto_Existe");
                // Only a return value whose text is "1" counts as existing. A return of 0 gives
                // false, and a DBNull value turns into "" through ToString, which also gives
                // false.
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return existe;
        }

        #endregion

        #region Consultar(string busca)
        /// <summary>
        /// Retorna um DataTable com o(s) resultado(s) da busca efetuada
        /// </summary>
        /// <param name="busca">Parâmetros para a busca</param>
        /// <returns>DataTable com o(s) resultado(s) da consulta</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Each call builds its own access object.
                clsAcessoDados D = new clsAcessoDados();
                // The busca string is passed unchanged as VarChar. Its meaning is decided by
                // pc_Movimentacao_produto.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns whatever table the procedure produces. An empty result arrives as a
                // table with no rows rather than as an exception.
                return D._ixvivexGetDataTable("dbo.pc_Movimentacao_produto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); 
            }

        }

        #endregion

        #region Consultar(string busca, Hashtable keys)
        /// <summary>
        /// Retorna um DataTable com o(s) resultado(s) da busca efetuada
        /// </summary>
        /// <param name="busca">Parâmetros para a busca</param>
        /// <param name="keys">Chave(s) para a busca</param>
        /// <returns>DataTable com o(s) resultado(s) da consulta</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                // Uses the same procedure as Consultar(busca) but adds one string parameter per
                // key after @busca.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // A null keys table throws here, and the exception is rewrapped by the catch.
                foreach (object chave in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Movimentacao_produto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); 
            }

        }

        #endregion

        #region ConsultarReader(string busca)
        /// <summary>
        /// Retorna um SqlDataReader com o(s) resultado(s) da busca efetuada
        /// </summary>
        /// <param name="busca">Parâmetros para a busca</param>
        /// <returns>SqlDataReader com o(s) resultado(s) da consulta</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The open reader is handed to the caller, who must close it. This method keeps no
                // reference to it.
                return D._ixvivexGetDataReader("dbo.pc_Movimentacao_produto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); 
            }

        }

        #endregion

        #region ConsultarReader(string busca, Hashtable keys)
        /// <summary>
        /// Retorna um SqlDataReader com o(s) resultado(s) da busca efetuada
        /// </summary>
        /// <param name="busca">Parâmetros para a busca</param>
        /// <param name="keys">Chave(s) para a busca</param>
        /// <returns>SqlDataReader com o(s) resultado(s) da consulta</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // Like Consultar(busca, keys), but it returns an open reader instead of a filled
                // table.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object chave in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                // The caller owns the returned reader.
                return D._ixvivexGetDataReader("dbo.pc_Movimentacao_produto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); 
            }

        }

        #endregion

        /// <summary>
        /// Records one movement through pd_GravarMovimentacaoProduto on the access object the
        /// caller passes in. No transaction is started or finished and no connection is closed
        /// here, so those steps stay with the caller. Quantity and unit value travel as Decimal.
        /// The nullable date and sub-almoxarifado are passed through unchanged.
        /// </summary>
        public static void Gravar(clsAcessoDados D, string nuCnpj, string dtAno, int sqProduto, DateTime? dtMovimentacao, decimal qtProduto, decimal vlUnitario, string tpMovimentacao, int? sqSubAlmoxarifado, string nuLote)
        {
            try
            {
                // Clearing the parameters first lets the caller reuse one access object across
                // several Gravar or Remover calls inside its own transaction.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                D._ixvivexAddParametro("@qt_produto", SqlDbType.Decimal, qtProduto);
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Decimal, vlUnitario);
                D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.VarChar, tpMovimentacao);
                D._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, sqSubAlmoxarifado);
                // A null or "" nuLote is sent as an explicit DBNull.Value. Any other string,
                // including " ", is sent as-is, because this method does no trimming.
                if (!String.IsNullOrEmpty(nuLote))
                {
                    D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
                }
                else { D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, DBNull.Value); }
                D._ixvivexExecProcedure("dbo.pd_GravarMovimentacaoProduto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static void Gravar(clsAcessoDados D, string nuCnpj, string dtAno, int sqProduto, DateTime? dtMovimentacao, decimal qtProduto, decimal vlUnitario, string tpMovimentacao, int? sqSubAlmoxarifado)
        {
            try
            {
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                D._ixvivexAddParametro("@qt_produto", SqlDbType.Decimal, qtProduto);
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Decimal, vlUnitario);
                D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.VarChar, tpMovimentacao);
                D._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, sqSubAlmoxarifado);
                D._ixvivexExecProcedure("dbo.pd_GravarMovimentacaoProduto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static void Gravar(clsAcessoDados D, string nuCnpj, string dtAno, int sqProduto, DateTime? dtMovimentacao, decimal qtProduto, decimal vlUnitario, string tpMovimentacao)
        {
            // Delegates with a null sub-almoxarifado and a null lote. In the full overload, that
            // null lote takes the IsNullOrEmpty branch and is sent as DBNull.Value.
            MovimentacaoProduto.Gravar(D, nuCnpj, dtAno, sqProduto, dtMovimentacao, qtProduto, vlUnitario, tpMovimentacao, null, null);
        }

        /// <summary>
        /// Records one movement per DataTable row on the caller's access object, sharing the CNPJ,
        /// year, date and movement type across all rows. An empty table makes no calls. If a later
        /// row fails, the calls already made for earlier rows are not undone here; any rollback is
        /// up to the caller's transaction handling.
        /// </summary>
        public static void Gravar(clsAcessoDados D, string nuCnpj, string dtAno, DataTable DtItens, DateTime? dtMovimentacao, string tpMovimentacao)
        {
            try
            {
                for (int i = 0; i < DtItens.Rows.Count; i++)
                {
                    // Cleared per row, so the previous row's parameters, including the output
                    // parameter, are not sent twice.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    // Row values are read by column name as objects and bound without conversion.
                    // A missing column throws, and the catch rewraps it.
                    D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, DtItens.Rows[i]["sq_produto"]);
                    D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                    // An output parameter @sq_movimentacao is registered for each call, through
                    // the overload that takes a ParameterDirection.
                    D._ixvivexAddParametro("@sq_movimentacao", SqlDbType.Int, ParameterDirection.Output);
                    D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.VarChar, tpMovimentacao);
                    // The movement type selects the quantity column, and the comparison is exact
                    // and case-sensitive. "Avaria" reads qt_avaria, "Requisicao" or "Estorno" read
                    // qt_atendida, and any other value, including null or "avaria", falls through
                    // to qt_produto.
                    if (tpMovimentacao == "Avaria")
                    {
                        D._ixvivexAddParametro("@qt_produto", SqlDbType.Decimal, DtItens.Rows[i]["qt_avaria"]);
                    }
                    else if (tpMovimentacao == "Requisicao" || tpMovimentacao == "Estorno")
                    {
                        D._ixvivexAddParametro("@qt_produto", SqlDbType.Decimal, DtItens.Rows[i]["qt_atendida"]);
                    }
                    else
                    {
                        D._ixvivexAddParametro("@qt_produto", SqlDbType.Decimal, DtItens.Rows[i]["qt_produto"]);
                    }
                    // The unit value always comes from vl_unitario, whatever the movement type.
                    D._ixvivexAddParametro("@vl_unitario", SqlDbType.Decimal, DtItens.Rows[i]["vl_unitario"]);
                    D._ixvivexExecProcedure("dbo.pd_GravarMovimentacaoProduto");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of the full Gravar, calling pd_RemoverMovimentacaoProduto. It takes the same
        /// key arguments, uses the same caller-owned access object and clears parameters first.
        /// </summary>
        public static void Remover(clsAcessoDados D, string nuCnpj, string dtAno, int sqProduto, DateTime? dtMovimentacao, int? sqSubAlmoxarifado, string nuLote)
        {
            try
            {
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, sqProduto);
                D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, dtMovimentacao);
                D._ixvivexAddParametro("@sq_subalmoxarifado", SqlDbType.Int, sqSubAlmoxarifado);
                // Follows the same rule as Gravar: a null or "" lote is sent as DBNull.Value, and
                // any other string is passed unchanged.
                if (!String.IsNullOrEmpty(nuLote))
                {
                    D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, nuLote);
                }
                else { D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, DBNull.Value); }
                D._ixvivexExecProcedure("dbo.pd_RemoverMovimentacaoProduto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void AtualizarEstoqueUnidadeGestora()
        {
            try
            {
                // Always builds a new access object with the parameterless constructor, even when
                // AcessoDados is set.
                clsAcessoDados D = new clsAcessoDados();
                // Only the CNPJ and year are sent. The other key fields of this instance play no
                // part in the procedure call.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexExecProcedure("dbo.pd_AtualizarEstoqueMovimentacaoProdutoUnidadeGestora");
                // The audit entry records the whole instance as an update, even though only two
                // fields were sent.
                this.GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        #endregion

        #endregion

    }
}
