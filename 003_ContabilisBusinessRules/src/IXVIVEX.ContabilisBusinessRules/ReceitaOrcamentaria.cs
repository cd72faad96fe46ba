/*
 * Reads and writes budget revenue rows (keyed by CNPJ, year, revenue item, state code and funding
 * source) by passing this object's fields as parameters to stored procedures through
 * clsAcessoDados. Most write paths reuse a clsAcessoDados assigned through AcessoDados, or create
 * their own, and wrap batches in IniciarTransacao/FinalizarTransacao with FecharConexao in
 * finally. The batch methods copy each item's values into this instance's own fields before
 * binding them, so the fields always describe the row being processed and the log entry written
 * next. The bulk AtualizarCompleto runs deletions, then changes, then inclusions, then per-item
 * recalculation helpers, all on one connection. Static methods build a fresh clsAcessoDados for
 * read-only queries and existence checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dominus;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ReceitaOrcamentaria
    {
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "cd_itemReceita", "sg_uf", "cd_fonteRecurso" };
        /// <summary>
        /// Shared data-access object. When it is not null, Inserir, Atualizar, Excluir,
        /// ExcluirCompleto and the three per-item helpers use it instead of creating their own, so
        /// they can join a transaction that is already open.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private string cdItemreceita = null;
        private string sgUf = null;
        private string cdFonterecurso = null;
        /// <summary>
        /// Nullable so an unset amount or percentage can be passed to the procedures as a Float
        /// parameter with no value, rather than as zero.
        /// </summary>
        private double? vlPrevisto = null;
        private double? nuPercexecucao = null;
        private string dtAnomes = null;
        /// <summary>
        /// Raised only by the single-row Inserir, after IniciarTransacao and before any parameters
        /// are added. Handlers receive the same clsAcessoDados, so any commands they run share the
        /// insert's transaction.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ReceitaOrcamentaria r);
        /// <summary>
        /// Raised only by the single-row Inserir, after pi_Receita_orcamentaria has run and before
        /// FinalizarTransacao, so handler work still belongs to the same transaction.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ReceitaOrcamentaria r);

        /// <summary>
        /// Setting this makes the instance methods listed on the field reuse the caller's
        /// connection. Importar and the bulk AtualizarCompleto also assign it themselves, so their
        /// helpers run on the method's own connection.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        /// <summary>
        /// The five properties carrying PrimaryKeyAttribute are the same five values that Excluir
        /// and ExcluirCompleto send to identify one row.
        /// </summary>
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed. For example, "
            // 123 " becomes "123", while "   " trims to an empty string and is not turned into
            // null.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public string CdItemreceita
        {
            get { return this.cdItemreceita; }
            set { this.cdItemreceita = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public string SgUf
        {
            get { return this.sgUf; }
            set { this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public string CdFonterecurso
        {
            get { return this.cdFonterecurso; }
            set { this.cdFonterecurso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public double? VlPrevisto
        {
            get { return this.vlPrevisto; }
            set { this.vlPrevisto = value; }
        }
        public double? NuPercexecucao
        {
            get { return this.nuPercexecucao; }
            set { this.nuPercexecucao = value; }
        }
        public string DtAnomes
        {
            get { return this.dtAnomes; }
            set { this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Builds a Log from this instance at the moment of the call. In batch loops that is right
        /// after the item's values have been copied into the fields.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }
        /// <summary>
        /// Inserts the row held in this instance's fields inside a transaction, with the two insert
        /// events around the procedure call.
        /// </summary>
        public void Inserir()
        {
            // A caller-supplied connection is used as is. Either way, finally calls FecharConexao
            // on it once the method ends.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null) { AntesDeInserir(D, this); }
                // Cleared after AntesDeInserir runs, so parameters left behind by a handler's own
                // commands don't leak into the insert call.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                D._ixvivexAddParametro("@nu_percexecucao", SqlDbType.Float, nuPercexecucao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pi_Receita_orcamentaria");
                if (DepoisDeInserir != null) { DepoisDeInserir(D, this); }
                D.FinalizarTransacao();
                // Runs after FinalizarTransacao. A failure while logging still reaches the caller
                // as an exception, even though the insert has already gone through.
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception erro)
            {
                // The caller receives a plain Exception carrying only the original message. The
                // original type and stack trace are not passed on.
                throw new Exception(erro.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Replaces a set of rows in one transaction. The procedure pe_Receita_orcamentaria first
        /// receives the keys in keysExclusao, then each list item is inserted. Unlike the
        /// single-row overload, no insert events are raised.
        /// </summary>
        public void Inserir(List<ReceitaOrcamentaria> ListReceitaOrcamentaria, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                // An empty keysExclusao skips the delete step entirely, so the method only
                // inserts. Each key becomes a parameter name with "@" in front, for example
                // "sg_uf" becomes "@sg_uf", with the value passed through ToString.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro(("@" + key.ToString()), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Receita_orcamentaria");
                }

                for (int i = 0; i < ListReceitaOrcamentaria.Count; i++)
                {
                    // Clears the parameters bound by the previous item, or by the exclusion call
                    // on the first pass, before this item's values are bound.
                    D.Parametros.Clear();
                    // The item's values are copied into this instance's fields instead of being
                    // bound straight from the item. This keeps the bound values and the log entry
                    // for this item in step, and leaves the fields holding the last item once the
                    // loop ends.
                    this.nuCnpj = ListReceitaOrcamentaria[i].NuCnpj;
                    this.dtAno = ListReceitaOrcamentaria[i].DtAno;
                    this.cdItemreceita = ListReceitaOrcamentaria[i].CdItemreceita;
                    this.sgUf = ListReceitaOrcamentaria[i].SgUf;
                    this.cdFonterecurso = ListReceitaOrcamentaria[i].CdFonterecurso;
                    this.vlPrevisto = ListReceitaOrcamentaria[i].VlPrevisto;
                    this.nuPercexecucao = ListReceitaOrcamentaria[i].NuPercexecucao;
                    this.dtAnomes = ListReceitaOrcamentaria[i].DtAnomes;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    D._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                    D._ixvivexAddParametro("@nu_percexecucao", SqlDbType.Float, nuPercexecucao);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexExecProcedure("dbo.pi_Receita_orcamentaria");
                    GravarLogEvento(Evento.Inclusão);
                }
                // Reached only if every insert succeeded. An exception from any item skips this
                // line and goes to the catch, with FecharConexao still running in finally.
                D.FinalizarTransacao();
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
        /// Sends all eight fields to pa_Receita_orcamentaria with no transaction and no
        /// FecharConexao. When AcessoDados is set, the parameters are added to whatever that object
        /// already holds, because nothing is cleared first.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                D._ixvivexAddParametro("@nu_percexecucao", SqlDbType.Float, nuPercexecucao);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pa_Receita_orcamentaria");
                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Deletes the single row identified by the five key fields. The value fields are not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexExecProcedure("dbo.pe_Receita_orcamentaria");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Deletes each listed row by its five keys inside one transaction, logging an exclusion
        /// per item. Like the batch insert, it leaves this instance's key fields holding the last
        /// item.
        /// </summary>
        public void Excluir(List<ReceitaOrcamentaria> ListReceitaOrcamentaria)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListReceitaOrcamentaria.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListReceitaOrcamentaria[i].NuCnpj;
                    this.dtAno = ListReceitaOrcamentaria[i].DtAno;
                    this.cdItemreceita = ListReceitaOrcamentaria[i].CdItemreceita;
                    this.sgUf = ListReceitaOrcamentaria[i].SgUf;
                    this.cdFonterecurso = ListReceitaOrcamentaria[i].CdFonterecurso;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    D._ixvivexExecProcedure("dbo.pe_Receita_orcamentaria");
                    GravarLogEvento(Evento.Exclusão);
                }
                D.FinalizarTransacao();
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
        /// Returns false at once for an empty key table, without touching the database. Otherwise
        /// it returns true only when the procedure's return value reads as "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool result = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(("@" + key.ToString()), keys[key].ToString());
                }
                // The ReturnValue parameter receives the procedure's return code. It is read by
                // name after execution, so the name used here and on the read below must match.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Receita_orcamentaria_Existe");
                result = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return result;
        }
        /// <summary>
        /// Returns a DataTable filled from pc_Receita_orcamentaria with only the search text as a
        /// filter.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Receita_orcamentaria");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Same query with extra filters. Each key is sent as "@" plus its name, so the keys must
        /// match the procedure's parameter names.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(("@" + key.ToString()), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Receita_orcamentaria");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Returns a SqlDataReader from the same query. D is not closed here, unlike the write
        /// paths, so the returned reader is still tied to D's connection.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Receita_orcamentaria");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(("@" + key.ToString()), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Receita_orcamentaria");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Funding source a row had before an edit. It is sent next to the new source by both
        /// AtualizarCompleto overloads, so the procedure receives both the old and the new source
        /// key.
        /// </summary>
        private string cdFonterecursoAnt = null;
        public string CdFonterecursoAnt
        {
            get { return this.cdFonterecursoAnt; }
            set { this.cdFonterecursoAnt = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Same filter pattern as Consultar(busca, keys), but it calls
        /// pd_Contabilidade_ConsReceitaOrcamentaria.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(("@" + key.ToString()), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsReceitaOrcamentaria");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Same filter pattern as ConsultarCompleto, but it calls the SemFonte variant of the
        /// procedure.
        /// </summary>
        public static DataTable ConsultarCompletoSemFonte(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(("@" + key.ToString()), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsReceitaOrcamentariaSemFonte");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Runs pr_Qdr with only the caller's keys as parameters. With an empty table, the
        /// procedure is called with no parameters.
        /// </summary>
        public static DataTable AnaliseQdr(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(("@" + key.ToString()), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pr_Qdr");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Single-row update that always opens its own clsAcessoDados and ignores AcessoDados. It
        /// is sent in the same parameter set as the bulk overload's 'A' step, including the
        /// previous funding source.
        /// </summary>
        public void AtualizarCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecursoAnt", SqlDbType.VarChar, cdFonterecursoAnt);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexAddParametro("@nu_percExecucao", SqlDbType.Float, nuPercexecucao);
                D._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarReceitaOrcamentaria");
                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        /// <summary>
        /// Rebuilds a year's revenue from a superior entity. First it removes what exists for
        /// nuCnpj and dtAno, then it imports each item and source pair in dtItemReceita and
        /// replicates it to the funds, all in one transaction. With no catch block, exceptions
        /// reach the caller with their original type.
        /// </summary>
        public void Importar(string nuCnpjSuperior, DataTable dtItemReceita)
        {
            clsAcessoDados D = new clsAcessoDados();

            try
            {
                D.IniciarTransacao();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // Only the CNPJ and year are sent here, unlike ExcluirCompleto, which sends all
                // five keys.
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirReceitaOrcamentaria");

                for (int i = 0; i < dtItemReceita.Rows.Count; i++)
                {
                    // The current item code is stored in the field because
                    // ReplicarEventoContabilParaFundos reads this.cdItemreceita instead of taking
                    // a parameter.
                    this.cdItemreceita = dtItemReceita.Rows[i]["cd_itemReceita"].ToString();

                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@nu_cnpjSuperior", SqlDbType.VarChar, nuCnpjSuperior);
                    D._ixvivexAddParametro("@cd_itemReceita", SqlDbType.VarChar, cdItemreceita);
                    // The funding source is passed as the raw cell object, not converted to string
                    // like the item code.
                    D._ixvivexAddParametro("@cd_fonteRecurso", SqlDbType.VarChar, dtItemReceita.Rows[i]["cd_fonteRecurso"]);
                    D._ixvivexExecProcedure("pd_Contabilidade_ImportarReceitaOrcamentaria");
                    // Pointing acessoDados at D makes ReplicarEventoContabilParaFundos reuse this
                    // connection and transaction instead of opening a separate one.
                    this.acessoDados = D;

                    ReplicarEventoContabilParaFundos();
                }
                D.FinalizarTransacao();
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Applies a set of edited rows in one transaction. Each row's tp_operacao selects its
        /// action: 'E' deletes, 'A' alters, 'I' inserts, and rows with any other value or null are
        /// ignored. Afterwards, each distinct item touched is recalculated. For example, rows
        /// (1.1,'E'), (1.1,'A'), (1.2,'I') and (1.3,null) give one delete, one alteration and one
        /// insert, then the helpers run for items 1.1 and 1.2 only.
        /// </summary>
        public void AtualizarCompleto(string nuCnpj, string dtAno, DataTable dtReceitas, bool aplicarLdo)
        {
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                /* EXCLUIR */
                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'E'";
                DataTable l_dtReceitaDel = dtReceitas.DefaultView.ToTable();
                for (int i = 0; i < l_dtReceitaDel.Rows.Count; i++)
                {
                    D.Parametros.Clear();
                    // The parameters nuCnpj and dtAno share names with the fields, so this. is
                    // needed to store them. The helpers later read the stored fields.
                    this.nuCnpj = nuCnpj;
                    this.dtAno = dtAno;
                    // The fields are assigned directly, skipping the property setters' trim and
                    // empty-to-null handling.
                    this.cdItemreceita = l_dtReceitaDel.Rows[i]["cd_itemReceita"].ToString();
                    this.sgUf = l_dtReceitaDel.Rows[i]["sg_uf"].ToString();
                    this.cdFonterecurso = l_dtReceitaDel.Rows[i]["cd_fonteRecurso"].ToString();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    D._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirReceitaOrcamentaria");
                    GravarLogEvento(Evento.Exclusão);
                }
                /* ALTERAR */
                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'A'";
                DataTable l_dtReceitaModif = dtReceitas.DefaultView.ToTable();
                for (int i = 0; i < l_dtReceitaModif.Rows.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = nuCnpj;
                    this.dtAno = dtAno;
                    this.cdItemreceita = l_dtReceitaModif.Rows[i]["cd_itemReceita"].ToString();
                    this.sgUf = l_dtReceitaModif.Rows[i]["sg_uf"].ToString();
                    this.cdFonterecurso = l_dtReceitaModif.Rows[i]["cd_fonteRecurso"].ToString();
                    // The row must include a cd_fonteRecursoAnt column. Reading a missing column
                    // makes DataRow throw, and the catch sends that on, aborting the whole batch.
                    this.cdFonterecursoAnt = l_dtReceitaModif.Rows[i]["cd_fonteRecursoAnt"].ToString();
                    // double.Parse on the cell's text uses the current culture. A null cell gives
                    // empty text and throws FormatException, which aborts the entire transaction.
                    this.nuPercexecucao = double.Parse(l_dtReceitaModif.Rows[i]["nu_percExecucao"].ToString());
                    this.vlPrevisto = double.Parse(l_dtReceitaModif.Rows[i]["vl_previsto"].ToString());
                    this.dtAnomes = l_dtReceitaModif.Rows[i]["dt_anoMes"].ToString();

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    D._ixvivexAddParametro("@cd_fonterecursoAnt", SqlDbType.VarChar, cdFonterecursoAnt);
                    D._ixvivexAddParametro("@nu_percExecucao", SqlDbType.Float, nuPercexecucao);
                    D._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarReceitaOrcamentaria");
                    GravarLogEvento(Evento.Alteração);
                }
                /* INCLUIR */
                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'I'";
                DataTable l_dtReceitaAdic = dtReceitas.DefaultView.ToTable();
                for (int i = 0; i < l_dtReceitaAdic.Rows.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = nuCnpj;
                    this.dtAno = dtAno;
                    this.cdItemreceita = l_dtReceitaAdic.Rows[i]["cd_itemReceita"].ToString();
                    this.sgUf = l_dtReceitaAdic.Rows[i]["sg_uf"].ToString();
                    this.cdFonterecurso = l_dtReceitaAdic.Rows[i]["cd_fonteRecurso"].ToString();
                    this.nuPercexecucao = double.Parse(l_dtReceitaAdic.Rows[i]["nu_percExecucao"].ToString());
                    this.vlPrevisto = double.Parse(l_dtReceitaAdic.Rows[i]["vl_previsto"].ToString());
                    this.dtAnomes = l_dtReceitaAdic.Rows[i]["dt_anoMes"].ToString();

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                    D._ixvivexAddParametro("@nu_percExecucao", SqlDbType.Float, nuPercexecucao);
                    D._ixvivexAddParametro("@vl_previsto", SqlDbType.Float, vlPrevisto);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexExecProcedure("dbo.pi_Receita_orcamentaria");
                    GravarLogEvento(Evento.Inclusão);
                }
                // Assigned before the helper loop so AplicarAjusteLdo, RegeraReceitaPorFonte and
                // ReplicarEventoContabilParaFundos run on D and inside its transaction.
                this.acessoDados = D;
                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao in ('E', 'A', 'I')";
                // ToTable(true, "cd_itemReceita") keeps distinct item codes, so an item edited in
                // several rows is recalculated only once.
                DataTable l_dtItens = dtReceitas.DefaultView.ToTable(true, "cd_itemReceita");
                for (int i = 0; i < l_dtItens.Rows.Count; i++)
                {
                    this.cdItemreceita = l_dtItens.Rows[i]["cd_itemReceita"].ToString();
                    // The helpers run per item in this order: optional LDO adjustment,
                    // regeneration by source, then replication. Each clears D's parameters before
                    // binding its own.
                    if (aplicarLdo)
                    {
                        AplicarAjusteLdo();
                    }
                    RegeraReceitaPorFonte();
                    ReplicarEventoContabilParaFundos();
                }
                D.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                // Rethrows the same exception object, so its type is kept for the caller, and
                // finally still closes D.
                throw erro;
            }
            finally
            {
                D.FecharConexao();
            }
        }
        private void AplicarAjusteLdo()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoLdo", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_itemReceita", SqlDbType.VarChar, this.cdItemreceita);
                D._ixvivexExecProcedure("pd_Contabilidade_Ldo_RecalcularReceitaPelaLoa");  
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Public, but it depends on nuCnpj, dtAno and cdItemreceita already being set. Without
        /// AcessoDados it runs on a fresh clsAcessoDados outside any batch transaction.
        /// </summary>
        public void ReplicarEventoContabilParaFundos()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_itemReceita", SqlDbType.VarChar, this.cdItemreceita);
                D._ixvivexExecProcedure("pd_Contabilidade_ReplicarEventoContabilParaFundos");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Follows the same pattern as Existe: an empty table returns false without a call, and
        /// otherwise the result is true only when the return value reads as "1".
        /// </summary>
        public static bool ReceitaEmUtilizacao(Hashtable keys)
        {
            bool result = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro(("@" + key.ToString()), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_ReceitaOrcamentariaUtilizada");
                result = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return result;
        }
        /// <summary>
        /// Regenerates the per-source breakdown of the current item. Its callers set acessoDados
        /// first so this runs inside their transaction.
        /// </summary>
        private void RegeraReceitaPorFonte()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemReceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexExecProcedure("pd_Contabilidade_RegeraReceitaPorFonte");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Deletes one row by its five keys through the Contabilidade delete procedure, using
        /// AcessoDados when set. It does not open a transaction or call FecharConexao.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirReceitaOrcamentaria");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
    }
}
