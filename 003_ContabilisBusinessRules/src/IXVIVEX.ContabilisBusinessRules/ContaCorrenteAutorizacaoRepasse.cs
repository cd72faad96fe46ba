/*
 * Stores, changes, deletes and looks up bank-account transfer authorization records, keyed by
 * CNPJ, bank, agency, account number, year and authorization number, by calling stored procedures
 * through clsAcessoDados. Write methods use the AcessoDados object the caller supplied, or create
 * their own when it is null. The insert and batch methods start a transaction, fill parameters,
 * run a procedure, finish the transaction and write a Log entry built from this instance. The
 * batch methods copy each list item's values into this instance before sending them, so every log
 * entry describes that item, and the instance ends holding the last item's values. The static
 * lookups build parameters from a search string and an optional Hashtable of column/value pairs,
 * and return a DataTable or a live reader.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    #region << Usings >>

    using _ixvivex.Dados;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using _ixvivex.Dominus;
    #endregion

    public class ContaCorrenteAutorizacaoRepasse
    {
        #region << Variáveis privadas >>
        /// <summary>
        /// Column names of the six key columns, one for each property marked [PrimaryKey] below.
        /// </summary>
        string[] keysName = { "nu_cnpj", "cd_banco", "cd_agencia", "nu_contaCorrente", "dt_ano", "nu_autorizacaoRepasse" };
        /// <summary>
        /// Data access object shared with the caller; when set, write methods use it instead of
        /// creating their own connection.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string cdBanco = null;
        private string cdAgencia = null;
        private string nuContacorrente = null;
        private double vlRepasse;
        private string nuCnpj = null;
        private int nuAutorizacaorepasse;
        private string dtAno = null;

        #endregion

        #region << Metodos get set >>

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        ///  - Tabela: dbo.conta_corrente_autorizacao_repasse, Coluna: cd_banco, Tipo: varchar
        /// </summary>
        [PrimaryKey]
        public string CdBanco
        {
            get { return this.cdBanco; }
            // Empty input is stored as null and other input is trimmed: "" becomes null and " 001
            // " becomes "001". Whitespace-only input such as "   " passes the IsNullOrEmpty test
            // and is stored as "", not null. The other string properties follow the same rule.
            set { this.cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        ///  - Tabela: dbo.conta_corrente_autorizacao_repasse, Coluna: cd_agencia, Tipo: varchar
        /// </summary>
        [PrimaryKey]
        public string CdAgencia
        {
            get { return this.cdAgencia; }
            set { this.cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        ///  - Tabela: dbo.conta_corrente_autorizacao_repasse, Coluna: nu_contacorrente, Tipo: varchar
        /// </summary>
        [PrimaryKey]
        public string NuContacorrente
        {
            get { return this.nuContacorrente; }
            set { this.nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        ///  - Tabela: dbo.conta_corrente_autorizacao_repasse, Coluna: vl_Repasse, Tipo: Float
        /// </summary>
        public double VlRepasse
        {
            get { return this.vlRepasse; }
            set { this.vlRepasse = value; }
        }

        /// <summary>
        ///  - Tabela: dbo.conta_corrente_autorizacao_repasse, Coluna: nu_cnpj, Tipo: varchar
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        ///  - Tabela: dbo.conta_corrente_autorizacao_repasse, Coluna: nu_autorizacaorepasse, Tipo: int
        /// </summary>
        [PrimaryKey]
        public int NuAutorizacaorepasse
        {
            get { return this.nuAutorizacaorepasse; }
            set { this.nuAutorizacaorepasse = value; }
        }

        /// <summary>
        ///  - Tabela: dbo.conta_corrente_autorizacao_repasse, Coluna: dt_ano, Tipo: char
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        #endregion

        #region << Eventos >>

        #region << Public Methods >>
        
        /// <summary>
        /// Insert handlers receive the active data access object, so work they do with it runs
        /// inside the same transaction as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ContaCorrenteAutorizacaoRepasse c);

        /// <summary>
        /// Ocorre antes de inserir as alterações
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ContaCorrenteAutorizacaoRepasse c);

        /// <summary>
        /// Ocorre depois de inserir todas as alterações
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #endregion

        #region << Métodos Privados >>

        /// <summary>
        /// Grava informações de log para um determinado evento.
        /// </summary>
        /// <param name="evento">Define como será a gravação de log, inserir ou atualizar</param>
        private void GravarLogEvento(Evento evento)
        {
            // The Log is built from this instance, so the entry reflects the field values held at
            // the moment of the call.
            Log clsLog = new Log(this);
            clsLog.Gravar(evento);
        }

        #endregion

        #region << Metodos Básicos >>

        /// <summary>
        ///  Adiciona o objeto na base de dados.
        /// </summary>
        public void Inserir()
        {
            // A new object is opened on the DominusSherlock9 connection only when no AcessoDados
            // was supplied.
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusSherlock9);
            try
            {
                dados.IniciarTransacao();
                // Runs after the transaction starts, so handler work shares the transaction and is
                // skipped if the transaction cannot be started.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(dados, this);
                }
                // Clearing here discards any parameters a handler left behind, so the procedure
                // receives only the seven below.
                dados.Parametros.Clear();
                dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                dados._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, vlRepasse);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.Char, dtAno);
                dados._ixvivexExecProcedure("dbo.pi_Conta_corrente_autorizacao_repasse");
                // Runs before FinalizarTransacao, so a handler that throws stops the transaction
                // from being finished and skips the log.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(dados, this);
                }
                dados.FinalizarTransacao();
                // Logged only after FinalizarTransacao returns, so a failed insert writes no log
                // entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the original message; the original type and
                // stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, and it also closes a caller-supplied
                // AcessoDados, so that object is closed after this call.
                dados.FecharConexao();
            }

        }

        // Métodos Insert, Update e Delete para a tabela conta_corrente_autorizacao_repasse
        public void Inserir(List<ContaCorrenteAutorizacaoRepasse> ListContaCorrenteAutorizacaoRepasse, Hashtable keysExclusao)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusSherlock9);
            try
            {
                dados.IniciarTransacao();
                // An empty Hashtable skips the delete entirely, so the list is only added.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with "@" in front: key "cd_banco" with
                        // value "001" gives parameter @cd_banco = "001". Values are passed as
                        // strings.
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dados._ixvivexExecProcedure("dbo.pe_Conta_corrente_autorizacao_repasse");
                }
                // An empty list inserts nothing, but the transaction is still finished and any
                // delete above still applies.
                for (int i = 0; i < ListContaCorrenteAutorizacaoRepasse.Count; i++)
                {
                    // Clearing at the top of each pass drops the delete parameters before the
                    // first insert and the previous item's parameters before each later one.
                    dados.Parametros.Clear();
                    // Values are copied into this instance so that GravarLogEvento, which logs
                    // this instance, records the current item.
                    this.cdBanco = ListContaCorrenteAutorizacaoRepasse[i].CdBanco;
                    this.cdAgencia = ListContaCorrenteAutorizacaoRepasse[i].CdAgencia;
                    this.nuContacorrente = ListContaCorrenteAutorizacaoRepasse[i].NuContacorrente;
                    this.vlRepasse = ListContaCorrenteAutorizacaoRepasse[i].VlRepasse;
                    this.nuCnpj = ListContaCorrenteAutorizacaoRepasse[i].NuCnpj;
                    this.nuAutorizacaorepasse = ListContaCorrenteAutorizacaoRepasse[i].NuAutorizacaorepasse;
                    this.dtAno = ListContaCorrenteAutorizacaoRepasse[i].DtAno;
                    dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    dados._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, vlRepasse);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.Char, dtAno);
                    dados._ixvivexExecProcedure("dbo.pi_Conta_corrente_autorizacao_repasse");
                    // Logged inside the loop before FinalizarTransacao, so entries are written for
                    // earlier items even if a later item fails. Unlike the single-record Inserir,
                    // no insert events are raised here.
                    GravarLogEvento(Evento.Inserir);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        /// <summary>
        /// Sends all seven fields, the six keys plus the value, to the update procedure, without a
        /// transaction.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // The fallback uses the parameterless constructor, not the DominusSherlock9
                // connection used by the insert methods. No parameters are cleared first, so a
                // supplied AcessoDados is expected to hold none.
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                dados._ixvivexAddParametro("@vl_repasse", SqlDbType.Float, vlRepasse);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.Char, dtAno);
                dados._ixvivexExecProcedure("dbo.pa_Conta_corrente_autorizacao_repasse");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Deletes the one row identified by the six key fields; the value is not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // The connection is not closed in this method, unlike the batch methods.
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.Char, dtAno);
                dados._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                dados._ixvivexExecProcedure("dbo.pe_Conta_corrente_autorizacao_repasse");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each list item by its six key fields in one transaction, copying each item into
        /// this instance first so the log describes it.
        /// </summary>
        public void Excluir(List<ContaCorrenteAutorizacaoRepasse> ListContaCorrenteAutorizacaoRepasse)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusSherlock9);
            try
            {
                dados.IniciarTransacao();
                for (int i = 0; i < ListContaCorrenteAutorizacaoRepasse.Count; i++)
                {
                    // Removes the previous item's parameters before the next delete is built.
                    dados.Parametros.Clear();
                    this.cdBanco = ListContaCorrenteAutorizacaoRepasse[i].CdBanco;
                    this.cdAgencia = ListContaCorrenteAutorizacaoRepasse[i].CdAgencia;
                    this.nuContacorrente = ListContaCorrenteAutorizacaoRepasse[i].NuContacorrente;
                    // The value is copied only to keep the logged instance complete; it is not
                    // sent to the delete procedure.
                    this.vlRepasse = ListContaCorrenteAutorizacaoRepasse[i].VlRepasse;
                    this.nuCnpj = ListContaCorrenteAutorizacaoRepasse[i].NuCnpj;
                    this.nuAutorizacaorepasse = ListContaCorrenteAutorizacaoRepasse[i].NuAutorizacaorepasse;
                    this.dtAno = ListContaCorrenteAutorizacaoRepasse[i].DtAno;
                    dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia);
                    dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.Char, dtAno);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                    dados._ixvivexExecProcedure("dbo.pe_Conta_corrente_autorizacao_repasse");
                    // As in batch Inserir, log entries are written per item before
                    // FinalizarTransacao runs.
                    GravarLogEvento(Evento.Excluir);
                }
                dados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// An empty Hashtable returns false without touching the database. Otherwise each key/value
        /// pair becomes a string parameter named "@" plus the key.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is read back through a bit parameter registered as
                // ReturnValue.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Conta_corrente_autorizacao_repasse_Existe");
                // True only when that value's text is exactly "1"; any other value gives false.
                retorno = dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }
        #endregion

        #region << Consulta>>

        /// <summary>
        /// Runs the lookup procedure filtered only by the search text and returns the whole result
        /// in memory.
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Conta_corrente_autorizacao_repasse");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same procedure as the single-argument version, with one extra string parameter for each
        /// Hashtable entry; keys must not be null.
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Conta_corrente_autorizacao_repasse");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a filled table, so rows are fetched as the caller
        /// advances it.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Conta_corrente_autorizacao_repasse");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader form of the filtered lookup, with parameters built from the Hashtable the same
        /// way as in Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Conta_corrente_autorizacao_repasse");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts one record per DataTable row. CNPJ, year and authorization number come from this
        /// instance, and bank, agency, account and amount come from the row. All rows share one
        /// transaction, bracketed by the insert events.
        /// </summary>
        public void InserirCompleto(DataTable datatable)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.DominusSherlock9);
            try
            {
                dados.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(dados, this);
                }
                // A null table inserts nothing, but the events, FinalizarTransacao and the log
                // still run.
                if(datatable != null)
                {
                for (int i = 0; i < datatable.Rows.Count; i++)
                {
                    dados.Parametros.Clear();
                    // These three values repeat on every row, so they must be set on this instance
                    // before the call.
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.Char, dtAno);
                    // Each named column must exist in the table, or the DataRow indexer throws and
                    // FinalizarTransacao is skipped.
                    dados._ixvivexAddParametro("@cd_banco", SqlDbType.Char, datatable.Rows[i]["cd_banco"]);
                    dados._ixvivexAddParametro("@cd_Agencia", SqlDbType.VarChar, datatable.Rows[i]["cd_Agencia"]);
                    dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, datatable.Rows[i]["nu_contacorrente"]);
                    dados._ixvivexAddParametro("@nu_autorizacaorepasse", SqlDbType.Int, nuAutorizacaorepasse);
                    // The amount is read from column vl_repassefinanceiro and sent as Money, while
                    // the other write methods send vl_repasse as Float.
                    dados._ixvivexAddParametro("@vl_repasse", SqlDbType.Money, datatable.Rows[i]["vl_repassefinanceiro"]);
                    dados._ixvivexExecProcedure("dbo.pd_Contabilidade_Inserir_Conta_corrente_autorizacao_repasse");
                }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(dados, this);
                }
                dados.FinalizarTransacao();
                // A single log entry covers the whole table, built from this instance, whose row
                // fields are not changed by the loop.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Same parameter pattern as the filtered Consultar, but it runs a different procedure;
        /// every key in the Hashtable becomes an "@"-prefixed string parameter.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pd_Contabilidade_Consultar_Conta_corrente_autorizacao_repasse");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
