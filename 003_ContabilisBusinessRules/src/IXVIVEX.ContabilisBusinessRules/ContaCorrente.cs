/*
 * Stores one bank account row and its linked fonte-recurso rows through named stored procedures,
 * and offers static lookups over the same data. Instance methods read the trimmed values set
 * through the properties, send them as parameters on a clsAcessoDados and run inserts, updates or
 * deletes; the transactional ones share one clsAcessoDados between IniciarTransacao and
 * FinalizarTransacao and call FecharConexao in finally. Link-row updates compare the table cached
 * under "conta_corrente_fonte_recurso" by the getContaCorrenteFonteRecurso methods with the
 * in-memory ContaCorrenteFonteRecurso table and apply the differences as removes, changes and
 * inserts. The Completo methods can also copy the same account under a second nuCnpj and delete or
 * regenerate related ContaContabil records. Most writes end with a Dominus Log entry.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Collections;
using _ixvivex.Dominus;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules {
    public class ContaCorrente {
        /// <summary>
        /// Each string setter in this class turns null or "" into null and trims anything else, so
        /// "  0012 " is stored as "0012". Whitespace-only input such as "   " trims to "" and is
        /// stored as an empty string, not null. NuCnpj, CdBanco, CdAgencia and NuContacorrente
        /// carry [PrimaryKey], and these four are the values every key-based procedure call below
        /// sends.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKey()]
        public string CdBanco { get { return cdBanco; } set { cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKey()]
        public string CdAgencia { get { return cdAgencia; } set { cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKey()]
        public string NuContacorrente { get { return nuContacorrente; } set { nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NmConta { get { return nmConta; } set { nmConta = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string TpConta { get { return tpConta; } set { tpConta = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuConvenio { get { return nuConvenio; } set { nuConvenio = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        /// <summary>
        /// FlGeraaplicacao defaults to false and is always sent as a Bit. NuSeqfebraban and
        /// DtDesativacao are nullable, so a missing value is passed on as null.
        /// </summary>
        public bool FlGeraaplicacao { get { return flGeraaplicacao; } set { flGeraaplicacao = value; } }
        public Nullable<Int32> NuSeqfebraban { get { return nuSeqfebraban; } set { nuSeqfebraban = value; } }
        public Nullable<DateTime> DtDesativacao { get { return dtDesativacao; } set { dtDesativacao = value; } }
        public string NuCnpjconvenio { get { return nuCnpjconvenio; } set { nuCnpjconvenio = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string TpCompromisso { get { return tpCompromisso; } set { tpCompromisso = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        /// <summary>
        /// The six CollectionKey columns are the link-row key: the account's four key columns plus
        /// sg_uf and cd_fonteRecurso. TableName matches the cache key and DataTable.TableName that
        /// getContaCorrenteFonteRecurso sets, so the cached baseline and the edited table describe
        /// the same table.
        /// </summary>
        [PrimaryKey(CollectionKey = new string[] { "nu_cnpj", "cd_banco", "cd_agencia", "nu_contaCorrente", "sg_uf", "cd_fonteRecurso" }, TableName = "conta_corrente_fonte_recurso")]
        public DataTable ContaCorrenteFonteRecurso { get { return contacorrentefonterecurso; } set { contacorrentefonterecurso = value; } }
        /// <summary>
        /// Only AtualizarCompleto and ExcluirCompleto read this table, and they read only Rows[0].
        /// They look up columns such as cd_contaBancaria and cd_contaAplicacao by name, so a table
        /// without those columns throws when accessed.
        /// </summary>
        public DataTable DtContaContabil { get { return dtContaContabil; } set { dtContaContabil = value; } }
        /// <summary>
        /// DtAno is not sent by Inserir, Atualizar or Excluir. It goes to AtualizarNuSeqFebraban
        /// and GerarContaContabil, to the ContaContabil objects built in AtualizarCompleto and
        /// ExcluirCompleto, and to the superior copy built in AlterarConta.
        /// </summary>
        public string DtAno { get { return dtAno; } set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        /// <summary>
        /// Both superior codes are sent to dbo.pd_GeraContaContabilContaCorrente. AtualizarCompleto
        /// also compares them with the cd_*Superior columns of DtContaContabil to decide which
        /// existing accounting accounts to delete before regenerating them.
        /// </summary>
        public string CdContabancariasuperior { get { return cdContabancariasuperior; } set { cdContabancariasuperior = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdContaaplicacaosuperior { get { return cdContaaplicacaosuperior; } set { cdContaaplicacaosuperior = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string SgUf { get { return sgUf; } set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string CdFonterecurso
        {
            get { return cdFonterecurso; } 
            set { cdFonterecurso = string.IsNullOrEmpty(value) ? null : value.Trim(); } 
        }
        public string CdFonterecurso2
        {
            get { return cdFonterecurso2; }
            set { cdFonterecurso2 = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Both sequential values are read only by GerarContaContabil and passed on as VarChar.
        /// </summary>
        public string NuSequencialtcbancaria { get { return nuSequencialtcbancaria; } set { nuSequencialtcbancaria = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NuSequencialtcaplicacao { get { return nuSequencialtcaplicacao; } set { nuSequencialtcaplicacao = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        /// <summary>
        /// When AcessoDados is set, the instance methods run on it instead of creating their own,
        /// so AtualizarCompleto and ExcluirCompleto can hand the same object to ContaContabil. The
        /// finally blocks still call FecharConexao on it. The static methods and
        /// AtualizarNuSeqFebraban always create their own and ignore this property.
        /// </summary>
        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }
        /// <summary>
        /// Column names in the same order as the four [PrimaryKey] properties above.
        /// </summary>
        string[] keysName = new string[] { "nu_cnpj", "cd_banco", "cd_agencia", "nu_contaCorrente" };
        clsAcessoDados acessoDados = null;
        string nuCnpj = null;
        string cdBanco = null;
        string cdAgencia = null;
        string nuContacorrente = null;
        string nmConta = null;
        string tpConta = null;
        string nuConvenio = null;
        bool flGeraaplicacao = false;
        int? nuSeqfebraban = null;
        DateTime? dtDesativacao = null;
        string nuCnpjconvenio = null;
        string tpCompromisso = null;
        /// <summary>
        /// No initializer, so this stays null until set. Every method checks it for null and then
        /// skips all link-row work.
        /// </summary>
        DataTable contacorrentefonterecurso;

        DataTable dtContaContabil = null;
        string dtAno = null;
        string cdContabancariasuperior = null;
        string cdContaaplicacaosuperior = null;
        string sgUf = null;
        string cdFonterecurso = null;
        string cdFonterecurso2 = null;
        string nuSequencialtcbancaria = null;
        string nuSequencialtcaplicacao = null;

        /// <summary>
        /// Raised after IniciarTransacao with the same D the insert uses, so a handler's commands
        /// run on that object before FinalizarTransacao. Only Inserir() and InserirCompleto raise
        /// it; Inserir(List, Hashtable) does not.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ContaCorrente c);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after all inserts and just before FinalizarTransacao, again with the shared D. It
        /// is raised by the same two methods as AntesDeInserir.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ContaCorrente c);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// A new Log is built from this instance for each event, so it is built from the field
        /// values the instance holds at that moment.
        /// </summary>
        private void GravarLogEvento(Evento evento) {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the account with dbo.pi_Conta_corrente and then one link row per row of
        /// ContaCorrenteFonteRecurso, all on one D between IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public void Inserir() {
            // When no AcessoDados was supplied, a new clsAcessoDados is built from the default
            // Conexao value. The same choice is repeated in most instance methods below.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                D.IniciarTransacao();
                if (AntesDeInserir != null) {
                    AntesDeInserir(D, this);
                }
                // Clears anything an AntesDeInserir handler left on Parametros, so those values
                // cannot leak into the insert call.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nm_conta", SqlDbType.VarChar, nmConta);
                D._ixvivexAddParametro("@tp_conta", SqlDbType.VarChar, tpConta);
                D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, nuConvenio);
                D._ixvivexAddParametro("@fl_geraaplicacao", SqlDbType.Bit, flGeraaplicacao);
                D._ixvivexAddParametro("@nu_seqfebraban", SqlDbType.Int, nuSeqfebraban);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@nu_cnpjconvenio", SqlDbType.VarChar, nuCnpjconvenio);
                D._ixvivexAddParametro("@tp_compromisso", SqlDbType.VarChar, tpCompromisso);
                D._ixvivexExecProcedure("dbo.pi_Conta_corrente");

                // Only the cd_fonterecurso, sg_uf, dt_desativacao and fl_primaria columns are read
                // from each row. The four key values come from this instance, so key values
                // already in the rows are ignored.
                if (contacorrentefonterecurso != null) {
                    for (int i = 0; i < contacorrentefonterecurso.Rows.Count; i++) {
                        // Parameters are cleared on every pass because each call reuses the same
                        // Parametros collection.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, contacorrentefonterecurso.Rows[i]["dt_desativacao"]);
                        D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, contacorrentefonterecurso.Rows[i]["fl_primaria"]);
                        D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                    }
                }

                // The handler still runs before FinalizarTransacao, so its work is finalized
                // together with the inserts.
                if (DepoisDeInserir != null) {
                    DepoisDeInserir(D, this);
                }
             

                D.FinalizarTransacao();
                // The Insert log is written only after FinalizarTransacao has returned.
                GravarLogEvento(Evento.Insert);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                // Runs on both success and failure, including when D is the AcessoDados the caller
                // supplied.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the account row with dbo.pa_Conta_corrente and then brings the link rows in line
        /// with ContaCorrenteFonteRecurso. Unlike AtualizarCompleto, it never loads the baseline
        /// itself.
        /// </summary>
        public void Atualizar() {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                D.IniciarTransacao();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nm_conta", SqlDbType.VarChar, nmConta);
                D._ixvivexAddParametro("@tp_conta", SqlDbType.VarChar, tpConta);
                D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, nuConvenio);
                D._ixvivexAddParametro("@fl_geraaplicacao", SqlDbType.Bit, flGeraaplicacao);
                D._ixvivexAddParametro("@nu_seqfebraban", SqlDbType.Int, nuSeqfebraban);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@nu_cnpjconvenio", SqlDbType.VarChar, nuCnpjconvenio);
                D._ixvivexAddParametro("@tp_compromisso", SqlDbType.VarChar, tpCompromisso);
                D._ixvivexExecProcedure("dbo.pa_Conta_corrente");

                // The comparison reads the cache entry that getContaCorrenteFonteRecurso (or its
                // overloads) last stored. Call one of them before editing and saving, otherwise
                // the baseline may be missing or belong to another account.
                if (contacorrentefonterecurso != null) {
                    // The cached table is the first argument and the edited table the second. The
                    // result's RemovedRows, ChangedRows and InsertedRows drive the three loops
                    // below in that order: deletes, then updates, then inserts.
                    var diffTable = Tauro.DifferenceTable.Compare<ContaCorrente>(Tauro.CacheDataTable.Instance.getCacheTable("conta_corrente_fonte_recurso"), contacorrentefonterecurso);

                    // Removed rows are deleted by the key columns stored in each row, not by this
                    // instance's fields. A row whose nu_cnpj was edited is therefore deleted under
                    // the value it holds.
                    for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["sg_uf"]);
                        D._ixvivexExecProcedure("dbo.pe_conta_corrente_conta_corrente_fonte_recurso");
                    }

                    // Changed rows are updated using each row's own key columns together with its
                    // dt_desativacao and fl_primaria.
                    for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.ChangedRows.Rows[i]["fl_primaria"]);
                        D._ixvivexExecProcedure("dbo.pa_conta_corrente_conta_corrente_fonte_recurso");
                    }

                    // Inserted rows take the four account keys from this instance, so a new row is
                    // linked to this account even if its own key columns are empty.
                    for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.InsertedRows.Rows[i]["fl_primaria"]);
                        D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                    }
                }

                // The Update log is written only after FinalizarTransacao has returned.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Update);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes only the account row with dbo.pe_Conta_corrente, with no IniciarTransacao and no
        /// removal of link rows or accounting accounts; ExcluirCompleto does those as well.
        /// </summary>
        public void Excluir() {
            try {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexExecProcedure("dbo.pe_Conta_corrente");
                GravarLogEvento(Evento.Delete);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the link rows for the current four key values, names the table and stores it as
        /// the cache baseline that the update methods compare against.
        /// </summary>
        public DataTable getContaCorrenteFonteRecurso() {
            try {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                var DT = D._ixvivexGetDataTable("dbo.pc_Conta_corrente_Conta_corrente_fonte_recurso");
                DT.TableName = "conta_corrente_fonte_recurso";
                // Each call replaces the single shared entry "conta_corrente_fonte_recurso".
                // Whichever load ran last, for whichever account, is the baseline the next update
                // compares against.
                _ixvivex.Tauro.CacheDataTable.Instance.Add("conta_corrente_fonte_recurso", DT);
                return DT;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        public DataTable getContaCorrenteFonteRecurso(string busca) {
            try {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                var DT = D._ixvivexGetDataTable("dbo.pc_Conta_corrente_Conta_corrente_fonte_recurso");
                DT.TableName = "conta_corrente_fonte_recurso";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("conta_corrente_fonte_recurso", DT);
                return DT;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks dbo.pc_Conta_corrente_Existe whether a row matches the given keys. Each Hashtable
        /// entry becomes a parameter named "@" plus its key, with the value sent as its ToString
        /// text.
        /// </summary>
        public static bool Existe(Hashtable keys) {
            bool ret = false;
            // An empty Hashtable returns false without touching the database.
            if (keys.Count > 0) {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys) {
                    // Example: keys {nu_cnpj: "123", cd_banco: "001"} add @nu_cnpj = "123" and
                    // @cd_banco = "001". A null value makes ToString throw before any call is
                    // made.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Conta_corrente_Existe");
                // Only a return value whose text is "1" counts as true; "0" or any other text
                // gives false. Unlike most methods here, failures are not wrapped.
                ret = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return ret;
        }
        /// <summary>
        /// Free-text search through dbo.pc_Conta_corrente, returning a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Conta_corrente");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same search, with extra named filters built from the Hashtable the same way as in
        /// Existe.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Conta_corrente");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns a live SqlDataReader. FecharConexao is not called here, so closing the reader is
        /// left to the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Conta_corrente");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reader form of the keyed search, with the same closing duty for the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Conta_corrente");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Keyed search through dbo.pd_ConsConta_corrente instead of the plain search procedure.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsConta_corrente");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable ConsultarListagem(Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ListContaCorrente");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes NuSeqfebraban for the account in the year given by DtAno. It always uses a new
        /// clsAcessoDados, with no IniciarTransacao and no log entry.
        /// </summary>
        public void AtualizarNuSeqFebraban() {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nu_seqFebraban", SqlDbType.VarChar, nuSeqfebraban);
                D._ixvivexExecProcedure("dbo.pd_AtualizarNuSeqFebraban");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts this account and its link rows, then, when nuCnpjSuperior is given, inserts or
        /// updates a copy of the same account under that nuCnpj, and when root is true generates
        /// its accounting accounts. All of this runs on one D between IniciarTransacao and
        /// FinalizarTransacao.
        /// </summary>
        public void InserirCompleto(bool root, string nuCnpjSuperior) {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                D.IniciarTransacao();
                if (AntesDeInserir != null) {
                    AntesDeInserir(D, this);
                }

                // Clears anything an AntesDeInserir handler left on Parametros before the insert
                // parameters are added.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nm_conta", SqlDbType.VarChar, nmConta);
                D._ixvivexAddParametro("@tp_conta", SqlDbType.VarChar, tpConta);
                D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, nuConvenio);
                D._ixvivexAddParametro("@fl_geraaplicacao", SqlDbType.Bit, flGeraaplicacao);
                D._ixvivexAddParametro("@nu_seqfebraban", SqlDbType.Int, nuSeqfebraban);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@nu_cnpjconvenio", SqlDbType.VarChar, nuCnpjconvenio);
                D._ixvivexAddParametro("@tp_compromisso", SqlDbType.VarChar, tpCompromisso);
                D._ixvivexExecProcedure("dbo.pi_Conta_corrente");

                // Same link-row insert as in Inserir(): keys from this instance, other columns
                // from each row.
                if (contacorrentefonterecurso != null) {
                    for (int i = 0; i < contacorrentefonterecurso.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, contacorrentefonterecurso.Rows[i]["dt_desativacao"]);
                        D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, contacorrentefonterecurso.Rows[i]["fl_primaria"]);
                        D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                    }
                }

                // This Insert log is written before FinalizarTransacao, unlike in Inserir().
                GravarLogEvento(Evento.Insert);

                // An empty or null nuCnpjSuperior skips the copy entirely.
                if (!string.IsNullOrEmpty(nuCnpjSuperior)) {
                    D.Parametros.Clear();
                    // nuCnpj is swapped for nuCnpjSuperior so that every call below, including
                    // getContaCorrenteFonteRecurso and the logs, works on the superior's copy. The
                    // swap is undone after the branch.
                    string nuCnpjTMP = nuCnpj;
                    nuCnpj = nuCnpjSuperior;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    // The same existence check as Existe, run on the shared D with the four key
                    // values and the swapped nuCnpj.
                    D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                    D._ixvivexExecProcedure("dbo.pc_Conta_corrente_Existe");
                    bool ret = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);

                    // The full parameter set is built once here, so either procedure below can run
                    // with it. pi_Conta_corrente and pa_Conta_corrente take the same parameter
                    // names.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    D._ixvivexAddParametro("@nm_conta", SqlDbType.VarChar, nmConta);
                    D._ixvivexAddParametro("@tp_conta", SqlDbType.VarChar, tpConta);
                    D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, nuConvenio);
                    D._ixvivexAddParametro("@fl_geraaplicacao", SqlDbType.Bit, flGeraaplicacao);
                    D._ixvivexAddParametro("@nu_seqfebraban", SqlDbType.Int, nuSeqfebraban);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexAddParametro("@nu_cnpjconvenio", SqlDbType.VarChar, nuCnpjconvenio);
                    D._ixvivexAddParametro("@tp_compromisso", SqlDbType.VarChar, tpCompromisso);

                    // No copy yet under the superior: insert the account and its link rows under
                    // nuCnpjSuperior.
                    if (!ret) {       
                        D._ixvivexExecProcedure("dbo.pi_Conta_corrente");
                        
                        if (contacorrentefonterecurso != null) {
                            for (int i = 0; i < contacorrentefonterecurso.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["sg_uf"]);
                                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, contacorrentefonterecurso.Rows[i]["dt_desativacao"]);
                                D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, contacorrentefonterecurso.Rows[i]["fl_primaria"]);
                                D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                            }
                        }

                        // Logged while nuCnpj still holds nuCnpjSuperior, so this entry belongs to
                        // the superior's copy.
                        GravarLogEvento(Evento.Insert);
                    } else {
                        // A copy already exists: update its account row, then bring its link rows
                        // in line.
                        D._ixvivexExecProcedure("dbo.pa_Conta_corrente");

                        // Reloads the baseline while nuCnpj is the superior's, so the cache holds
                        // the superior's current link rows before the comparison.
                        getContaCorrenteFonteRecurso();
                        if (contacorrentefonterecurso != null) {
                            var diffTable = Tauro.DifferenceTable.Compare<ContaCorrente>(Tauro.CacheDataTable.Instance.getCacheTable("conta_corrente_fonte_recurso"), contacorrentefonterecurso);

                            for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_contacorrente"]);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_agencia"]);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_banco"]);
                                // Removed and changed rows are sent with the current nuCnpj (the
                                // superior's) rather than the row's own nu_cnpj, so the superior's
                                // copy is the one targeted.
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["sg_uf"]);
                                D._ixvivexExecProcedure("dbo.pe_conta_corrente_conta_corrente_fonte_recurso");
                            }

                            for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_contacorrente"]);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_agencia"]);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_banco"]);
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["sg_uf"]);
                                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.ChangedRows.Rows[i]["dt_desativacao"]);
                                D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.ChangedRows.Rows[i]["fl_primaria"]);
                                D._ixvivexExecProcedure("dbo.pa_conta_corrente_conta_corrente_fonte_recurso");
                            }

                            // Inserted rows are linked to the superior's copy through the swapped
                            // nuCnpj.
                            for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["sg_uf"]);
                                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.InsertedRows.Rows[i]["dt_desativacao"]);
                                D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.InsertedRows.Rows[i]["fl_primaria"]);
                                D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                            }
                        }

                        GravarLogEvento(Evento.Update);
                    }

                    // Restores this account's own nuCnpj.
                    nuCnpj = nuCnpjTMP;

                    // Reloads the baseline for this account, so the cache no longer holds the
                    // superior's rows when a later update compares against it.
                    getContaCorrenteFonteRecurso();
                }

                // Runs after the restore, so accounting accounts are generated for this account's
                // own nuCnpj.
                if (root) {
                    GerarContaContabil(nmConta, D);
                }

                // Handlers see the restored nuCnpj and the same D, and still run before
                // FinalizarTransacao.
                if (DepoisDeInserir != null) {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Updates this account and its link rows, mirrors the change onto the copy under
        /// nuCnpjSuperior (inserting the copy if it does not exist), and when root is true replaces
        /// its accounting accounts, all on one D between IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public void AtualizarCompleto(bool root, string nuCnpjSuperior) {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexAddParametro("@nm_conta", SqlDbType.VarChar, nmConta);
                D._ixvivexAddParametro("@tp_conta", SqlDbType.VarChar, tpConta);
                D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, nuConvenio);
                D._ixvivexAddParametro("@fl_geraaplicacao", SqlDbType.Bit, flGeraaplicacao);
                D._ixvivexAddParametro("@nu_seqfebraban", SqlDbType.Int, nuSeqfebraban);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexAddParametro("@nu_cnpjconvenio", SqlDbType.VarChar, nuCnpjconvenio);
                D._ixvivexAddParametro("@tp_compromisso", SqlDbType.VarChar, tpCompromisso);
                D._ixvivexExecProcedure("dbo.pa_Conta_corrente");

                // Unlike Atualizar, this loads the baseline on its own when the cache has no
                // entry. An entry left by another account is still used as is.
                if (Tauro.CacheDataTable.Instance.getCacheTable("conta_corrente_fonte_recurso") == null)
                    getContaCorrenteFonteRecurso();

                if (contacorrentefonterecurso != null) {
                    // Same remove-change-insert sequence as Atualizar, against this account's own
                    // keys.
                    var diffTable = Tauro.DifferenceTable.Compare<ContaCorrente>(Tauro.CacheDataTable.Instance.getCacheTable("conta_corrente_fonte_recurso"), contacorrentefonterecurso);

                    for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["sg_uf"]);
                        D._ixvivexExecProcedure("dbo.pe_conta_corrente_conta_corrente_fonte_recurso");
                    }

                    for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.ChangedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.ChangedRows.Rows[i]["fl_primaria"]);
                        D._ixvivexExecProcedure("dbo.pa_conta_corrente_conta_corrente_fonte_recurso");
                    }

                    for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.InsertedRows.Rows[i]["dt_desativacao"]);
                        D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.InsertedRows.Rows[i]["fl_primaria"]);
                        D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                    }
                }

                // Logged before the superior copy is handled and before FinalizarTransacao.
                GravarLogEvento(Evento.Update);

                // An empty or null nuCnpjSuperior skips the mirror step. Otherwise nuCnpj is
                // swapped to the superior's value for the existence check and both branches, as in
                // InserirCompleto.
                if (!string.IsNullOrEmpty(nuCnpjSuperior)) {
                    D.Parametros.Clear();
                    string nuCnpjTMP = nuCnpj;
                    nuCnpj = nuCnpjSuperior;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                    D._ixvivexExecProcedure("dbo.pc_Conta_corrente_Existe");
                    bool ret = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);

                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    D._ixvivexAddParametro("@nm_conta", SqlDbType.VarChar, nmConta);
                    D._ixvivexAddParametro("@tp_conta", SqlDbType.VarChar, tpConta);
                    D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, nuConvenio);
                    D._ixvivexAddParametro("@fl_geraaplicacao", SqlDbType.Bit, flGeraaplicacao);
                    D._ixvivexAddParametro("@nu_seqfebraban", SqlDbType.Int, nuSeqfebraban);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexAddParametro("@nu_cnpjconvenio", SqlDbType.VarChar, nuCnpjconvenio);
                    D._ixvivexAddParametro("@tp_compromisso", SqlDbType.VarChar, tpCompromisso);

                    // No copy under the superior: insert it with all the in-memory link rows.
                    if (!ret) {
                        D._ixvivexExecProcedure("dbo.pi_Conta_corrente");

                        if (contacorrentefonterecurso != null) {
                            for (int i = 0; i < contacorrentefonterecurso.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["sg_uf"]);
                                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, contacorrentefonterecurso.Rows[i]["dt_desativacao"]);
                                D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, contacorrentefonterecurso.Rows[i]["fl_primaria"]);
                                D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                            }
                        }

                        GravarLogEvento(Evento.Insert);
                    } else {
                        // A copy exists: update it. Its link rows are compared only when this
                        // account has an in-memory link table.
                        D._ixvivexExecProcedure("dbo.pa_Conta_corrente");
                        if (contacorrentefonterecurso != null) {
                            // Loads the superior's current link rows into the cache as the
                            // comparison baseline.
                            getContaCorrenteFonteRecurso();

                            // Temporarily writes the superior's nu_cnpj into every in-memory row
                            // so that these rows can be matched with the superior's cached rows.
                            // Example: a row with nu_cnpj "A" compared with cached rows holding
                            // "B" is rewritten to "B" first.
                            foreach (DataRow row in contacorrentefonterecurso.Rows)
                                row["nu_cnpj"] = nuCnpj;

                            // Now both tables carry the superior's nu_cnpj, so the three result
                            // tables reflect real differences in the other columns.
                            var diffTable = Tauro.DifferenceTable.Compare<ContaCorrente>(Tauro.CacheDataTable.Instance.getCacheTable("conta_corrente_fonte_recurso"), contacorrentefonterecurso);

                            for (int i = 0; i < diffTable.RemovedRows.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["nu_contacorrente"]);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_agencia"]);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_banco"]);
                                // The superior's nuCnpj is sent directly for removed and changed
                                // rows.
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.RemovedRows.Rows[i]["sg_uf"]);
                                D._ixvivexExecProcedure("dbo.pe_conta_corrente_conta_corrente_fonte_recurso");
                            }

                            for (int i = 0; i < diffTable.ChangedRows.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["nu_contacorrente"]);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_agencia"]);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_banco"]);
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.ChangedRows.Rows[i]["sg_uf"]);
                                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.ChangedRows.Rows[i]["dt_desativacao"]);
                                D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.ChangedRows.Rows[i]["fl_primaria"]);
                                D._ixvivexExecProcedure("dbo.pa_conta_corrente_conta_corrente_fonte_recurso");
                            }

                            for (int i = 0; i < diffTable.InsertedRows.Rows.Count; i++) {
                                D.Parametros.Clear();
                                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["cd_fonterecurso"]);
                                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, diffTable.InsertedRows.Rows[i]["sg_uf"]);
                                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diffTable.InsertedRows.Rows[i]["dt_desativacao"]);
                                D._ixvivexAddParametro("@fl_primaria", SqlDbType.Char, diffTable.InsertedRows.Rows[i]["fl_primaria"]);
                                D._ixvivexExecProcedure("dbo.pi_conta_corrente_conta_corrente_fonte_recurso");
                            }

                            // Puts this account's own nu_cnpj back into the in-memory rows, so the
                            // table again describes this account after the call.
                            foreach (DataRow row in contacorrentefonterecurso.Rows)
                                row["nu_cnpj"] = nuCnpjTMP;
                        }

                        GravarLogEvento(Evento.Update);
                    }

                    // Restores this account's own nuCnpj.
                    nuCnpj = nuCnpjTMP;

                    // Reloads the baseline for this account's own nuCnpj.
                    getContaCorrenteFonteRecurso();
                }

                // Existing accounting accounts are deleted only when their recorded superior
                // differs from the one now set, and then GerarContaContabil runs in every root
                // case.
                if (root) {
                    if (dtContaContabil != null && dtContaContabil.Rows.Count > 0) {
                        // ContaContabil is given the same D, so its deletions run between the same
                        // IniciarTransacao and FinalizarTransacao.
                        ContaContabil conta_contabil = new ContaContabil();
                        conta_contabil.AcessoDados = D;

                        conta_contabil.NuCnpj = nuCnpj;
                        conta_contabil.DtAno = dtAno;

                        // DBNull becomes "" through ToString, so a null cell counts as empty.
                        // Example: cd_contaBancaria "11" with cd_contaBancariaSuperior "20" while
                        // CdContabancariasuperior is "21" deletes account "11". The setter turns
                        // "" into null, so an empty cell compared with an unset property also
                        // counts as different.
                        if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaBancaria"].ToString()) && cdContabancariasuperior != dtContaContabil.Rows[0]["cd_contaBancariaSuperior"].ToString()) {
                            conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaBancaria"].ToString();
                            conta_contabil.ExcluirCompleto();
                        }

                        // Same rule for the application account, using cd_contaAplicacao and
                        // cd_contaAplicacaoSuperior. Both checks reuse one ContaContabil and only
                        // change CdContacontabil between calls.
                        if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaAplicacao"].ToString()) && cdContaaplicacaosuperior != dtContaContabil.Rows[0]["cd_contaAplicacaoSuperior"].ToString()) {
                            conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaAplicacao"].ToString();
                            conta_contabil.ExcluirCompleto();
                        }
                    }

                    GerarContaContabil(nmConta, D);
                }

                D.FinalizarTransacao();
            } catch (Exception ex) {
                // Rethrows the original exception object, where most methods here wrap only its
                // message.
                throw ex;
            } finally {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Runs dbo.pd_GeraContaContabilContaCorrente on the caller's D, using the current fields.
        /// The nmConta parameter hides the field of the same name. Callers run it after nuCnpj has
        /// been restored to this account's own value.
        /// </summary>
        private void GerarContaContabil(string nmConta, clsAcessoDados D){
            // Clears the parameters left by earlier calls on the shared D.
            D.Parametros.Clear();
            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
            D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
            D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
            D._ixvivexAddParametro("@nm_contaCorrente", SqlDbType.VarChar, nmConta);
            D._ixvivexAddParametro("@cd_contabancariasuperior", SqlDbType.VarChar, cdContabancariasuperior);
            D._ixvivexAddParametro("@cd_contaaplicacaosuperior", SqlDbType.VarChar, cdContaaplicacaosuperior);
            D._ixvivexAddParametro("@nu_sequencialTCBancaria", SqlDbType.VarChar, nuSequencialtcbancaria);
            D._ixvivexAddParametro("@nu_sequencialTCAplicacao", SqlDbType.VarChar, nuSequencialtcaplicacao);
            D._ixvivexExecProcedure("dbo.pd_GeraContaContabilContaCorrente");
        }

        /// <summary>
        /// Reads one value from dbo.pd_ObterSaldoConta for a year and month and returns it as a
        /// decimal.
        /// </summary>
        public static decimal ConsultarSaldo(string nuCnpj, string dtAno, string dtAnoMes, string nuContacorrente) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", nuCnpj);
                D._ixvivexAddParametro("@dt_ano", dtAno);
                D._ixvivexAddParametro("@dt_anoMes", dtAnoMes);
                D._ixvivexAddParametro("@nu_contacorrente", nuContacorrente);
                object objRet = D._ixvivexGetUnicoRegistro("dbo.pd_ObterSaldoConta");
                decimal ret = 0;
                // A null result or text that decimal.TryParse cannot read in the current culture
                // leaves ret at 0. A zero return therefore does not separate "no balance found"
                // from a real zero.
                if (objRet != null) decimal.TryParse(objRet.ToString(), out ret);
                return ret;
            } catch (Exception ex) {
                throw ex;
            }
        }

        public static decimal ConsultarSaldoPorData(string nuCnpj, string dtAno, string dtLancamento, string nuContacorrente) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", nuCnpj);
                D._ixvivexAddParametro("@dt_ano", dtAno);
                D._ixvivexAddParametro("@nu_contacorrente", nuContacorrente);
                D._ixvivexAddParametro("@dt_lancamento", dtLancamento);
                object objRet = D._ixvivexGetUnicoRegistro("dbo.pd_ObterSaldoConta");
                decimal ret = 0;
                if (objRet != null) decimal.TryParse(objRet.ToString(), out ret);
                return ret;
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Keyed lookup through dbo.pd_ConsContaCorrenteContabil, with filters built from the
        /// Hashtable as in Existe.
        /// </summary>
        public static DataTable ConsultarContaContabil(Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsContaCorrenteContabil");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the accounting accounts listed in DtContaContabil, the link rows in
        /// ContaCorrenteFonteRecurso and then the account row, all on one D between
        /// IniciarTransacao and FinalizarTransacao. The account row is deleted last, after the rows
        /// that carry its key values.
        /// </summary>
        public void ExcluirCompleto() {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try {
                D.IniciarTransacao();

                // Only Rows[0] is read. Each of the six code columns is checked on its own, and a
                // code that is empty or DBNull is skipped.
                if (dtContaContabil != null && dtContaContabil.Rows.Count > 0) {
                    ContaContabil conta_contabil = new ContaContabil();
                    // Sharing D puts each ContaContabil.ExcluirCompleto call between the same
                    // IniciarTransacao and FinalizarTransacao as the rest of this method.
                    conta_contabil.AcessoDados = D;

                    conta_contabil.NuCnpj = nuCnpj;
                    conta_contabil.DtAno = dtAno;

                    if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaBancaria"].ToString())) {
                        conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaBancaria"].ToString();
                        conta_contabil.ExcluirCompleto();
                    }

                    if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaOutros"].ToString())) {
                        conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaOutros"].ToString();
                        conta_contabil.ExcluirCompleto();
                    }

                    if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaTitulo"].ToString())) {
                        conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaTitulo"].ToString();
                        conta_contabil.ExcluirCompleto();
                    }

                    if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaPoupanca"].ToString())) {
                        conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaPoupanca"].ToString();
                        conta_contabil.ExcluirCompleto();
                    }

                    if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaInvestimento"].ToString())) {
                        conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaInvestimento"].ToString();
                        conta_contabil.ExcluirCompleto();
                    }

                    if (!string.IsNullOrEmpty(dtContaContabil.Rows[0]["cd_contaCdb"].ToString())) {
                        conta_contabil.CdContacontabil = dtContaContabil.Rows[0]["cd_contaCdb"].ToString();
                        conta_contabil.ExcluirCompleto();
                    }
                }

                // Each link row is deleted by the key columns stored in the row itself, not by
                // this instance's fields.
                if (contacorrentefonterecurso != null) {
                    for (int i = 0; i < contacorrentefonterecurso.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["nu_contacorrente"]);
                        D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["cd_agencia"]);
                        D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["cd_banco"]);
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, contacorrentefonterecurso.Rows[i]["sg_uf"]);
                        D._ixvivexExecProcedure("dbo.pe_conta_corrente_conta_corrente_fonte_recurso");
                    }
                }


                // Clears the link-row parameters before the account delete, because all the calls
                // share one Parametros collection.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                D._ixvivexExecProcedure("dbo.pe_Conta_corrente");

                D.FinalizarTransacao();
                // The Delete log is written only after FinalizarTransacao has returned.
                GravarLogEvento(Evento.Delete);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                D.FecharConexao();
            }
        }

        public bool AlterarConta(string CdAgenciaNova = null, string NuContacorrenteNova = null, string nuCnpjSuperior = null) {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                // Output parameter holding the procedure's changed flag.
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                if (!string.IsNullOrEmpty(CdAgenciaNova)) D._ixvivexAddParametro("@cd_agenciaNova", SqlDbType.VarChar, CdAgenciaNova);
                if (!string.IsNullOrEmpty(NuContacorrenteNova)) D._ixvivexAddParametro("@nu_contaCorrenteNova", SqlDbType.VarChar, NuContacorrenteNova);
                D._ixvivexExecProcedure("dbo.pd_AlterarContaCorrente");
                // The flag's text must be readable by Convert.ToBoolean, such as "True" or
                // "False".
                bool alterado = Convert.ToBoolean(D.Parametros["@fl_alterado"].Value.ToString());

                // When nothing changed, the superior's copy, the fields and the logs are all left
                // untouched.
                if (alterado) {
                    if (!string.IsNullOrEmpty(nuCnpjSuperior)) {
                        // The same change is applied to the copy under nuCnpjSuperior through a
                        // fresh instance built with the old agency and account number. That call
                        // passes no superior, so it goes only one level deep, and it creates and
                        // closes its own clsAcessoDados.
                        new ContaCorrente() {
                            NuCnpj = nuCnpjSuperior,
                            CdBanco = cdBanco,
                            CdAgencia = cdAgencia,
                            NuContacorrente = nuContacorrente,
                            DtAno = dtAno
                        }.AlterarConta(CdAgenciaNova, NuContacorrenteNova);                        
                    }

                    // The Delete log is written while the fields still hold the old keys and the
                    // Insert log after they take the new ones, so the logs record the change as a
                    // removal plus an addition. The new values go through the trimming setters.
                    GravarLogEventoSincrono(Evento.Delete, nuCnpj);
                    if (!string.IsNullOrEmpty(CdAgenciaNova)) CdAgencia = CdAgenciaNova;
                    if (!string.IsNullOrEmpty(NuContacorrenteNova)) NuContacorrente = NuContacorrenteNova;
                    GravarLogEventoSincrono(Evento.Insert, nuCnpj);
                }

                return alterado;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Same as GravarLogEvento, but it sets the log's NuCnpj explicitly and sets Assincrono to
        /// false.
        /// </summary>
        private void GravarLogEventoSincrono(Evento evento, string NuCnpj) {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.NuCnpj = NuCnpj;
            log.Assincrono = false;
            log.Gravar(evento);
        }

        /// <summary>
        /// Optionally deletes through dbo.pe_Conta_corrente using the keysExclusao filters, then
        /// inserts each listed account, all on one D between IniciarTransacao and
        /// FinalizarTransacao. Link rows and events are not handled here.
        /// </summary>
        public void Inserir(List<ContaCorrente> ListContaCorrente, Hashtable keysExclusao) {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try {
                D.IniciarTransacao();
                // An empty keysExclusao skips the delete. Otherwise each entry becomes an "@"+key
                // parameter sent as text.
                if (keysExclusao.Count > 0) {
                    foreach (object key in keysExclusao.Keys) {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Conta_corrente");
                }

                // Parametros is cleared at the start of each pass, which also removes the delete
                // parameters before the first insert.
                for (int i = 0; i < ListContaCorrente.Count; i++) {
                    D.Parametros.Clear();
                    // This instance's own fields are overwritten with each item's values and used
                    // for the insert and the log. After the call the instance holds the last
                    // item's values, or the old ones if the list is empty.
                    nuCnpj = ListContaCorrente[i].NuCnpj;
                    cdBanco = ListContaCorrente[i].CdBanco;
                    cdAgencia = ListContaCorrente[i].CdAgencia;
                    nuContacorrente = ListContaCorrente[i].NuContacorrente;
                    nmConta = ListContaCorrente[i].NmConta;
                    tpConta = ListContaCorrente[i].TpConta;
                    nuConvenio = ListContaCorrente[i].NuConvenio;
                    flGeraaplicacao = ListContaCorrente[i].FlGeraaplicacao;
                    nuSeqfebraban = ListContaCorrente[i].NuSeqfebraban;
                    dtDesativacao = ListContaCorrente[i].DtDesativacao;
                    nuCnpjconvenio = ListContaCorrente[i].NuCnpjconvenio;
                    tpCompromisso = ListContaCorrente[i].TpCompromisso;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    D._ixvivexAddParametro("@nm_conta", SqlDbType.VarChar, nmConta);
                    D._ixvivexAddParametro("@tp_conta", SqlDbType.VarChar, tpConta);
                    D._ixvivexAddParametro("@nu_convenio", SqlDbType.VarChar, nuConvenio);
                    D._ixvivexAddParametro("@fl_geraaplicacao", SqlDbType.Bit, flGeraaplicacao);
                    D._ixvivexAddParametro("@nu_seqfebraban", SqlDbType.Int, nuSeqfebraban);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexAddParametro("@nu_cnpjconvenio", SqlDbType.VarChar, nuCnpjconvenio);
                    D._ixvivexAddParametro("@tp_compromisso", SqlDbType.VarChar, tpCompromisso);
                    D._ixvivexExecProcedure("dbo.pi_Conta_corrente");
                    // One Insert log per item, each built while the instance holds that item's
                    // values and written before FinalizarTransacao.
                    GravarLogEvento(Evento.Insert);
                }
                D.FinalizarTransacao();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Loads link rows through dbo.pd_Contabilidade_ConsultarFonteRecursoContaCorrente, but
        /// stores them under the same cache key as getContaCorrenteFonteRecurso. This result then
        /// becomes the baseline that the next update compares against.
        /// </summary>
        public DataTable getContaCorrenteFonteRecursoCompleto() {
            try {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                var DT = D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarFonteRecursoContaCorrente");
                DT.TableName = "conta_corrente_fonte_recurso";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("conta_corrente_fonte_recurso", DT);
                return DT;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
