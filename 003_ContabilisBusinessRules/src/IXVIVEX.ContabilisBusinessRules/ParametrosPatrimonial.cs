/*
 * Stores and reads patrimonial parameter rows, keyed by CNPJ, year, UF, resource source code and
 * parameter type and carrying a balance, by calling stored procedures through clsAcessoDados.
 * Instance methods send this object's own field values. The list overloads copy each item into
 * this instance's fields, send them, and run every item inside one transaction. Static lookups
 * build a fresh clsAcessoDados and turn each Hashtable entry into an "@"+key parameter. Writes
 * record an Evento through Log, and failures are rethrown as a plain Exception that carries only
 * the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dominus;
using _ixvivex.Dados;


namespace _ixvivex.ContabilisBusinessRules
{
    public class ParametrosPatrimonial
    {
        /// <summary>
        /// Handlers receive the same clsAcessoDados that Inserir is using, so a handler can run its
        /// own commands inside the transaction Inserir has opened.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosPatrimonial p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosPatrimonial p);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Holds the database column names behind the five [PrimaryKey] properties, in the same
        /// order as the properties are declared.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sg_uf", "cd_fonteRecurso", "tp_parametro" };
        /// <summary>
        /// When null, each write creates its own clsAcessoDados. When set, that shared object is
        /// used, and the single Inserir and both list methods still call FecharConexao on it in
        /// their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        private string dtAno = null;
        private string sgUf = null;
        private string cdFonterecurso = null;
        private string tpParametro = null;
        private Double? vlSaldo = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Each key setter stores null for null or "" and otherwise trims, so " 12 " becomes
            // "12". A whitespace-only value such as "   " is not empty, so it passes the check and
            // is stored as "" rather than null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string CdFonterecurso
        {
            get { return cdFonterecurso; }
            set { cdFonterecurso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string TpParametro
        {
            get { return tpParametro; }
            set { tpParametro = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public Double? VlSaldo
        {
            get { return vlSaldo; }
            set { vlSaldo = value; }
        }

        /// <summary>
        /// Grava Log de Evento
        /// </summary>
        /// <param name="evento">Insert, Update, Delete</param>
        private void GravarLogEvento(Evento evento)
        {
            // Log is built from this instance, so it records whatever the fields hold at call
            // time; in the list loops that is the item just copied in.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Insere Parametros_patrimonial
        /// </summary>
        public void Inserir()
        {
            // The shared object is used if one was supplied; otherwise a new one is created with
            // Conexao.Padrao.
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                // The transaction starts before AntesDeInserir runs, so any work the handler does
                // is grouped with the insert.
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(acessoDados, this);
                // Parameters are cleared after the handler because the handler, or an earlier call
                // on a shared object, may have left parameters in the collection.
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                // tp_parametro goes as Char, while the other key columns go as VarChar.
                acessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Char, this.tpParametro);
                acessoDados._ixvivexAddParametro("@vl_saldo", SqlDbType.Float, this.vlSaldo);
                acessoDados._ixvivexExecProcedure("dbo.pi_Parametros_patrimonial");
                if (DepoisDeInserir != null) DepoisDeInserir(acessoDados, this);
                // The log is written only after FinalizarTransacao returns, and DepoisDeInserir
                // runs before it, still inside the transaction.
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                // Callers get a new Exception with only the original message; the original type,
                // stack trace and inner exception are not passed on.
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }
        /// <summary>
        /// Runs a replace as one transaction. If keysExclusao has entries,
        /// pe_Parametros_patrimonial runs once with them first, and then each list item is
        /// inserted. AntesDeInserir and DepoisDeInserir are not raised here. If both inputs are
        /// empty, the transaction is opened and finalized with no commands.
        /// </summary>
        public void Inserir(List<ParametrosPatrimonial> ListParametrosPatrimonial, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                // An empty Hashtable skips the deletion step. A null one fails on .Count, and that
                // failure surfaces through the rewrapping catch.
                if (keysExclusao.Count > 0)
                {
                    acessoDados.Parametros.Clear();
                    foreach (var key in keysExclusao.Keys)
                    {
                        // Each entry becomes a parameter named "@" plus the key, with the value's
                        // ToString() and no explicit SqlDbType. For example, {nu_cnpj, dt_ano}
                        // sends @nu_cnpj and @dt_ano. A null value fails on ToString.
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    acessoDados._ixvivexExecProcedure("dbo.pe_Parametros_patrimonial");
                }

                for (int i = 0; i < ListParametrosPatrimonial.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    // The fields are assigned directly, without the setters. The items' own
                    // properties already trimmed their values, and once the loop ends this
                    // instance holds the last item's values.
                    this.nuCnpj = ListParametrosPatrimonial[i].NuCnpj;
                    this.dtAno = ListParametrosPatrimonial[i].DtAno;
                    this.sgUf = ListParametrosPatrimonial[i].SgUf;
                    this.cdFonterecurso = ListParametrosPatrimonial[i].CdFonterecurso;
                    this.tpParametro = ListParametrosPatrimonial[i].TpParametro;
                    this.vlSaldo = ListParametrosPatrimonial[i].VlSaldo;


                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    acessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                    acessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Char, this.tpParametro);
                    acessoDados._ixvivexAddParametro("@vl_saldo", SqlDbType.Float, this.vlSaldo);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Parametros_patrimonial");
                    // One log entry is written per item, inside the loop and before
                    // FinalizarTransacao.
                    GravarLogEvento(Evento.Inserir);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza Parametros_patrimonial
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this method opens no transaction and does not close the
                // connection. A new object comes from the parameterless constructor rather than
                // the Conexao.Padrao one.
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                acessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Char, this.tpParametro);
                acessoDados._ixvivexAddParametro("@vl_saldo", SqlDbType.Float, this.vlSaldo);
                // Sends all five key values plus the balance, so the key values decide which row
                // the pa procedure targets.
                acessoDados._ixvivexExecProcedure("dbo.pa_Parametros_patrimonial");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Exclui Parametros_patrimonial
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Like Atualizar, this runs without a transaction or a close, with the same
                // constructor choice.
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                acessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Char, this.tpParametro);
                // Only the five key values are sent; there is no @vl_saldo in a deletion.
                acessoDados._ixvivexExecProcedure("dbo.pe_Parametros_patrimonial");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Exclui Parametros_patrimonial
        /// </summary>
        public void Excluir(List<ParametrosPatrimonial> ListParametrosPatrimonial)
        {
            // Deletes each item's key under one transaction. The instance fields end up holding
            // the last item's keys, and VlSaldo keeps its previous value.
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListParametrosPatrimonial.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    this.nuCnpj = ListParametrosPatrimonial[i].NuCnpj;
                    this.dtAno = ListParametrosPatrimonial[i].DtAno;
                    this.sgUf = ListParametrosPatrimonial[i].SgUf;
                    this.cdFonterecurso = ListParametrosPatrimonial[i].CdFonterecurso;
                    this.tpParametro = ListParametrosPatrimonial[i].TpParametro;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    acessoDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                    acessoDados._ixvivexAddParametro("@tp_parametro", SqlDbType.Char, this.tpParametro);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Parametros_patrimonial");
                    // One log entry per deleted item, written before the transaction is finalized.
                    GravarLogEvento(Evento.Excluir);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Retorna se existe o Parametros_patrimonial pela chave
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // With an empty Hashtable, the method returns false without touching the database.
            bool retorno = false;

            if (keys.Count > 0)
            {
                // This method has no try/catch, so database errors reach the caller unwrapped,
                // unlike the other methods.
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (var key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The return value parameter is named without "@" and is read back under that same
                // name once the procedure has run.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Parametros_patrimonial_Existe");
                // The result is true only when the value's text is exactly "1". A return of 0, or
                // any other number such as 2, gives false.
                retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return retorno;
        }

        /// <summary>
        /// Retorna DataTable Parametros_patrimonial pela busca
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Every call uses its own new clsAcessoDados, so no parameters are left over from
                // the shared instance.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Sends only @busca to pc_Parametros_patrimonial.
                return acessoDados._ixvivexGetDataTable("dbo.pc_Parametros_patrimonial");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna DataTable Parametros_patrimonial pela busca
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                // This calls the same procedure as the single-argument Consultar, adding one
                // "@"+key parameter for each Hashtable entry after @busca. A null keys argument
                // fails and is rewrapped.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pc_Parametros_patrimonial");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna DataReader Parametros_patrimonial pela busca
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Nothing here closes the reader or its connection; the caller holds the returned
                // SqlDataReader.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Parametros_patrimonial");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna DataReader Parametros_patrimonial pela busca
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (var key in keys.Keys)
                {
                    // Same parameter building as the keyed Consultar, but a live reader is
                    // returned instead of a filled DataTable.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataReader("dbo.pc_Parametros_patrimonial");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna DataTable Parametros_patrimonial pela busca
        /// </summary>
        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                // Unlike Consultar, this sends no @busca, only the Hashtable entries. An empty
                // Hashtable calls the procedure with no parameters.
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (var key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Uses pd_ConsParametros_patrimonial, a different procedure from the pc_ lookups
                // above.
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsParametros_patrimonial");
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
    }
}
