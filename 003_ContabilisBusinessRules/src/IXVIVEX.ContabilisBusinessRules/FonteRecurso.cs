/*
 * Moves one funding-source record, keyed by state code plus source code, to and from a set of
 * stored procedures. Instance methods send the current field values as typed parameters through a
 * clsAcessoDados object, which is either the one assigned to AcessoDados or a new one, and record
 * a Log entry after each write. Inserir and the list overload of Excluir open a transaction and
 * close the connection in finally. Static methods turn a search string plus optional Hashtable
 * filters into parameters and return a DataTable, a SqlDataReader or a bool.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using _ixvivex.Dados;
    using _ixvivex.Dominus;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    public class FonteRecurso
    {
        /// <summary>
        /// Names of the two key columns, matching the two properties marked PrimaryKey.
        /// </summary>
        private string[] keysName;
        /// <summary>
        /// When assigned, every instance method uses this object instead of building its own, so
        /// the caller decides which connection the writes go through.
        /// </summary>
        private clsAcessoDados acessoDados;
        private string cdFonterecurso;
        private string nmFonterecurso;
        private string cdFonterecursotc;
        private bool flProtegido;
        private DateTime? dtDesativacao;
        private string cdFontereduzido;
        private string sgUf;
        private bool flRecursoordinario;

        /// <summary>
        /// Raised only by the single-record Inserir, after IniciarTransacao, with the data access
        /// object in use and this instance; the list overload never raises it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised only by the single-record Inserir, after pi_Fonte_recurso has run and before
        /// FinalizarTransacao, so a handler still works inside the same transaction.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Both flags start false and dtDesativacao starts null, the default values for their
        /// types, so a fresh instance sends false and null for them.
        /// </summary>
        public FonteRecurso()
        {
            this.keysName = new string[] { "sg_uf", "cd_fonteRecurso" };
            this.acessoDados = null;
            this.sgUf = null;
            this.cdFonterecurso = null;
            this.nmFonterecurso = null;
            this.cdFonterecursotc = null;
            this.cdFontereduzido = null;
        }

        public clsAcessoDados AcessoDados
        {
            get
            {
                return this.acessoDados;
            }
            set
            {
                this.acessoDados = value;
            }
        }

        [PrimaryKey]
        public string SgUf
        {
            get
            {
                return this.sgUf;
            }
            set
            {
                // Empty or null input is stored as null, other input is trimmed: "  SP " becomes
                // "SP", "" becomes null, and "   " becomes "" because Trim runs only after the
                // emptiness check. The other string setters follow the same rule.
                this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        [PrimaryKey]
        public string CdFonterecurso
        {
            get
            {
                return this.cdFonterecurso;
            }
            set
            {
                this.cdFonterecurso = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NmFonterecurso
        {
            get
            {
                return this.nmFonterecurso;
            }
            set
            {
                this.nmFonterecurso = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string CdFonterecursotc
        {
            get
            {
                return this.cdFonterecursotc;
            }
            set
            {
                this.cdFonterecursotc = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public bool FlProtegido
        {
            get
            {
                return this.flProtegido;
            }
            set
            {
                this.flProtegido = value;
            }
        }

        public DateTime? DtDesativacao
        {
            get
            {
                return this.dtDesativacao;
            }
            set
            {
                this.dtDesativacao = value;
            }
        }

        public string CdFontereduzido
        {
            get
            {
                return this.cdFontereduzido;
            }
            set
            {
                this.cdFontereduzido = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public bool FlRecursoordinario
        {
            get
            {
                return this.flRecursoordinario;
            }
            set
            {
                this.flRecursoordinario = value;
            }
        }

        /// <summary>
        /// Builds a Log bound to this instance and hands it the event kind; because it reads this
        /// object, callers must set the fields first so the entry describes the affected record.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inserts the current field values as a single record in one transaction, with the two
        /// events bracketing the procedure call.
        /// </summary>
        public void Inserir()
        {
            // A connection created here uses the Padrao connection option; a caller-supplied
            // object is used as is.
            clsAcessoDados _dados =
                acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {

                _dados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    // Handlers receive the same _dados, so any command they run takes part in this
                    // transaction.
                    AntesDeInserir(_dados, this);
                }

                // Clearing after the event removes any parameters a handler left behind, so only
                // the eight below reach pi_Fonte_recurso.
                _dados.Parametros.Clear();
                _dados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                _dados._ixvivexAddParametro("@cd_fonterecurso", System.Data.SqlDbType.VarChar, cdFonterecurso);
                _dados._ixvivexAddParametro("@nm_fonterecurso", System.Data.SqlDbType.VarChar, nmFonterecurso);
                _dados._ixvivexAddParametro("@cd_fonterecursotc", System.Data.SqlDbType.VarChar, cdFonterecursotc);
                _dados._ixvivexAddParametro("@fl_protegido", System.Data.SqlDbType.Bit, flProtegido);
                _dados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                _dados._ixvivexAddParametro("@cd_fontereduzido", System.Data.SqlDbType.VarChar, cdFontereduzido);
                _dados._ixvivexAddParametro("@fl_recursoordinario", System.Data.SqlDbType.Bit, flRecursoordinario);
                _dados._ixvivexExecProcedure("dbo.pi_Fonte_recurso");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(_dados, this);
                }

                // The log is written only after FinalizarTransacao, so a failure there raises an
                // exception even though the transaction step has already run.
                _dados.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, and closes the connection even when it came from
                // the AcessoDados property.
                _dados.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally runs pe_Fonte_recurso once with the keysExclusao filters, then inserts each
        /// list item through pi_Fonte_recurso, all inside one transaction; keysExclusao must not be
        /// null, and the events are not raised here.
        /// </summary>
        public void Inserir(List<FonteRecurso> ListFonteRecurso, Hashtable keysExclusao)
        {
            clsAcessoDados _dados =
                acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                _dados.IniciarTransacao();

                // Each entry becomes a parameter named "@" plus the key, with the value as text:
                // {"sg_uf": "SP"} gives @sg_uf = "SP". An empty table skips this step entirely.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        _dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    _dados._ixvivexExecProcedure("dbo.pe_Fonte_recurso");
                }

                for (int i = 0; i < ListFonteRecurso.Count; i++)
                {
                    // Clearing before each item also removes the exclusion parameters added above,
                    // so every insert gets exactly eight parameters.
                    _dados.Parametros.Clear();
                    // The item's values are copied into this instance's fields, so GravarLogEvento
                    // logs the current item and, after the loop, this object holds the last item's
                    // values.
                    sgUf = ListFonteRecurso[i].SgUf;
                    cdFonterecurso = ListFonteRecurso[i].CdFonterecurso;
                    nmFonterecurso = ListFonteRecurso[i].NmFonterecurso;
                    cdFonterecursotc = ListFonteRecurso[i].CdFonterecursotc;
                    flProtegido = ListFonteRecurso[i].FlProtegido;
                    dtDesativacao = ListFonteRecurso[i].DtDesativacao;
                    cdFontereduzido = ListFonteRecurso[i].CdFontereduzido;
                    flRecursoordinario = ListFonteRecurso[i].FlRecursoordinario;

                    _dados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                    _dados._ixvivexAddParametro("@cd_fonterecurso", System.Data.SqlDbType.VarChar, cdFonterecurso);
                    _dados._ixvivexAddParametro("@nm_fonterecurso", System.Data.SqlDbType.VarChar, nmFonterecurso);
                    _dados._ixvivexAddParametro("@cd_fonterecursotc", System.Data.SqlDbType.VarChar, cdFonterecursotc);
                    _dados._ixvivexAddParametro("@fl_protegido", System.Data.SqlDbType.Bit, flProtegido);
                    _dados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                    _dados._ixvivexAddParametro("@cd_fontereduzido", System.Data.SqlDbType.VarChar, cdFontereduzido);
                    _dados._ixvivexAddParametro("@fl_recursoordinario", System.Data.SqlDbType.Bit, flRecursoordinario);
                    _dados._ixvivexExecProcedure("dbo.pi_Fonte_recurso");

                    GravarLogEvento(Evento.Inclusao);
                }

                // Reached only if every item was inserted; an exception in any item skips it and
                // goes to the catch and finally blocks.
                _dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                _dados.FecharConexao();
            }
        }

        /// <summary>
        /// Runs pa_Fonte_recurso once with all eight current field values and logs an Alteracao
        /// event; no transaction is opened and the connection is not closed here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados _dados =
                acessoDados != null ? acessoDados : new clsAcessoDados();

                _dados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                _dados._ixvivexAddParametro("@cd_fonterecurso", System.Data.SqlDbType.VarChar, cdFonterecurso);
                _dados._ixvivexAddParametro("@nm_fonterecurso", System.Data.SqlDbType.VarChar, nmFonterecurso);
                _dados._ixvivexAddParametro("@cd_fonterecursotc", System.Data.SqlDbType.VarChar, cdFonterecursotc);
                _dados._ixvivexAddParametro("@fl_protegido", System.Data.SqlDbType.Bit, flProtegido);
                _dados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                _dados._ixvivexAddParametro("@cd_fontereduzido", System.Data.SqlDbType.VarChar, cdFontereduzido);
                _dados._ixvivexAddParametro("@fl_recursoordinario", System.Data.SqlDbType.Bit, flRecursoordinario);
                _dados._ixvivexExecProcedure("dbo.pa_Fonte_recurso");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only the two key fields, sg_uf and cd_fonterecurso, to pe_Fonte_recurso, then logs
        /// an Exclusao event; like Atualizar it opens no transaction.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados _dados =
                acessoDados != null ? acessoDados : new clsAcessoDados();

                _dados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                _dados._ixvivexAddParametro("@cd_fonterecurso", System.Data.SqlDbType.VarChar, cdFonterecurso);
                _dados._ixvivexExecProcedure("dbo.pe_Fonte_recurso");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each list item by its two key values inside one transaction, logging one
        /// Exclusao event per item; an empty list still opens and finalizes a transaction.
        /// </summary>
        public void Excluir(List<FonteRecurso> ListFonteRecurso)
        {
            clsAcessoDados _dados =
                acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                _dados.IniciarTransacao();

                for (int i = 0; i < ListFonteRecurso.Count; i++)
                {
                    _dados.Parametros.Clear();
                    // Copying the keys into this instance lets GravarLogEvento describe the item
                    // just deleted.
                    sgUf = ListFonteRecurso[i].SgUf;
                    cdFonterecurso = ListFonteRecurso[i].CdFonterecurso;

                    _dados._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, sgUf);
                    _dados._ixvivexAddParametro("@cd_fonterecurso", System.Data.SqlDbType.VarChar, cdFonterecurso);
                    _dados._ixvivexExecProcedure("dbo.pe_Fonte_recurso");

                    GravarLogEvento(Evento.Exclusao);
                }
                _dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                _dados.FecharConexao();
            }
        }

        /// <summary>
        /// Asks pc_Fonte_recurso_Existe whether a record matches the given filters and reports its
        /// return value as a bool.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool bRetorno = false;

            // With no filters the method returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados _dados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    // Every value must be non-null, because ToString is called on it to build the
                    // parameter.
                    _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Only a return value that prints as "1" counts as found; 0 or any other value
                // gives false.
                _dados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                _dados._ixvivexExecProcedure("dbo.pc_Fonte_recurso_Existe");

                bRetorno = _dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return bRetorno;

        }

        /// <summary>
        /// Runs pc_Fonte_recurso with only the search text and returns the whole result as a
        /// DataTable.
        /// </summary>
        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados _dados = new clsAcessoDados();

                _dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return (_dados._ixvivexGetDataTable("dbo.pc_Fonte_recurso"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same procedure as the single-argument overload, plus one "@"-prefixed text parameter per
        /// Hashtable entry; an empty table gives the same call as Consultar(busca).
        /// </summary>
        public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _dados = new clsAcessoDados();

                _dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (_dados._ixvivexGetDataTable("dbo.pc_Fonte_recurso"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a reader over pc_Fonte_recurso results instead of a loaded table.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados _dados = new clsAcessoDados();

                _dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return (_dados._ixvivexGetDataReader("dbo.pc_Fonte_recurso"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader form of Consultar(busca, keys), building its parameters the same way.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _dados = new clsAcessoDados();

                _dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (_dados._ixvivexGetDataReader("dbo.pc_Fonte_recurso"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same parameter scheme as Consultar(busca, keys) but reads from
        /// pd_Contabilidade_ConsFonteNoOrcamento.
        /// </summary>
        public static System.Data.DataTable ConsultarNoOrcamento(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _dados = new clsAcessoDados();

                _dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (_dados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsFonteNoOrcamento"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same parameter scheme but reads from pd_Contabilidade_ConsFonteRecurso.
        /// </summary>
        public static System.Data.DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _dados = new clsAcessoDados();

                _dados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    _dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (_dados._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsFonteRecurso"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Handler signature for both events: D is the data access object in use during the insert
        /// and f is the record being inserted.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, FonteRecurso f);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, FonteRecurso f);
    }
}
