/*
 * Maps one row of the accounting-account table to an object and runs its inserts, updates, deletes
 * and lookups through stored procedures on a clsAcessoDados access object. Instance methods read
 * the object's trimmed field values and pass them as named parameters. The static query methods
 * turn each Hashtable entry into a parameter named "@" plus its key. The write methods that open a
 * transaction begin it, run one or more procedures, finalize it and close the connection in a
 * finally block. Atualizar compares the evento_contabil rows against the table that
 * getEventoContabil last cached, so that method must run first.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using _ixvivex.Dados;
    using _ixvivex.Tauro;
    using _ixvivex.Dominus;

    /// <summary>
    /// One instance holds one account, keyed by CNPJ, year and account code. It can also carry a
    /// table of linked accounting-event rows, which are written to a child table together with the
    /// account.
    /// </summary>
    public class ContaContabil
    {
        /// <summary>
        /// Column names of the three-part key; they match the three properties marked with
        /// PrimaryKey below.
        /// </summary>
        private string[] keysName = {"nu_cnpj", "dt_ano", "cd_contaContabil"};
        
        /// <summary>
        /// Access object shared with a caller. When it is set, the write and read methods that
        /// check it run on it instead of opening their own, so they join whatever transaction it
        /// already has.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string cdContacontabil = null;
        private string flNatureza = null;
        private string nuContacorrente = null;
        private string cdFonterecurso2 = null;
        private string dtAnomes = null;
        private string cdBancoretencao = null;
        /// <summary>
        /// The bool flags start as false, so a flag the caller never sets is sent as a 0 bit by
        /// Inserir and Atualizar.
        /// </summary>
        private bool flDividafundadainterna;        
        private bool flDividafundadaexterna;
        private bool flDividaflutuante;
        private string nmContacontabil = null;
        private string cdContasuperior = null;
        private string flRecebelanc = null;
        private bool flIncorporar;
        private string cdAgencia = null;
        private string sgUf = null;
        private string cdAgenciaretencao = null;
        private string nuCnpjcpffornecredor = null;
        private bool flRetencao;
        private string nuCnpj = null;
        private string dtAno = null;
        private string tpSuperavit = null;
        private string nuSequencialtc = null;
        private string cdBanco = null;
        private string cdFonterecurso = null;
        private string nuContacorrenteretencao = null;
        private string nuCnpjretencao = null;
        private string cdItemreceita = null;
        private string nuSequencialtc2 = null;
        /// <summary>
        /// Nullable, so an unset value reaches the Int parameter as null rather than zero.
        /// </summary>
        private int? nuSequencialrfb;
        /// <summary>
        /// Rows are read by column name: Inserir needs cd_itemreceita and cd_itemdespesa;
        /// Atualizar's diff also reads nu_cnpj, dt_ano, cd_contacontabil and sq_eventocontabil;
        /// AtualizarEventoContabil reads the key columns from each row.
        /// </summary>
        private DataTable eventocontabil;
        private DataTable item;

        /// <summary>
        /// Handlers receive the access object that carries the open transaction, so work they do on
        /// it is finalized or lost together with the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ContaContabil c);
        /// <summary>
        /// Raised in Inserir after the transaction starts and before any parameter is added; the
        /// parameter list is cleared right after, so parameters a handler leaves behind do not
        /// reach the insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ContaContabil c);
        /// <summary>
        /// Raised after the account and all its event rows are inserted and before the transaction
        /// is finalized, so handlers still run inside it.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Setting this makes Inserir, Atualizar, Excluir, getEventoContabil,
        /// ReplicarContaContabilParaFundos and the two Gravar methods use the given object;
        /// Inserir, Atualizar and the Gravar methods still close its connection in their finally
        /// blocks.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        } // AcessoDados



        /// <summary>
        /// Every string setter in this class stores null for null or "" and otherwise the trimmed
        /// value; a value of only spaces, such as "   ", passes the IsNullOrEmpty check and is
        /// stored as "", not null.
        /// </summary>
        [PrimaryKey]
        public string CdContacontabil
        {
            get { return this.cdContacontabil; }
            set { this.cdContacontabil = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdContacontabil

        public string FlNatureza
        {
            get { return this.flNatureza; }
            set { this.flNatureza = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // FlNatureza

        public string NuContacorrente
        {
            get { return this.nuContacorrente; }
            set { this.nuContacorrente = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NuContacorrente

        public string CdFonterecurso2
        {
            get { return this.cdFonterecurso2; }
            set { this.cdFonterecurso2 = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdFonterecurso2

        public string DtAnomes
        {
            get { return this.dtAnomes; }
            set { this.dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // DtAnomes

        /// <summary>
        /// Not trimmed or normalized like the string properties; a null value is passed to the
        /// DateTime parameter as it is.
        /// </summary>
        public DateTime? DtDesativacao { get; set; }

        public string CdBancoretencao
        {
            get { return this.cdBancoretencao; }
            set { this.cdBancoretencao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdBancoretencao

        public bool FlDividafundadainterna
        {
            get { return this.flDividafundadainterna; }
            set { this.flDividafundadainterna = value; }
        } // FlDividafundadainterna

        public bool FlDividafundadaexterna
        {
            get { return this.flDividafundadaexterna; }
            set { this.flDividafundadaexterna = value; }
        } // FlDividafundadaexterna

        public bool FlDividaflutuante
        {
            get { return this.flDividaflutuante; }
            set { this.flDividaflutuante = value; }
        } // FlDividaflutuante

        public string NmContacontabil
        {
            get { return this.nmContacontabil; }
            set { this.nmContacontabil = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NmContacontabil

        public string CdContasuperior
        {
            get { return this.cdContasuperior; }
            set { this.cdContasuperior = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdContasuperior

        public string FlRecebelanc
        {
            get { return this.flRecebelanc; }
            set { this.flRecebelanc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // FlRecebelanc

        public bool FlIncorporar
        {
            get { return this.flIncorporar; }
            set { this.flIncorporar = value; }
        } // FlIncorporar

        public string CdAgencia
        {
            get { return this.cdAgencia; }
            set { this.cdAgencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdAgencia

        public string SgUf
        {
            get { return this.sgUf; }
            set { this.sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // SgUf

        public string CdAgenciaretencao
        {
            get { return this.cdAgenciaretencao; }
            set { this.cdAgenciaretencao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdAgenciaretencao

        public string NuCnpjcpffornecredor
        {
            get { return this.nuCnpjcpffornecredor; }
            set { this.nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NuCnpjcpffornecredor

        public bool FlRetencao
        {
            get { return this.flRetencao; }
            set { this.flRetencao = value; }
        } // FlRetencao

        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NuCnpj

        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // DtAno

        public string TpSuperavit
        {
            get { return this.tpSuperavit; }
            set { this.tpSuperavit = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // TpSuperavit

        public string NuSequencialtc
        {
            get { return this.nuSequencialtc; }
            set { this.nuSequencialtc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NuSequencialtc

        public string CdBanco
        {
            get { return this.cdBanco; }
            set { this.cdBanco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdBanco

        public string CdFonterecurso
        {
            get { return this.cdFonterecurso; }
            set { this.cdFonterecurso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdFonterecurso

        public string NuContacorrenteretencao
        {
            get { return this.nuContacorrenteretencao; }
            set { this.nuContacorrenteretencao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NuContacorrenteretencao

        public string NuCnpjretencao
        {
            get { return this.nuCnpjretencao; }
            set { this.nuCnpjretencao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NuCnpjretencao

        public string CdItemreceita
        {
            get { return this.cdItemreceita; }
            set { this.cdItemreceita = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // CdItemreceita

        public string NuSequencialtc2
        {
            get { return this.nuSequencialtc2; }
            set { this.nuSequencialtc2 = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        } // NuSequencialtc2

        public int? NuSequencialrfb
        {
            get { return this.nuSequencialrfb; }
            set { this.nuSequencialrfb = value; }
        } // NuSequencialrfb

        /// <summary>
        /// The attribute names the child table evento_contabil and its four key columns; the
        /// removed and changed rows in Atualizar are addressed by the same columns.
        /// </summary>
        [PrimaryKey(TableName = "evento_contabil", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "cd_contaContabil", "sq_eventoContabil" })]
        public DataTable EventoContabil
        {
            get { return this.eventocontabil; }
            set { this.eventocontabil = value; }
        } // EventoContabil

        public DataTable Item
        {
            get { return this.item; }
            set { this.item = value; }
        } 

        /// <summary>
        /// Computed on every read by a database call; nothing is stored, so CdContasuperior is not
        /// changed by reading this.
        /// </summary>
        public string CdContaContabilSuperior
        {
            get 
            {
                // Only the account code and CNPJ are checked; the year is passed to the lookup
                // even when it is null.
                if (!String.IsNullOrEmpty(this.cdContacontabil) && !String.IsNullOrEmpty(this.nuCnpj))
                {
                    return this.getContaSuperior();
                }
                else
                { 
                    throw new Exception("Para obter a Conta Superior, é necessário a Conta Contábil e o CNPJ.");
                }
            }
        }//CdContaContabilSuperior

        #region Métodos Publicos

        /// <summary>
        /// Builds a Log around this whole object and records the given action; it is only reached
        /// after the data work has finished without an exception.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);

            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the account, then one child row per evento_contabil row, then runs the handlers,
        /// all between IniciarTransacao and FinalizarTransacao on a single access object.
        /// </summary>
        public void Inserir()
        {
            // Uses the shared access object when one is set; otherwise it opens its own on the
            // Ctabil connection.
            clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ctabil);

            try
            {
                //verificar a transação antes da chamada
                acesso.IniciarTransacao();

                // Runs before the parameter list is built, so a handler can still change this
                // object's properties and the new values are the ones inserted.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acesso, this);
                }

                // Clears both any parameters left on a shared access object and those added by
                // AntesDeInserir handlers, so the insert gets exactly the list below.
                acesso.Parametros.Clear();

                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                acesso._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, this.flNatureza);
                acesso._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                acesso._ixvivexAddParametro("@cd_fonterecurso2", SqlDbType.VarChar, this.cdFonterecurso2);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.DtDesativacao);
                acesso._ixvivexAddParametro("@cd_bancoretencao", SqlDbType.VarChar, this.cdBancoretencao);
                acesso._ixvivexAddParametro("@fl_dividafundadainterna", SqlDbType.Bit, this.flDividafundadainterna);
                acesso._ixvivexAddParametro("@fl_dividafundadaexterna", SqlDbType.Bit, this.flDividafundadaexterna);
                acesso._ixvivexAddParametro("@fl_dividaflutuante", SqlDbType.Bit, this.flDividaflutuante);
                acesso._ixvivexAddParametro("@nm_contacontabil", SqlDbType.VarChar, this.nmContacontabil);
                acesso._ixvivexAddParametro("@cd_contasuperior", SqlDbType.VarChar, this.cdContasuperior);
                acesso._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, this.flRecebelanc);
                acesso._ixvivexAddParametro("@fl_incorporar", SqlDbType.Bit, this.flIncorporar);
                acesso._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acesso._ixvivexAddParametro("@cd_agenciaretencao", SqlDbType.VarChar, this.cdAgenciaretencao);
                acesso._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                acesso._ixvivexAddParametro("@fl_retencao", SqlDbType.Bit, this.flRetencao);
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@tp_superavit", SqlDbType.Char, this.tpSuperavit);
                acesso._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                acesso._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                acesso._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                acesso._ixvivexAddParametro("@nu_contacorrenteretencao", SqlDbType.VarChar, this.nuContacorrenteretencao);
                acesso._ixvivexAddParametro("@nu_cnpjretencao", SqlDbType.VarChar, this.nuCnpjretencao);
                acesso._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                acesso._ixvivexAddParametro("@nu_sequencialtc2", SqlDbType.VarChar, this.nuSequencialtc2);
                acesso._ixvivexAddParametro("@nu_sequencialrfb", SqlDbType.Int, this.nuSequencialrfb);
                
                // The account row is written before its children, so the child inserts below can
                // refer to a key that already exists inside the same transaction.
                acesso._ixvivexExecProcedure("dbo.pi_Conta_contabil");

                // A null table skips the children; an empty table runs no child insert. Each row
                // gets this account's CNPJ, year and code plus its own item codes, with the
                // parameters cleared per row so that no values carry over from the previous row.
                if (this.eventocontabil != null)
                {
                    for (int i = 0; i < this.eventocontabil.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();

                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                        acesso._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.eventocontabil.Rows[i]["cd_itemreceita"]);
                        acesso._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.eventocontabil.Rows[i]["cd_itemdespesa"]);

                        acesso._ixvivexExecProcedure("dbo.pi_conta_contabil_evento_contabil");
                    }
                }

                // Runs after the children, so handlers see the complete set of rows written within
                // the transaction.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acesso, this);
                }

                // The log is written only after this line, so a failure while logging raises an
                // exception after the data has already been finalized.
                acesso.FinalizarTransacao();

                this.GravarLogEvento(Evento.Incluir);
            }
            catch (Exception E)
            {
                // Only the message is kept; callers get a plain Exception carrying the original
                // text, not the original exception type.
                throw new Exception(E.Message);
            }
            finally
            {
                // Closes the connection even when it came from AcessoDados, so a caller that
                // shares the object must not rely on it staying open.
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the account row, then brings the evento_contabil child rows in line with
        /// this.eventocontabil by deleting, updating and inserting the difference from the cached
        /// table that getEventoContabil stored.
        /// </summary>
        public void Atualizar()
        { 
            clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ctabil);
            try
            {

                // Parameters are added without clearing the list first, so the access object must
                // arrive with no parameters left over from earlier calls.
                acesso.IniciarTransacao();

                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                acesso._ixvivexAddParametro("@fl_natureza", SqlDbType.Char, this.flNatureza);
                acesso._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                acesso._ixvivexAddParametro("@cd_fonterecurso2", SqlDbType.VarChar, this.cdFonterecurso2);
                acesso._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.DtDesativacao);
                acesso._ixvivexAddParametro("@cd_bancoretencao", SqlDbType.VarChar, this.cdBancoretencao);
                acesso._ixvivexAddParametro("@fl_dividafundadainterna", SqlDbType.Bit, this.flDividafundadainterna);
                acesso._ixvivexAddParametro("@fl_dividafundadaexterna", SqlDbType.Bit, this.flDividafundadaexterna);
                acesso._ixvivexAddParametro("@fl_dividaflutuante", SqlDbType.Bit, this.flDividaflutuante);
                acesso._ixvivexAddParametro("@nm_contacontabil", SqlDbType.VarChar, this.nmContacontabil);
                acesso._ixvivexAddParametro("@cd_contasuperior", SqlDbType.VarChar, this.cdContasuperior);
                acesso._ixvivexAddParametro("@fl_recebelanc", SqlDbType.Char, this.flRecebelanc);
                acesso._ixvivexAddParametro("@fl_incorporar", SqlDbType.Bit, this.flIncorporar);
                acesso._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acesso._ixvivexAddParametro("@cd_agenciaretencao", SqlDbType.VarChar, this.cdAgenciaretencao);
                acesso._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                acesso._ixvivexAddParametro("@fl_retencao", SqlDbType.Bit, this.flRetencao);
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@tp_superavit", SqlDbType.Char, this.tpSuperavit);
                acesso._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                acesso._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                acesso._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                acesso._ixvivexAddParametro("@nu_contacorrenteretencao", SqlDbType.VarChar, this.nuContacorrenteretencao);
                acesso._ixvivexAddParametro("@nu_cnpjretencao", SqlDbType.VarChar, this.nuCnpjretencao);
                acesso._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                acesso._ixvivexAddParametro("@nu_sequencialtc2", SqlDbType.VarChar, this.nuSequencialtc2);
                acesso._ixvivexAddParametro("@nu_sequencialrfb", SqlDbType.Int, this.nuSequencialrfb);

                // The account update runs before the child changes, inside the same transaction.
                acesso._ixvivexExecProcedure("dbo.pa_Conta_contabil");

                if (this.eventocontabil != null)
                {

                    // The baseline is the table last cached under evento_contabil by one of the
                    // getEventoContabil overloads; the filtered overload caches only the rows that
                    // match its search. Comparing with this.eventocontabil splits the rows into
                    // removed, changed and inserted sets.
                    DifferenceTable difference = DifferenceTable.Compare<ContaContabil>(CacheDataTable.Instance.getCacheTable("evento_contabil"), this.eventocontabil);

                    // Deletions run first and are keyed by the values in the cached row itself,
                    // including its sq_eventocontabil sequence number.
                    for (int i = 0; i < difference.RemovedRows.Rows.Count; i++)
                    {

                        acesso.Parametros.Clear();

                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difference.RemovedRows.Rows[i]["nu_cnpj"]);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difference.RemovedRows.Rows[i]["dt_ano"]);
                        acesso._ixvivexAddParametro("@sq_eventocontabil", SqlDbType.Int, difference.RemovedRows.Rows[i]["sq_eventocontabil"]);
                        acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, difference.RemovedRows.Rows[i]["cd_contacontabil"]);

                        acesso._ixvivexExecProcedure("dbo.pe_conta_contabil_evento_contabil");
                    }


                    // Changed rows are updated by their own key columns and carry the new item
                    // codes.
                    for (int i = 0; i < difference.ChangedRows.Rows.Count; i++)
                    {

                        acesso.Parametros.Clear();

                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difference.ChangedRows.Rows[i]["nu_cnpj"]);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difference.ChangedRows.Rows[i]["dt_ano"]);
                        acesso._ixvivexAddParametro("@sq_eventocontabil", SqlDbType.Int, difference.ChangedRows.Rows[i]["sq_eventocontabil"]);
                        acesso._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, difference.ChangedRows.Rows[i]["cd_itemreceita"]);
                        acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, difference.ChangedRows.Rows[i]["cd_contacontabil"]);
                        acesso._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, difference.ChangedRows.Rows[i]["cd_itemdespesa"]);

                        acesso._ixvivexExecProcedure("dbo.pa_conta_contabil_evento_contabil");
                    }


                    // Inserted rows take their key from this account, not from the row, and get no
                    // sequence number here, so only their item codes come from the row.
                    for (int i = 0; i < difference.InsertedRows.Rows.Count; i++)
                    {

                        acesso.Parametros.Clear();

                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                        acesso._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, difference.InsertedRows.Rows[i]["cd_itemreceita"]);
                        acesso._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, difference.InsertedRows.Rows[i]["cd_itemdespesa"]);

                        acesso._ixvivexExecProcedure("dbo.pi_conta_contabil_evento_contabil");
                    }
                }

                acesso.FinalizarTransacao();

                // Logged as a change only after the transaction is finalized; an exception
                // anywhere above skips the log.
                this.GravarLogEvento(Evento.Alterar);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes the account row on the default clsAcessoDados connection without beginning a
        /// transaction or closing the connection.
        /// </summary>
        public void Excluir()
        {
            try
            {

                // When a shared object is set, these parameters are appended to whatever list it
                // already holds.
                clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);

                acesso._ixvivexExecProcedure("dbo.pe_Conta_contabil");

                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Loads the event rows linked to this account and caches the table under evento_contabil
        /// as the baseline that Atualizar diffs against.
        /// </summary>
        public DataTable getEventoContabil()
        {
            try
            {
                clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtResult = acesso._ixvivexGetDataTable("dbo.pc_Conta_contabil_Evento_contabil");

                // The table name is set before caching so later comparisons and lookups can find
                // the table by that name.
                dtResult.TableName = "evento_contabil";
                // The cache entry is shared by the key evento_contabil, so loading another account
                // overwrites the baseline; Atualizar for an account must follow that account's own
                // load.
                CacheDataTable.Instance.Add("evento_contabil", dtResult);

                return dtResult;
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        public DataTable getEventoContabil(string busca)
        {
            
            try
            {
                clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                DataTable dtResult = acesso._ixvivexGetDataTable("dbo.pc_Conta_contabil_Evento_contabil");

                dtResult.TableName = "evento_contabil";
                CacheDataTable.Instance.Add("evento_contabil", dtResult);

                return dtResult;
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Returns whether the procedure reports a matching account for the given key columns; each
        /// Hashtable key becomes a parameter named "@" plus the key, with its value as a string.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            // An empty Hashtable returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // A null value in the Hashtable throws on ToString, before any query runs.
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return code is read as a bit; 1 means the account exists.
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acesso._ixvivexExecProcedure("dbo.pc_Conta_contabil_Existe");

                // The value is compared as text, so only "1" yields true; 0 or any other value
                // yields false.
                existe = acesso.Parametros["ReturnValue"].Value.ToString() == "1"?true:false;
            }

            return existe;
        }

        /// <summary>
        /// Runs the account search procedure with only the free-text filter and returns the result
        /// table.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acesso._ixvivexGetDataTable("dbo.pc_Conta_contabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Same search plus one "@"-prefixed parameter per Hashtable entry; every value is sent as
        /// a string through ToString, so a null value throws.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                }

                return acesso._ixvivexGetDataTable("dbo.pc_Conta_contabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Returns an open reader on the search result; nothing here closes it, so the caller must
        /// read and dispose it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return acesso._ixvivexGetDataReader("dbo.pc_Conta_contabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Reader form of the keyed search; the same Hashtable-to-parameter rules apply and the
        /// caller owns the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                }
                
                return acesso._ixvivexGetDataReader("dbo.pc_Conta_contabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Keyed search through a separate procedure that returns the fuller account listing; the
        /// parameters follow the same Hashtable rules.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ConsConta_contabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        public static DataTable ConsultarEvento(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }   

                return acesso._ixvivexGetDataTable("dbo.pd_ConsEvento");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Passes only the Hashtable entries and returns the plan-of-accounts listing.
        /// </summary>
        public static DataTable ConsultarPlanoConta(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }   

                return acesso._ixvivexGetDataTable("dbo.pd_ConsPlanoConta");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Passes only the Hashtable entries and returns the accounting-event listing.
        /// </summary>
        public static DataTable ConsultarEventoContabil(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                }
                return acesso._ixvivexGetDataTable("dbo.pd_ConsEventoContabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Passes only the Hashtable entries and returns the closing-event listing.
        /// </summary>
        public static DataTable ConsultarEventoEncerramento(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                }  

                return acesso._ixvivexGetDataTable("dbo.pd_ConsEventoEncerramento");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Replaces the account-to-event links in bulk: it deletes the links for this CNPJ and
        /// year, then inserts one link for each row of this.eventocontabil, all in one transaction.
        /// </summary>
        public void AtualizarEventoContabil()
        {
            // Always opens its own Ctabil access object; AcessoDados is not consulted here.
            clsAcessoDados acesso = new clsAcessoDados(clsAcessoDados.Conexao.Ctabil);

            try
            {
                acesso.IniciarTransacao();
                
                // With a null table, nothing is deleted and the transaction begins and finishes
                // empty.
                if (this.eventocontabil != null)
                {
                    acesso.Parametros.Clear();

                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

                    // The delete gets only CNPJ and year, not the account code, so its scope is
                    // wider than this one account; the rows inserted next must therefore cover
                    // every account that should keep its links.
                    acesso._ixvivexExecProcedure("dbo.pd_ExcluirEventoContabil");

                    // Each row supplies its own CNPJ, year and account code, so a single table can
                    // relink several accounts.
                    for (int i = 0; i < this.eventocontabil.Rows.Count; i++)
                    {
                        acesso.Parametros.Clear();

                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.eventocontabil.Rows[i]["nu_cnpj"]);
                        acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.eventocontabil.Rows[i]["dt_ano"]);
                        acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.eventocontabil.Rows[i]["cd_contacontabil"]);
                        acesso._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.eventocontabil.Rows[i]["cd_itemdespesa"]);
                        acesso._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.eventocontabil.Rows[i]["cd_itemreceita"]);

                        acesso._ixvivexExecProcedure("dbo.pd_InsContaContabilEventoContabil");
                     }
                }
                
                acesso.FinalizarTransacao();

            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Passes the Hashtable entries and returns accounts not yet linked in the plan; the value
        /// rules are the same as in the other keyed queries.
        /// </summary>
        public static DataTable ConsPlanoContaNaoVinculado(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }  

                return acesso._ixvivexGetDataTable("dbo.pd_ConsPlanoContaNaoVinculado");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Passes the Hashtable entries and returns the accounts already linked in the plan.
        /// </summary>
        public static DataTable ConsPlanoContaVinculado(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ConsPlanoContaVinculado");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Uses only its arguments, not this instance's fields: in one transaction it optionally
        /// deletes existing links, then inserts one link per list item.
        /// </summary>
        public void InserirPlanoContaVinculado(List<ContaContabil> ListContaContabil, Hashtable keysExclusao)
        {
            clsAcessoDados acesso = new clsAcessoDados(clsAcessoDados.Conexao.Ctabil);
            try
            {
                acesso.IniciarTransacao();

                // An empty Hashtable skips the delete, so the inserts are added to the existing
                // links.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acesso._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    acesso._ixvivexExecProcedure("dbo.pd_ExcPlanoContaVinculado");
                }

                // Each item supplies CNPJ, year, account code, sequence number and state code; the
                // list is cleared per item so the delete keys and the values of the previous item
                // do not carry over.
                for (int i = 0; i < ListContaContabil.Count; i++)
                {
                    acesso.Parametros.Clear();

                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListContaContabil[i].NuCnpj);
                    acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ListContaContabil[i].DtAno);
                    acesso._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, ListContaContabil[i].CdContacontabil);
                    acesso._ixvivexAddParametro("@nu_sequencialTC", SqlDbType.VarChar, ListContaContabil[i].NuSequencialtc);
                    acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, ListContaContabil[i].SgUf);

                    acesso._ixvivexExecProcedure("dbo.pd_InsPlanoContaVinculado");

                }
                
                acesso.FinalizarTransacao();

            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Passes the Hashtable entries and returns the balance rows from the balance procedure.
        /// </summary>
        public static DataTable ConsSaldoConta(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ObterSaldoConta");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Search text plus keyed parameters, returning the listing procedure's table.
        /// </summary>
        public static DataTable ConsultarListagem(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ListContaContabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Search text plus keyed parameters, returning rows from the accounting-entry view
        /// procedure.
        /// </summary>
        public static DataTable ConsultarViewLancContabil(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ObterViewLancContabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }


        /// <summary>
        /// Passes the Hashtable entries and returns the entry-stage rows.
        /// </summary>
        public static DataTable ConsultarEstagioLancamento(Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_ObterEstagiosLanc");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Looks up the parent code for this account's CNPJ, year and code on the default
        /// connection, as a single scalar.
        /// </summary>
        private string getContaSuperior()
        {
            clsAcessoDados acesso = new clsAcessoDados();

            acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
            acesso._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, this.cdContacontabil);

            object retorno = acesso._ixvivexGetUnicoRegistro("pd_ObterContaSuperior");

            // A null result becomes "", so callers of CdContaContabilSuperior get an empty string
            // when the lookup returns nothing.
            return retorno != null ? retorno.ToString() : "";
        }

        /// <summary>
        /// Asks the procedure to create the parent link and stores the returned code in
        /// CdContasuperior; nothing is logged and no transaction is begun.
        /// </summary>
        public void InserirContaSuperior()
        {
            clsAcessoDados acesso = new clsAcessoDados();

            acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
            acesso._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, this.cdContacontabil);

            // ToString is called on the scalar directly, so the procedure must return a value
            // here; a null result throws.
            this.cdContasuperior = acesso._ixvivexGetUnicoRegistro("pd_InserirContaSuperior").ToString();
        }

        /// <summary>
        /// Regenerates the parent links for every account of this CNPJ and year; the account code
        /// is not passed.
        /// </summary>
        public void RegerarContaSuperior()
        {
            clsAcessoDados acesso = new clsAcessoDados();

            acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

            acesso._ixvivexExecProcedure("pd_RegerarContaSuperior");
        }

        /// <summary>
        /// Formats an account code by putting a dot after each of the first five characters and
        /// then grouping the rest in pairs. For "123456789" this gives 1.2.3.4.5.67.89.
        /// </summary>
        public static string MascaraPlanoSTN(string cdContacontabil)
        {
            string aux = "";

            for (int i = 1; i <= cdContacontabil.Length; i++)
            {
                // Positions 1 to 5 each contribute one character and a dot; "12345" gives
                // "1.2.3.4.5." before the final trim.
                if (i <= 5)
                {
                    aux += cdContacontabil.Substring(i - 1, 1) + ".";
                }
                else
                {
                    // From position 6 on, even positions start a two-character group and odd
                    // positions are skipped as the second half of that group. A code longer than
                    // five characters must have odd length: for length 8, position 8 asks for two
                    // characters where only one remains, and Substring throws.
                    if ((i % 2) == 0)
                    {
                        aux += cdContacontabil.Substring(i - 1, 2) + ".";
                    }
                }
            }

            // Drops the trailing dot; an empty code leaves aux as "", so Substring gets length -1
            // and throws, and a null code already throws at Length.
            return aux.Substring(0,aux.Length-1);
        }

        /// <summary>
        /// Copies this account to the related funds through a stored procedure, passing the key and
        /// the plain bank, branch and current-account fields, not the retention ones.
        /// </summary>
        public void ReplicarContaContabilParaFundos()
        {
            try
            {
                // When called from GravarRetencao, AcessoDados has just been set to that method's
                // transactional object, so the replication runs inside the same transaction.
                clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

                // Clears any parameters that the caller's last procedure call left on a shared
                // access object.
                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, this.cdContacontabil);
                acesso._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                acesso._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                acesso._ixvivexAddParametro("@nu_contaCorrente", SqlDbType.VarChar, this.nuContacorrente);

                acesso._ixvivexExecProcedure("pd_ReplicarContaContabilParaFundos");
            }
            catch (Exception E)
            {
                throw E;
            }
        }       

        /// <summary>
        /// Deletes the account through the broader deletion procedure on the default connection,
        /// then logs it as a deletion; no transaction is begun here.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);

                acesso._ixvivexExecProcedure("dbo.pd_ExcluirContaContabil");

                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Static check on the procedure's return code: a return of 1 means the given
        /// funding-source pair is in use for that account, and any other value means it is not.
        /// </summary>
        public static bool FonteRecursoEmUso(string nuCnpj, string dtAno, string cdContaContabil, string cdFonteRecurso, string cdFonteRecurso2)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContaContabil);
                acesso._ixvivexAddParametro("@cd_fonteRecurso", SqlDbType.VarChar, cdFonteRecurso);
                acesso._ixvivexAddParametro("@cd_fonteRecurso2", SqlDbType.VarChar, cdFonteRecurso2);
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acesso._ixvivexExecProcedure("dbo.pd_FonteRecursoEmUso");

                return acesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Returns suggested accounting settings for a CNPJ, state code and revenue item; all three
        /// are sent as VarChar, nulls included.
        /// </summary>
        public static DataTable getSugestaoParametrizacaoContabil(string nuCnpj, string sgUF, string cdItemReceita)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUF);
                acesso._ixvivexAddParametro("@cd_itemReceita", SqlDbType.VarChar, cdItemReceita);


                return acesso._ixvivexGetDataTable("dbo.pd_ObterSugestaoParametrizacaoContabil");
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Asks whether the account is in use under the superior unit's CNPJ for the year; this
        /// runs on the default connection, with no exception wrapping.
        /// </summary>
        public static bool ContaEmUsoUgSuperior(string nuCnpjSuperior, string dtAno, string cdContacontabil)
        {
            clsAcessoDados acesso = new clsAcessoDados();

            acesso._ixvivexAddParametro("@nu_cnpjSuperior", SqlDbType.VarChar, nuCnpjSuperior);
            acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            acesso._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, cdContacontabil);

            object retorno = acesso._ixvivexGetUnicoRegistro("pd_ObterContaEmUsoUgSuperior");

            // A null scalar means false. Otherwise Boolean.Parse accepts only the text True or
            // False in any case, so a value that prints as "1" would throw FormatException.
            return retorno != null ? Boolean.Parse(retorno.ToString()) : false;
        }

        /// <summary>
        /// Keyed search over retention accounts; exceptions are rethrown as they are, not wrapped
        /// in a new Exception.
        /// </summary>
        public static DataTable ConsultarRetencao(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                }

                return acesso._ixvivexGetDataTable("dbo.pd_ConsConta_contabil_retencao");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keyed search over revenue accounts through the revenue procedure; the Hashtable rules
        /// match the other queries.
        /// </summary>
        public static DataTable ConsultarReceitaContabil(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                }

                return acesso._ixvivexGetDataTable("dbo.pd_ObterReceitaContabil");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates or reuses a retention account through a procedure that can generate its code,
        /// replicates it to the funds and logs it as an insert, all on one transactional access
        /// object.
        /// </summary>
        public void GravarRetencao()
        {
            clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ctabil);

            try
            {
                acesso.IniciarTransacao();

                acesso.Parametros.Clear();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@nm_contacontabil", SqlDbType.VarChar, this.nmContacontabil);
                acesso._ixvivexAddParametro("@cd_contasuperior", SqlDbType.VarChar, this.cdContasuperior);
                acesso._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acesso._ixvivexAddParametro("@cd_bancoRetencao", SqlDbType.VarChar, this.cdBancoretencao);
                acesso._ixvivexAddParametro("@cd_agenciaRetencao", SqlDbType.VarChar, this.cdAgenciaretencao);
                acesso._ixvivexAddParametro("@nu_contaCorrenteRetencao", SqlDbType.VarChar, this.nuContacorrenteretencao);
                // With a code, the procedure receives it; without one, the parameter is sent with
                // no value, and the code the procedure generates comes back through the same
                // parameter.
                if (!String.IsNullOrWhiteSpace(this.cdContacontabil))
                    acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil, ParameterDirection.InputOutput);
                else
                    acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, ParameterDirection.InputOutput);
                // Output string parameters need a size in ADO.NET, or execution fails; 140 is the
                // longest code that can come back.
                acesso.Parametros["@cd_contacontabil"].Size = 140;
                acesso._ixvivexAddParametro("@nu_cnpjRetencao", SqlDbType.VarChar, this.nuCnpjretencao);
                acesso._ixvivexAddParametro("@cd_itemReceita", SqlDbType.VarChar, this.cdItemreceita);

                acesso._ixvivexExecProcedure("dbo.pd_GeraContaContabilRetencao");

                // The returned value is copied only when no code was set beforehand, so a code the
                // caller supplied is never replaced.
                if (String.IsNullOrWhiteSpace(this.cdContacontabil))
                    this.cdContacontabil = acesso.Parametros["@cd_contacontabil"].Value.ToString();
                
                // Hands the transactional access object to this instance so that
                // ReplicarContaContabilParaFundos picks it up; the field keeps pointing at it
                // after this method returns and closes it.
                this.acessoDados = acesso;
                this.ReplicarContaContabilParaFundos();

                // Finalized only after the replication, so a failure there throws before this line
                // and the logging is skipped.
                acesso.FinalizarTransacao();

                this.GravarLogEvento(Evento.Incluir);
            }
            catch (Exception E)
            {
                throw E;
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Same create-or-reuse flow as GravarRetencao for revenue accounts, without the retention
        /// bank fields and without replication to the funds.
        /// </summary>
        public void GravarReceitaContabil()
        {
            clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Ctabil);

            try
            {
                acesso.IniciarTransacao();

                acesso.Parametros.Clear();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acesso._ixvivexAddParametro("@nm_contacontabil", SqlDbType.VarChar, this.nmContacontabil);
                acesso._ixvivexAddParametro("@cd_contasuperior", SqlDbType.VarChar, this.cdContasuperior);
                acesso._ixvivexAddParametro("@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc);
                acesso._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                // An existing code is sent as input; otherwise the procedure fills the parameter
                // and the code is read back after execution.
                if (!String.IsNullOrWhiteSpace(this.cdContacontabil))
                    acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil, ParameterDirection.InputOutput);
                else
                    acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, ParameterDirection.InputOutput);
                acesso.Parametros["@cd_contacontabil"].Size = 140;

                acesso._ixvivexExecProcedure("dbo.pd_GeraReceitaContabil");

                if (String.IsNullOrWhiteSpace(this.cdContacontabil))
                    this.cdContacontabil = acesso.Parametros["@cd_contacontabil"].Value.ToString();
                
                // As in GravarRetencao, this instance keeps the access object after the method
                // closes its connection, so later calls on the instance use that object.
                this.acessoDados = acesso;
                acesso.FinalizarTransacao();

                this.GravarLogEvento(Evento.Incluir);
            }
            catch (Exception E)
            {
                throw E;
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Static check on the procedure's return code: 1 means the account has usage and blocks
        /// changes, and any other value means it does not.
        /// </summary>
        public static bool ContaContabilEmUso(string nuCnpj, string dtAno, string cdContaContabil)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, cdContaContabil);
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acesso._ixvivexExecProcedure("dbo.pd_ContaContabilEmUso");

                return acesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Updates the retention bank data of several accounts in one transaction; the account code
        /// and bank fields come from each list item, while CNPJ and year come from this instance.
        /// </summary>
        public void AtualizarInformacoesBancariasRetencao(List<ContaContabil> ListContaContabil)
        {
            clsAcessoDados acesso = new clsAcessoDados(clsAcessoDados.Conexao.Ctabil);
            try
            {
                acesso.IniciarTransacao();

                for (int i = 0; i < ListContaContabil.Count; i++)
                {
                    acesso.Parametros.Clear();

                    // Every item is written under this instance's CNPJ and year, whatever its own
                    // NuCnpj and DtAno hold; an empty list runs no update.
                    acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                    acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acesso._ixvivexAddParametro("@cd_contaContabil", SqlDbType.VarChar, ListContaContabil[i].CdContacontabil);
                    acesso._ixvivexAddParametro("@cd_bancoRetencao", SqlDbType.VarChar, ListContaContabil[i].CdBancoretencao);
                    acesso._ixvivexAddParametro("@cd_agenciaRetencao", SqlDbType.VarChar, ListContaContabil[i].CdAgenciaretencao);
                    acesso._ixvivexAddParametro("@nu_contaCorrenteRetencao", SqlDbType.VarChar, ListContaContabil[i].NuContacorrenteretencao);

                    acesso._ixvivexExecProcedure("dbo.pd_AtualizarInformacoesBancariasRetencao");
                }

                acesso.FinalizarTransacao();
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Returns the first column of the first row from the movement check, as text, or "" when
        /// the procedure returns no rows.
        /// </summary>
        public string ContaContabilComMovimentacao()
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();

                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                acesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                acesso._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.CdContacontabil);

                DataTable dt = acesso._ixvivexGetDataTable("dbo.pd_Contabilidade_ExisteMovimentoContaContabil");

                // A database NULL in that cell also comes out as "", because DBNull.ToString
                // returns an empty string, so callers cannot tell it apart from the no-row case.
                if (dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString();
                else
                    return "";
            }

            catch (Exception E)
            {
                throw E;
            }
        }

        #endregion Métodos públicos
    }
}
