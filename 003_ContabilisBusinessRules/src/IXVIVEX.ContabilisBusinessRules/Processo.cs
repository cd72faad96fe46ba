/*
 * Processo stores one process record, keyed by nu_cnpj, dt_ano and sq_processo, along with its
 * interessado and movimentacao child tables, by calling stored procedures through clsAcessoDados.
 * Each write opens a transaction on one access object, runs the parent procedure, and reads
 * generated keys back from output parameters. It then loops over the child DataTable rows,
 * finalizes, logs an Evento and closes the connection. Update paths either compare the child
 * tables with the copies the get loaders put in CacheDataTable, or resend every row after a bulk
 * call. Static queries turn each Hashtable entry into an "@"-prefixed parameter and return a
 * table, reader, count or ReturnValue flag.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// An instance carries the fields of one process. The static methods need no instance, and each
    /// one builds its own clsAcessoDados, so they never share a connection or transaction with an
    /// instance.
    /// </summary>
    public class Processo
    {
        /// <summary>
        /// Holds the three column names of the composite key, in the same order as the three
        /// [PrimaryKey] properties NuCnpj, DtAno and SqProcesso below.
        /// </summary>
        private string []keysName = { "nu_cnpj", "dt_ano", "sq_processo" };

        /// <summary>
        /// Both delegate types receive the access object D after IniciarTransacao has run on it.
        /// Any command a handler issues on D therefore goes through the same transaction as the
        /// insert that raised the event.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Processo p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Processo p);
        /// <summary>
        /// Raised by Inserir and InserirCompleto before the process parameters are built. Both
        /// methods clear D.Parametros right after raising it, so parameters a handler leaves on D
        /// do not reach the insert procedure.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after the generated sqProcesso is known, so handlers can read p.SqProcesso. In
        /// Inserir it fires between the interessado and movimentacao inserts; in InserirCompleto it
        /// fires after all child inserts. In both methods it fires before FinalizarTransacao.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public Tramitacao processoTramitacao;

        clsAcessoDados acessoDados = null;

        /// <summary>
        /// When this is null, most instance methods build their own clsAcessoDados. When set, they
        /// all use this object, and the write methods still call FecharConexao on it in their
        /// finally blocks. ObterPartesEnvolvidas and the two ExisteLotacoes checks always create a
        /// new one and ignore this value.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #region Atributos

        /// <summary>
        /// The string fields are filled through setters that turn null or "" into null and trim
        /// anything else. They stay null until assigned and are passed to the procedures exactly as
        /// stored.
        /// </summary>
        string nuCnpj = null;
        string dtAno = null;
        int sqProcesso;
        string nuProcesso = null;
        string tpProcesso = null;
        DateTime? dtProcesso = null;
        string dsAssunto = null;
        string tpStatus = null;
        string nuCpffunc = null;
        string nuMatricula = null;
        /// <summary>
        /// Both flags default to false and are always sent as Bit, so an unset flag reaches the
        /// procedures as false rather than null.
        /// </summary>
        bool flUrgente;
        bool flConfidencial;
        string tpDireito = null;
        /// <summary>
        /// vlPedido and vlAceito may be null; they are sent as Float either way.
        /// </summary>
        double? vlPedido;
        double? vlAceito;
        string tpPossibilidade = null;
        string nuCnj = null;
        int? sqSolicitacao;
        string nuCpfcidadao = null;
        string nuIp = null;
        string nmBrowser = null;
        string tpAvaliacao = null;
        /// <summary>
        /// Null means "no interessado rows to handle": Inserir, Atualizar and ExcluirCompleto skip
        /// their loops. InserirCompleto instead throws when this table is null. An empty but
        /// non-null table simply produces zero calls everywhere.
        /// </summary>
        DataTable interessadoprocesso;
        /// <summary>
        /// Rows need the columns dt_movimentacao, tp_movimentacao, ds_movimento, nm_localizacao and
        /// dt_pubdiario. InserirCompleto also writes the generated sq_movimentacaoProcesso back
        /// into each row, so that column must exist there.
        /// </summary>
        DataTable movimentacaoprocesso;

        #endregion

        #region Propriedades

        /// <summary>
        /// One of the three key properties. The setter turns null or "" into null and trims
        /// anything else, so " 123 " is stored as "123". A string of spaces only, such as "   ",
        /// passes the IsNullOrEmpty test and is stored as "" rather than null.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Held as text and sent as VarChar everywhere, never as a number. It is trimmed by the
        /// same rule as NuCnpj.
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Not normalized at all. Set it before Atualizar, Excluir or a loader; Inserir and
        /// InserirCompleto overwrite it with the value the procedure generates.
        /// </summary>
        [PrimaryKey]
        public int SqProcesso
        {
            get { return sqProcesso; }
            set { sqProcesso = value; }
        }

        public string NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpProcesso
        {
            get { return tpProcesso; }
            set { tpProcesso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as is by Inserir and Atualizar. InserirCompleto sends it as InputOutput and
        /// replaces it with the value that comes back, so after that call it holds the stored date
        /// even if it was null before.
        /// </summary>
        public DateTime? DtProcesso
        {
            get { return dtProcesso; }
            set { dtProcesso = value; }
        }

        public string DsAssunto
        {
            get { return dsAssunto; }
            set { dsAssunto = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as Char by every write method. It is independent of the StatusTram and Status enums
        /// declared in this class, which no method here converts into this string.
        /// </summary>
        public string TpStatus
        {
            get { return tpStatus; }
            set { tpStatus = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        //Enumerador utilizado para classificar o status da tramitação.
        public enum StatusTram
        {
            /// <summary>
            /// Members take the implicit values 0 to 3 in declaration order, so inserting a member
            /// before Cancelado shifts the numbers of every member after it.
            /// </summary>
            SemPendencia,
            Pendente,
            Concluido,
            Cancelado,
        }

        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public bool FlUrgente
        {
            get { return flUrgente; }
            set { flUrgente = value; }
        }

        public bool FlConfidencial
        {
            get { return flConfidencial; }
            set { flConfidencial = value; }
        }

        public string TpDireito
        {
            get { return tpDireito; }
            set { tpDireito = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable; null is passed through to the Float parameter rather than turned into 0.
        /// </summary>
        public double? VlPedido
        {
            get { return vlPedido; }
            set { vlPedido = value; }
        }

        public double? VlAceito
        {
            get { return vlAceito; }
            set { vlAceito = value; }
        }

        public string TpPossibilidade
        {
            get { return tpPossibilidade; }
            set { tpPossibilidade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuCnj
        {
            get { return nuCnj; }
            set { nuCnj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuCpfcidadao
        {
            get { return nuCpfcidadao; }
            set { nuCpfcidadao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NuIp
        {
            get { return nuIp; }
            set { nuIp = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string NmBrowser
        {
            get { return nmBrowser; }
            set { nmBrowser = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpAvaliacao
        {
            get { return tpAvaliacao; }
            set { tpAvaliacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public int? SqSolicitacao
        {
            get { return sqSolicitacao; }
            set { sqSolicitacao = value; }
        }

        // Para inserir informações na tabela interessado_processo
        [PrimaryKey(TableName = "interessado_processo", CollectionKey = new string []{ "nu_cnpj", "sq_interessado", "dt_ano", "sq_processo" })]
        public DataTable InteressadoProcesso
        {
            // The setter keeps the caller's DataTable reference, so rows the caller edits in that
            // table after assigning it are what the later insert or diff reads.
            get { return interessadoprocesso; }
            set { interessadoprocesso = value; }
        }
        //Para inserir informações na tabela movimentacao_processo
        [PrimaryKey(TableName = "movimentacao_processo", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_processo", "sq_movimentacaoProcesso" })]
        public DataTable MovimentacaoProcesso
        {
            // InserirCompleto writes into the rows of this same table and calls AcceptChanges on
            // it, so the caller's table is changed by that method.
            get { return movimentacaoprocesso; }
            set { movimentacaoprocesso = value; }
        }

        public bool FlNumeracaoDiaria { get; set; }
        public string NmSolicitacao { get; set; }

        #endregion

        /// <summary>
        /// Builds a Log over this instance, so the log sees the current field values. The write
        /// methods call it after keys are known; for example, Inserir calls it after sqProcesso has
        /// been read back. An exception thrown here still lands in the caller's catch even though
        /// the transaction was already finalized.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public enum Acao
        {
            /// <summary>
            /// The values are explicit and not contiguous, so each existing member must keep its
            /// number; a new member needs a number of its own rather than the next free position.
            /// </summary>
            Rascunho = 1,
            Enviado = 2,
            Repassado = 3,
            Recebido = 4,
            Concluido = 5,
            Cancelado = 6,
            Reabrir = 7,
            Anulado = 8,
            CancelarResolucao = 12,
            MalaDireta = 13
        }

        public enum Status //STATUS DOS PROCESSOS SELECIONÁVEIS NAS VIEWS DOS ACOMPANHAMENTOS ADMINISTRATIVOS
        {
            /// <summary>
            /// Numbering starts at 1, so default(Status), which is 0, matches no member.
            /// </summary>
            Pendentes = 1,
            Enviados = 2,
            Recebidos = 3,
            Cancelados = 4
        }

        #region Operações básicas

        /// <summary>
        /// Inserts the process with dbo.pi_Processo and then its child rows, all on one access
        /// object D between IniciarTransacao and FinalizarTransacao. The order is: AntesDeInserir,
        /// parent insert, read the generated sqProcesso, interessado inserts, DepoisDeInserir,
        /// movimentacao inserts, finalize, log Inclusao. Child rows take nu_cnpj, dt_ano and
        /// sq_processo from this object, so any row values for those columns are ignored. Any
        /// exception skips FinalizarTransacao; the finally closes D either way.
        /// </summary>
        public void Inserir()
        {
            // Deixa o código mais limpo!
            clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();
            try
            {
                // Placed inside try so that a failure while opening the transaction still reaches
                // the finally that closes D.
                D.IniciarTransacao();

                // Dispositivo para acrescentar comandos à transação, antes do insert
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Discards anything a handler or an earlier call left in D.Parametros, so
                // pi_Processo receives only the parameters built below.
                D.Parametros.Clear();
                // An output parameter with no input value. Size 4 matches the byte width of an
                // Int, and the generated key is read from it after the procedure runs.
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_processo"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, tpProcesso);
                D._ixvivexAddParametro("@dt_processo", SqlDbType.DateTime, dtProcesso);
                D._ixvivexAddParametro("@nm_solicitacao", SqlDbType.VarChar, NmSolicitacao);
                D._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                D._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                D._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, tpDireito);
                D._ixvivexAddParametro("@vl_pedido", SqlDbType.Float, vlPedido);
                D._ixvivexAddParametro("@vl_aceito", SqlDbType.Float, vlAceito);
                D._ixvivexAddParametro("@tp_possibilidade", SqlDbType.Char, tpPossibilidade);
                D._ixvivexAddParametro("@nu_cnj", SqlDbType.VarChar, nuCnj);
                D._ixvivexAddParametro("@nu_cpfcidadao", SqlDbType.Char, nuCpfcidadao);
                D._ixvivexAddParametro("@nu_ip", SqlDbType.VarChar, nuIp);
                D._ixvivexAddParametro("@nm_browser", SqlDbType.VarChar, nmBrowser);
                D._ixvivexAddParametro("@tp_avaliacao", SqlDbType.Char, tpAvaliacao);
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                D._ixvivexExecProcedure("dbo.pi_Processo");

                // The output arrives as an object and goes through ToString and Convert.ToInt32. A
                // DBNull output becomes "" and throws FormatException, which skips
                // FinalizarTransacao. Example: an output of 42 gives "42", so sqProcesso = 42,
                // which every child insert below then sends.
                sqProcesso = Convert.ToInt32(D.Parametros["@sq_processo"].Value.ToString());

                // Caso exista alguma coisa na collection, faça os insert's
                if (interessadoprocesso != null)
                {
                    // One pi_processo_interessado_processo call per row. Each row supplies
                    // sq_interessado and tp_interessado; the three process keys come from the
                    // fields.
                    for (int i = 0; i < interessadoprocesso.Rows.Count; i++)
                    {
                        // Needed on every iteration because the same parameter names are added
                        // again for each row; without it the second row would add duplicates.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, interessadoprocesso.Rows[i]["sq_interessado"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, interessadoprocesso.Rows[i]["tp_interessado"]);
                        D._ixvivexExecProcedure("dbo.pi_processo_interessado_processo"); 
                    }
                }



                // Dispositivo para acrescentar comandos à transação, depois do insert
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                
                // Caso exista alguma coisa na collection, faça os insert's
                if (movimentacaoprocesso != null)
                {
                    // Runs after DepoisDeInserir. The row's sq_movimentacaoProcesso is not sent,
                    // so any value a new row holds there plays no part in this insert.
                    for (int i = 0; i < movimentacaoprocesso.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, movimentacaoprocesso.Rows[i]["dt_movimentacao"]);
                        D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, movimentacaoprocesso.Rows[i]["tp_movimentacao"]);
                        D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, movimentacaoprocesso.Rows[i]["ds_movimento"]);
                        D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, movimentacaoprocesso.Rows[i]["nm_localizacao"]);
                        D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, movimentacaoprocesso.Rows[i]["dt_pubdiario"]);
                        D._ixvivexExecProcedure("dbo.pi_processo_movimentacao_processo");

                    }
                }


                // Reached only when every call above succeeded; an exception anywhere earlier
                // jumps straight to the catch.
                D.FinalizarTransacao();

                // Runs after finalization, so a failure while logging is still reported as an
                // exception even though the data was already committed through FinalizarTransacao.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception erro)
            {
                // Wraps the error in a new Exception holding only the message. The original type,
                // inner exception and stack trace are not passed on, so callers can only tell
                // errors apart by their text. Every catch in this class follows the same pattern.
                throw new Exception(erro.Message);
            }
            finally
            {
                // Closes D whether it was created above or came from AcessoDados, so a shared
                // access object is closed by this call too.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the parent with dbo.pa_Processo, then compares each non-null child table with
        /// the copy a loader left in CacheDataTable. The comparison needs that baseline:
        /// getInteressadoProcesso must have run for interessados, and getMovimentacaoProcesso or
        /// getMovimentacaoProcessoCompleto for movements. The cache is keyed only by table name, so
        /// the last load of any process is what gets compared. Removals and changes take their keys
        /// from the compared rows; inserts take the process keys from this object. Edicao is logged
        /// after finalization.
        /// </summary>
        public void Atualizar()
        {
            // Deixa o código mais limpo!
            clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, tpProcesso);
                D._ixvivexAddParametro("@dt_processo", SqlDbType.DateTime, dtProcesso);
                D._ixvivexAddParametro("@nm_solicitacao", SqlDbType.VarChar, NmSolicitacao);
                D._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                D._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                D._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, tpDireito);
                D._ixvivexAddParametro("@vl_pedido", SqlDbType.Float, vlPedido);
                D._ixvivexAddParametro("@vl_aceito", SqlDbType.Float, vlAceito);
                D._ixvivexAddParametro("@tp_possibilidade", SqlDbType.Char, tpPossibilidade);
                D._ixvivexAddParametro("@nu_cnj", SqlDbType.VarChar, nuCnj);
                D._ixvivexAddParametro("@nu_cpfcidadao", SqlDbType.Char, nuCpfcidadao);
                D._ixvivexAddParametro("@nu_ip", SqlDbType.VarChar, nuIp);
                D._ixvivexAddParametro("@nm_browser", SqlDbType.VarChar, nmBrowser);
                D._ixvivexAddParametro("@tp_avaliacao", SqlDbType.Char, tpAvaliacao);
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                D._ixvivexExecProcedure("dbo.pa_Processo");

                #region Interessado_Processo

                if (interessadoprocesso != null)
                {
                    // Compares the cached interessado_processo table, the first argument, with the
                    // current InteressadoProcesso. The code routes the result's RemovedRows to
                    // pe_, ChangedRows to pa_ and InsertedRows to pi_ procedures, in that order.
                    DifferenceTable differenceTable = DifferenceTable.Compare<Processo>(CacheDataTable.Instance.getCacheTable("interessado_processo"),
                                                                             InteressadoProcesso);

                    // Removed rows are sent with their own nu_cnpj, dt_ano and sq_processo, so the
                    // table returned by the loader must carry those columns.
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_interessado"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_processo"]);
                        D._ixvivexExecProcedure("dbo.pe_processo_interessado_processo");
                    }




                    // Changed rows are sent with their own keys plus tp_interessado, the only
                    // non-key column this update passes.
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_interessado"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_processo"]);
                        D._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, differenceTable.ChangedRows.Rows[i]["tp_interessado"]);
                        D._ixvivexExecProcedure("dbo.pa_processo_interessado_processo");
                    }



                    // Keys come from the fields, as in Inserir, so a new row needs only
                    // sq_interessado and tp_interessado.
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, differenceTable.InsertedRows.Rows[i]["sq_interessado"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, differenceTable.InsertedRows.Rows[i]["tp_interessado"]);
                        D._ixvivexExecProcedure("dbo.pi_processo_interessado_processo");
                    }


                    #endregion
                }

                #region MovimentacaoProcesso
                if (movimentacaoprocesso != null)
                {
                    // Uses the same routing as the interessado block. Removals and changes need
                    // sq_movimentacaoprocesso from each row; inserts do not send it.
                    DifferenceTable differenceTable = DifferenceTable.Compare<Processo>(CacheDataTable.Instance.getCacheTable("movimentacao_processo"),
                                                                             MovimentacaoProcesso);

                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_processo"]);
                        D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_movimentacaoprocesso"]);
                        D._ixvivexExecProcedure("dbo.pe_processo_movimentacao_processo");
                    }




                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_processo"]);
                        D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_movimentacaoprocesso"]);
                        D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_movimentacao"]);
                        D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, differenceTable.ChangedRows.Rows[i]["tp_movimentacao"]);
                        D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, differenceTable.ChangedRows.Rows[i]["ds_movimento"]);
                        D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_localizacao"]);
                        D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_pubdiario"]);
                        D._ixvivexExecProcedure("dbo.pa_processo_movimentacao_processo");
                    }



                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_movimentacao"]);
                        D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, differenceTable.InsertedRows.Rows[i]["tp_movimentacao"]);
                        D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, differenceTable.InsertedRows.Rows[i]["ds_movimento"]);
                        D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_localizacao"]);
                        D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_pubdiario"]);
                        D._ixvivexExecProcedure("dbo.pi_processo_movimentacao_processo");
                    }
                }
                #endregion
                // Runs only after both child tables have been reconciled without error.
                D.FinalizarTransacao();
               

                GravarLogEvento(Evento.Edicao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Runs dbo.pe_Processo once with the three key fields and logs Exclusao. It opens no
        /// transaction of its own and leaves the interessado and movimentacao tables untouched;
        /// ExcluirCompleto is the path that removes the children, the tramitacao and the parent
        /// together.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexExecProcedure("dbo.pe_Processo");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Loads the interessados of the process named by the three key fields, names the table
        /// interessado_processo, and adds it to the shared CacheDataTable under that name. This is
        /// the baseline that Atualizar later compares against.
        /// </summary>
        public DataTable getInteressadoProcesso()
        {
            try
            {
                clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Processo_Interessado_processo");
                dataTable.TableName = "interessado_processo";
                CacheDataTable.Instance.Add("interessado_processo", dataTable);
                return dataTable;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public DataTable getInteressadoProcesso(string busca)
        {
            try
            {
                clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Processo_Interessado_processo");
                dataTable.TableName = "interessado_processo";
                CacheDataTable.Instance.Add("interessado_processo", dataTable);
                return dataTable;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Loads the movements under the process keys and caches them as movimentacao_processo.
        /// That baseline is used by Atualizar and AtualizarMovimentacaoProcesso.
        /// </summary>
        public DataTable getMovimentacaoProcesso()
        {
            try
            {
                clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Processo_Movimentacao_processo");
                dataTable.TableName = "movimentacao_processo";
                CacheDataTable.Instance.Add("movimentacao_processo", dataTable);
                return dataTable;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public DataTable getMovimentacaoProcesso(string busca)
        {
            try
            {
                clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                DataTable dataTable = D._ixvivexGetDataTable("dbo.pc_Processo_Movimentacao_processo");
                dataTable.TableName = "movimentacao_processo";
                CacheDataTable.Instance.Add("movimentacao_processo", dataTable);
                return dataTable;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // A return-value parameter rather than an output, so the procedure's RETURN status
                // is what gets read below.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Processo_Existe");

                // True only when the returned value's text is exactly "1"; any other value gives
                // false.
                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Processo");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Processo");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// FecharConexao is not called here. A data reader needs its connection open while it is
        /// read, so the caller must read it through and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Processo");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Same as the overload above, plus one parameter per key. The returned reader again leaves
        /// closing to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataReader("dbo.pc_Processo");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Rewrites the process and its children in one transaction on D: dbo.pa_Processo for the
        /// parent, then a movement call and an interessado call with only the three keys, each
        /// followed by resending every row of that child table. It then runs tramitacao.Atualizar
        /// on the same D, finalizes and logs Edicao. Unlike Atualizar it never reads
        /// CacheDataTable, so no loader must run first, and every current row is sent whether or
        /// not it changed. A null tramitacao throws inside the try, so nothing is finalized.
        /// </summary>
        public void AtualizarCompleto(Tramitacao tramitacao)
        {
            // Deixa o código mais limpo!
            clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);

                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@nu_cnj", SqlDbType.VarChar, nuCnj);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.Char, tpProcesso);
                D._ixvivexAddParametro("@dt_processo", SqlDbType.DateTime, dtProcesso);
                // The solicitation name goes under @nm_assunto here, as in InserirCompleto, while
                // Inserir and Atualizar send it as @nm_solicitacao.
                D._ixvivexAddParametro("@nm_assunto", SqlDbType.VarChar, NmSolicitacao);
                D._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                D._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                D._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, tpDireito);
                D._ixvivexAddParametro("@vl_pedido", SqlDbType.Float, vlPedido);
                D._ixvivexAddParametro("@vl_aceito", SqlDbType.Float, vlAceito);
                D._ixvivexAddParametro("@tp_possibilidade", SqlDbType.Char, tpPossibilidade);
                D._ixvivexExecProcedure("dbo.pa_Processo");


                // Needed before reusing D, otherwise the parent's parameters would still be
                // attached when the movement procedure runs.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexExecProcedure("dbo.pd_MovimentacaoProcesso_Excluir");


                // Each row goes through pd_processo_movimentacao_processo, the procedure
                // InserirCompleto uses for new movements. This block reads the column as
                // dt_pubDiario and sends ds_movimento as VarChar.
                if (movimentacaoprocesso != null)
                {
                    for (int i = 0; i < movimentacaoprocesso.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, SqProcesso);
                        D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, movimentacaoprocesso.Rows[i]["dt_movimentacao"]);
                        D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, movimentacaoprocesso.Rows[i]["tp_movimentacao"]);
                        D._ixvivexAddParametro("@ds_movimento", SqlDbType.VarChar, movimentacaoprocesso.Rows[i]["ds_movimento"]);
                        D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, movimentacaoprocesso.Rows[i]["nm_localizacao"]);
                        D._ixvivexAddParametro("@dt_pubDiario", SqlDbType.DateTime, movimentacaoprocesso.Rows[i]["dt_pubDiario"]);
                        D._ixvivexExecProcedure("dbo.pd_processo_movimentacao_processo");
                    }
                }
                // This interessado call receives only the three process keys and no
                // sq_interessado, so it works at process level before the rows are sent again
                // below.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexExecProcedure("dbo.pe_processo_interessado_processo");





                // Besides sq_interessado and tp_interessado, each row must carry codigo,
                // nu_matricula, cd_unidOrcamentaria and tipo. The DataRow indexer throws
                // ArgumentException for a missing column, which aborts the whole update.
                if (interessadoprocesso != null)
                {
                    for (int i = 0; i < interessadoprocesso.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, interessadoprocesso.Rows[i]["sq_interessado"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, interessadoprocesso.Rows[i]["tp_interessado"]);
                        D._ixvivexAddParametro("@codigo", SqlDbType.VarChar, interessadoprocesso.Rows[i]["codigo"]);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, interessadoprocesso.Rows[i]["nu_matricula"]);
                        D._ixvivexAddParametro("@cd_unidOrcamentaria", SqlDbType.VarChar, interessadoprocesso.Rows[i]["cd_unidOrcamentaria"]);
                        D._ixvivexAddParametro("@tipo", SqlDbType.VarChar, interessadoprocesso.Rows[i]["tipo"]);
                        D._ixvivexExecProcedure("dbo.pd_Processo_InserirInteressadoProcesso");
                    }
                }

                #region Tramitação
                //Tratando Tramitação
                tramitacao.AcessoDados = D;
                // With D shared, the tramitacao's commands run before FinalizarTransacao on this
                // same access object; the tramitacao is also passed to its own Atualizar as the
                // argument.
                tramitacao.Atualizar(tramitacao);
                #endregion

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Edicao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }



        /// <summary>
        /// Only the key entries become parameters, each as its ToString() text, so a null entry
        /// throws before the procedure is reached.
        /// </summary>
        public static DataTable ConsultarBasico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_ConsProcessoBasico");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Same key-to-parameter loop as ConsultarBasico, sent to dbo.pd_ConsProcesso. Hashtable
        /// gives no defined key order, so the procedure must bind its parameters by name.
        /// </summary>
        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_ConsProcesso");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// The same pattern against the resolution query; an empty hash sends no parameters at all
        /// rather than returning early.
        /// </summary>
        public static DataTable ConsultarResolucao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_processo_ConsProcessosResolucao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// The same pattern again. Each call creates its own access object, so results never
        /// reflect uncommitted work from an instance transaction.
        /// </summary>
        public static DataTable ConsultarProcessosGlobal(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_ConsProcessoGlobal");

            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes children before the parent in one transaction: all movements, then one
        /// pe_Interessado_processo call per interessado row, then the tramitacao, and finally the
        /// process row. The first three steps take sq_processo from t.SqProcesso, while the last
        /// uses this object's sqProcesso, so the caller must set both to the same process. Exclusao
        /// is logged once per interessado row, once after the tramitacao and once at the end. With
        /// 3 interessado rows that makes 5 events, and all but the last are written before
        /// FinalizarTransacao.
        /// </summary>
        public void ExcluirCompleto(Tramitacao t)
        {
            // Deixa o código mais limpo!
            clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                #region Movimentacao

                // Excluir Movimentacao
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, t.SqProcesso);
                // Sent with only the three keys, so this one call covers every movement of the
                // process; no movement rows are needed in memory.
                D._ixvivexExecProcedure("dbo.pd_MovimentacaoProcesso_Excluir");
                #endregion
                
                #region Interessado

                // When this table is null the interessado deletes are skipped and the tramitacao
                // and process deletes still run, unlike InserirCompleto, which requires the table.
                if (interessadoprocesso != null)
                {
                    for (int i = 0; i < interessadoprocesso.Rows.Count; i++)
                    {
                        // Excluir Processo_Interessado
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, t.SqProcesso);
                        D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, interessadoprocesso.Rows[i]["sq_interessado"]);
                        D._ixvivexExecProcedure("dbo.pe_Interessado_processo");
                        GravarLogEvento(Evento.Exclusao);
                    }
                }
                #endregion

                #region Tramitação

                // Excluir no Tramitação
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, NuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, DtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, t.SqProcesso);
                // t.SqTramitacao selects the single tramitacao this call targets; other values of
                // t are not sent.
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, t.SqTramitacao);
                D._ixvivexExecProcedure("dbo.pe_Tramitacao");
                GravarLogEvento(Evento.Exclusao);
                #endregion

                #region Processo

                // Excluir Processo
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                // Runs last, after every row keyed by this process has been sent for deletion.
                D._ixvivexExecProcedure("dbo.pe_Processo");
                #endregion

                D.FinalizarTransacao();

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Creates the process with dbo.pd_InserirProcesso and reads back the generated sqProcesso,
        /// nuProcesso and dtProcesso. It then starts the tramitacao and inserts movements and
        /// interessados, all on one D before FinalizarTransacao. AntesDeInserir fires first, and
        /// DepoisDeInserir fires just before finalization. A null InteressadoProcesso throws "Parte
        /// envolvida obrigatório!" after the parent, tramitacao and movements were already sent, so
        /// finalization is skipped; an empty but non-null table passes. On success Inclusao is
        /// logged, and D is closed in finally.
        /// </summary>
        public void InserirCompleto(Tramitacao tramitacao)
        {
            // Deixa o código mais limpo!
            clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Dispositivo para acrescentar comandos à transação, antes do insert
                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                #region Processo

                D.Parametros.Clear();
                // Two pure outputs: @sq_processo is an Int of size 4, and @nu_processo is VarChar,
                // where size 10 is the most characters it can carry back.
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_processo"].Size = 4;
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, ParameterDirection.Output);
                D.Parametros["@nu_processo"].Size = 10;
                // InputOutput: the current dtProcesso goes in, even if null, and the value the
                // procedure leaves is read back into the field below.
                D._ixvivexAddParametro("@dt_processo", SqlDbType.DateTime, dtProcesso, ParameterDirection.InputOutput);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.Char, tpProcesso);
                D._ixvivexAddParametro("@nm_assunto", SqlDbType.VarChar, NmSolicitacao);
                D._ixvivexAddParametro("@ds_assunto", SqlDbType.Text, dsAssunto);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Char, tpStatus);
                D._ixvivexAddParametro("@fl_urgente", SqlDbType.Bit, flUrgente);
                D._ixvivexAddParametro("@fl_confidencial", SqlDbType.Bit, flConfidencial);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                D._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, tpDireito);
                D._ixvivexAddParametro("@vl_pedido", SqlDbType.Float, vlPedido);
                D._ixvivexAddParametro("@vl_aceito", SqlDbType.Float, vlAceito);
                D._ixvivexAddParametro("@tp_possibilidade", SqlDbType.Char, tpPossibilidade);
                D._ixvivexAddParametro("@nu_cnj", SqlDbType.VarChar, nuCnj);
                D._ixvivexAddParametro("@fl_numeracaoDiaria", SqlDbType.Bit, FlNumeracaoDiaria);
                D._ixvivexExecProcedure("dbo.pd_InserirProcesso");

                // Both conversions go through ToString, so a DBNull in either output turns into ""
                // and throws FormatException; for the date, this happens in Convert.ToDateTime.
                sqProcesso = Convert.ToInt32(D.Parametros["@sq_processo"].Value.ToString());
                dtProcesso = Convert.ToDateTime(D.Parametros["@dt_processo"].Value.ToString());
                // An empty output leaves nuProcesso as it was; any other text replaces it.
                if (D.Parametros["@nu_processo"].Value.ToString() != "")
                    nuProcesso = D.Parametros["@nu_processo"].Value.ToString();
                #endregion

                #region Tramitar
                // The tramitacao receives D and the new SqProcesso before Tramitar, so its
                // commands run in this transaction against the row just inserted.
                tramitacao.AcessoDados = D;
                tramitacao.SqProcesso = SqProcesso;
                tramitacao.Tramitar();
                #endregion
                if (movimentacaoprocesso != null)
                {
                    for (int i = 0; i < movimentacaoprocesso.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        // Each movement gets its own output parameter for the generated id,
                        // re-added on every iteration after the Clear.
                        D._ixvivexAddParametro("@sq_movimentacaoProcesso", SqlDbType.Int, ParameterDirection.Output);
                        D.Parametros["@sq_movimentacaoProcesso"].Size = 4;
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, SqProcesso);
                        D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, movimentacaoprocesso.Rows[i]["dt_movimentacao"]);
                        D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, movimentacaoprocesso.Rows[i]["tp_movimentacao"]);
                        D._ixvivexAddParametro("@ds_movimento", SqlDbType.VarChar, movimentacaoprocesso.Rows[i]["ds_movimento"]);
                        D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, movimentacaoprocesso.Rows[i]["nm_localizacao"]);
                        D._ixvivexAddParametro("@dt_pubDiario", SqlDbType.DateTime, movimentacaoprocesso.Rows[i]["dt_pubDiario"]);
                        D._ixvivexExecProcedure("dbo.pd_processo_movimentacao_processo");
                        // The generated id is written into the caller's row. AcceptChanges then
                        // marks every row of the table Unchanged, so a later GetChanges on it sees
                        // no pending edits.
                        movimentacaoprocesso.Rows[i]["sq_movimentacaoProcesso"] = Convert.ToInt32(D.Parametros["@sq_movimentacaoProcesso"].Value.ToString());
                        movimentacaoprocesso.AcceptChanges();
                    }
                }


                #region Interessados
                // Caso exista alguma coisa na collection, faça os insert's
                if (interessadoprocesso != null)
                {
                    // These rows need the same extra columns as in AtualizarCompleto: codigo,
                    // nu_matricula, cd_unidOrcamentaria and tipo.
                    for (int i = 0; i < interessadoprocesso.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, interessadoprocesso.Rows[i]["sq_interessado"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@tp_interessado", SqlDbType.Char, interessadoprocesso.Rows[i]["tp_interessado"]);
                        D._ixvivexAddParametro("@codigo", SqlDbType.VarChar, interessadoprocesso.Rows[i]["codigo"]);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, interessadoprocesso.Rows[i]["nu_matricula"]);
                        D._ixvivexAddParametro("@cd_unidOrcamentaria", SqlDbType.VarChar, interessadoprocesso.Rows[i]["cd_unidOrcamentaria"]);
                        D._ixvivexAddParametro("@tipo", SqlDbType.VarChar, interessadoprocesso.Rows[i]["tipo"]);
                        D._ixvivexExecProcedure("dbo.pd_Processo_InserirInteressadoProcesso"); 
                    }
                }
                else
                    throw new Exception("Parte envolvida obrigatório!");
                #endregion

                // Fires after every insert above, so handlers see the final sqProcesso, nuProcesso
                // and dtProcesso.
                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                D.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Uses a different procedure from getMovimentacaoProcesso but the same cache name, so
        /// whichever of the two ran last supplies the baseline for AtualizarMovimentacaoProcesso
        /// and Atualizar.
        /// </summary>
        public DataTable getMovimentacaoProcessoCompleto()
        {
            try
            {
                clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                DataTable dataTable = D._ixvivexGetDataTable("dbo.pd_Processo_ObterMovimentacaoProcesso");
                dataTable.TableName = "movimentacao_processo";
                CacheDataTable.Instance.Add("movimentacao_processo", dataTable);
                return dataTable;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Reconciles only the movement table against the cached movimentacao_processo baseline,
        /// with the same remove, change and insert routing as Atualizar; the parent row and
        /// interessados are left alone. When MovimentacaoProcesso is null no procedure runs, yet
        /// the transaction is still finalized and Edicao logged.
        /// </summary>
        public void AtualizarMovimentacaoProcesso()
        {
            // Deixa o código mais limpo!
            clsAcessoDados D = (AcessoDados != null) ? AcessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);

                #region Movimentacao_Processo
                if (movimentacaoprocesso != null)
                {
                    // A loader must have cached movimentacao_processo before this call, and the
                    // comparison uses whatever process was loaded last under that name.
                    DifferenceTable differenceTable = DifferenceTable.Compare<Processo>(CacheDataTable.Instance.getCacheTable("movimentacao_processo"),
                                                                             MovimentacaoProcesso);

                    // Removed rows are sent with their own four keys, including
                    // sq_movimentacaoprocesso.
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_processo"]);
                        D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_movimentacaoprocesso"]);
                        D._ixvivexExecProcedure("dbo.pe_processo_movimentacao_processo");
                    }


                    // Changed rows are sent with their own keys plus every data column, so the
                    // whole row is rewritten.
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_processo"]);
                        D._ixvivexAddParametro("@sq_movimentacaoprocesso", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_movimentacaoprocesso"]);
                        D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_movimentacao"]);
                        D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, differenceTable.ChangedRows.Rows[i]["tp_movimentacao"]);
                        D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, differenceTable.ChangedRows.Rows[i]["ds_movimento"]);
                        D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nm_localizacao"]);
                        D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_pubdiario"]);
                        D._ixvivexExecProcedure("dbo.pa_processo_movimentacao_processo");
                    }



                    // New rows get the process keys from the fields; their sq_movimentacaoprocesso
                    // is not sent.
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                        D._ixvivexAddParametro("@dt_movimentacao", SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_movimentacao"]);
                        D._ixvivexAddParametro("@tp_movimentacao", SqlDbType.Char, differenceTable.InsertedRows.Rows[i]["tp_movimentacao"]);
                        D._ixvivexAddParametro("@ds_movimento", SqlDbType.Text, differenceTable.InsertedRows.Rows[i]["ds_movimento"]);
                        D._ixvivexAddParametro("@nm_localizacao", SqlDbType.VarChar, differenceTable.InsertedRows.Rows[i]["nm_localizacao"]);
                        D._ixvivexAddParametro("@dt_pubdiario", SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_pubdiario"]);
                        D._ixvivexExecProcedure("dbo.pi_processo_movimentacao_processo");
                    }
                }
                #endregion

                D.FinalizarTransacao();


                GravarLogEvento(Evento.Edicao);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Same shape as Existe: an empty hash returns false with no call, and true comes only from
        /// a ReturnValue whose text is "1".
        /// </summary>
        public static bool ExisteProcessosNaoAprovados(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_processo_ExisteProcessosNaoAprovados");

                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Reads five named entries instead of looping over keys. A missing entry yields null from
        /// the Hashtable indexer rather than throwing, and extra entries are ignored. Only mes is
        /// typed as Int.
        /// </summary>
        public static DataTable GetDatasResolucao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"]);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"]);
                D._ixvivexAddParametro("@mes", SqlDbType.Int, keys["mes"]);
                D._ixvivexAddParametro("@tp_acao", SqlDbType.VarChar, keys["tp_acao"]);
                D._ixvivexAddParametro("@nu_cpfFunc", SqlDbType.VarChar, keys["nu_cpfFunc"]);
                return D._ixvivexGetDataTable("dbo.pd_processo_OberDatasResolucao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// An instance method, but it reads no field and always creates its own access object, so
        /// the result depends only on keys.
        /// </summary>
        public bool ExisteLotacoesSetorOrigem(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_processo_ExisteLotacoesSetorOrigem");

                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Same as ExisteLotacoesSetorOrigem, against the destination procedure; an empty hash
        /// gives false with no call.
        /// </summary>
        public bool ExisteLotacoesSetorDestino(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_processo_ExisteLotacoesSetorDestino");

                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Returns nothing; success is the absence of an exception, and any failure arrives
        /// rewrapped with only its message.
        /// </summary>
        public static void JustificarProrrogacaoEsic(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexExecProcedure("dbo.pd_Processo_JustificarProrrogacaoPrazoEsic");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// The same fire-and-forget pattern. Every key entry is sent as text, whatever its original
        /// type.
        /// </summary>
        public static void NotificacaoProrrogarPrazoEsic(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexExecProcedure("dbo.pd_MunicipioOnline_Cidadao_ProrrogarSolicitacao");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// The result is the procedure's ReturnValue compared with "1". An empty hash returns false
        /// without calling the procedure, so false does not always mean that the procedure ran.
        /// </summary>
        public static bool AlterarProcessoCancelado(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_Processo_AlterarProcessoCancelado");

                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Static, so nuCnpj here is the argument, not the instance field, and is sent as the only
        /// parameter.
        /// </summary>
        public static DataTable ObterParametros(string nuCnpj)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterParametros");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Passes every key entry as text and returns the table the procedure produces.
        /// </summary>
        public static DataTable ObterRelacaoDeProcessos(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Processo_RelacaoProcessos");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// An instance method that uses neither the fields nor AcessoDados; the result depends only
        /// on keys.
        /// </summary>
        public DataTable ObterPartesEnvolvidas(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterPartesEnvolvidas");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Returns the whole table; ObterQtdProcessosPorSituacao below returns a single int
        /// instead.
        /// </summary>
        public static DataTable ObterQtdProcessos(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterQtdProcessos");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static int ObterQtdProcessosPorSituacao(Hashtable keys)
        {
            try
            {
                int qtde = 0;
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // The (int) cast unboxes, so the single value must be a boxed Int32. A bigint,
                // decimal, DBNull or null result throws, and the exception is rewrapped by the
                // catch below.
                qtde = (int)D._ixvivexGetUnicoRegistro("dbo.pd_Processo_ObterQtdProcessosPorSituacao");
                return qtde;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static DataTable ObterProcessos(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterProcessos");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Declared as object although it returns the DataTable from the call, so callers must
        /// cast.
        /// </summary>
        public static object PesquisaAvancada(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Processo_PesquisaAvancada");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Declared as object but returns a DataTable, as PesquisaAvancada does.
        /// </summary>
        public static object ObterTramitacoes(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterTramitacoes");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Este método verifica se determinada sq_pessoa, faz parte da lotação de determinada
        /// nu_pessoa ---> Responsável principal
        /// nm_setor  ---> Setor relacionado à ouvidoria
        /// </summary>
        /// <param name="keys">Hash que deve conter as compositekeys: sq_pessoa, nu_pessoa e nm_setor</param>
        /// <returns>True|False da existência do usuario no setor</returns>
        public static bool ResponsavelSetor(Hashtable keys)
        {
            bool retorno = false;

            // An empty hash returns false without a call. Every entry is sent as a parameter, not
            // only the three named in the summary.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_Processo_CheckResponsavel");

                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Returns object while holding a DataTable; an empty hash still calls the procedure with
        /// no parameters.
        /// </summary>
        public static object ObterProcessosUnico(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterProcessoUnico");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        } 
        #endregion
    }
}
