/*
 * Maps one row, keyed by sg_uf, tp_unidGestora and cd_baseLegal plus an optional limit value, onto
 * stored procedures named after Base_legal_limite. Instance methods insert, update and delete
 * using the key fields held on the object. Static methods check existence and run searches from a
 * search string and an optional Hashtable of extra named parameters. Writes use either the
 * caller-supplied AcessoDados or a fresh clsAcessoDados. The single-row insert and both list
 * methods run between IniciarTransacao and FinalizarTransacao and close the connection in finally.
 * Each successful write is followed by a Log entry built from this object.
 */
using _ixvivex.Dados;
using System;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Web;
using System.Collections;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    public class BaseLegalLimite
    {
        #region Events
        /// <summary>
        /// Both events receive the clsAcessoDados the insert is using, so a handler's own commands
        /// run on the same connection inside the open transaction. They are raised only by the
        /// parameterless Inserir, never by the list overload.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BaseLegalLimite b);
        public event BaseLegalLimite.AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BaseLegalLimite b);
        public event BaseLegalLimite.DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades
        string[] keysName = { "sg_uf", "tp_unidGestora", "cd_baseLegal" };

        /// <summary>
        /// When left null, each write method creates its own clsAcessoDados. When set, that
        /// instance is used instead, and the transactional methods close its connection in their
        /// finally block.
        /// </summary>
        clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        string sgUf = null;
        [PrimaryKey]
        public string SgUf
        {
            get { return sgUf; }
            // Null or empty input is stored as null and anything else is trimmed, so " SP "
            // becomes "SP". A blank string such as "  " is not empty, so it ends up as "" rather
            // than null.
            set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string tpUnidgestora = null;
        [PrimaryKey]
        public string TpUnidgestora
        {
            get { return tpUnidgestora; }
            set { tpUnidgestora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string cdBaselegal = null;
        [PrimaryKey]
        public string CdBaselegal
        {
            get { return cdBaselegal; }
            set { cdBaselegal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Nullable, so a missing limit reaches the procedure as null; unlike the string keys it
        /// gets no normalisation.
        /// </summary>
        double? vlLimite;
        public double? VlLimite
        {
            get { return vlLimite; }
            set { vlLimite = value; }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Log is given the whole instance, so the entry reflects whatever field values this object
        /// holds at the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Runs the before-handlers, then dbo.pi_Base_legal_limite with the current fields, then
        /// the after-handlers, all in one transaction. The log is written only after
        /// FinalizarTransacao returns.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                pD.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(pD, this);

                // Cleared after AntesDeInserir, so any parameters a handler left on the shared
                // object are not sent to the insert procedure.
                pD.Parametros.Clear();
                pD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                pD._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                pD._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                pD._ixvivexAddParametro("@vl_limite", SqlDbType.Float, vlLimite);
                pD._ixvivexExecProcedure("dbo.pi_Base_legal_limite");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(pD, this);
                // Finalised before logging, so if the log write fails the caller gets the
                // exception after the transaction has already been finalised.
                pD.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception carrying only the message, so callers cannot catch
                // by the original exception type.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, including when the connection came from the
                // caller through AcessoDados.
                pD.FecharConexao();
            }
        }

        public void Inserir(List<BaseLegalLimite> ListBaseLegalLimite, Hashtable keysExclusao)
        {
            clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                int i;
                pD.IniciarTransacao();

                // An empty Hashtable skips the delete step, so the list is only added to the rows
                // already stored.
                if (keysExclusao.Count > 0)
                {
                    foreach (object attr in keysExclusao.Keys)
                    {
                        pD._ixvivexAddParametro("@" + attr.ToString(), keysExclusao[attr].ToString());
                    }
                    pD._ixvivexExecProcedure("dbo.pe_Base_legal_limite");
                }

                for (i = 0; i < ListBaseLegalLimite.Count; i++)
                {
                    pD.Parametros.Clear();
                    // Each item's values are copied into this instance, so the parameters and the
                    // log entry both use them. After the loop the object holds the last item's
                    // values, or its old values if the list was empty.
                    this.sgUf = ListBaseLegalLimite[i].SgUf;
                    this.tpUnidgestora = ListBaseLegalLimite[i].TpUnidgestora;
                    this.cdBaselegal = ListBaseLegalLimite[i].CdBaselegal;
                    this.vlLimite = ListBaseLegalLimite[i].VlLimite;

                    pD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    pD._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                    pD._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                    pD._ixvivexAddParametro("@vl_limite", SqlDbType.Float, vlLimite);
                    pD._ixvivexExecProcedure("dbo.pi_Base_legal_limite");
                    // Logged once per row inside the transaction, before FinalizarTransacao,
                    // unlike the single-row Inserir, which logs after it.
                    GravarLogEvento(Evento.Inclusão);

                }
                pD.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                pD.FecharConexao();
            }
        }

        /// <summary>
        /// Sends the current keys and limit to dbo.pa_Base_legal_limite without a transaction or an
        /// explicit connection close, then logs an Alteração.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                pD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                pD._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                pD._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                pD._ixvivexAddParametro("@vl_limite", SqlDbType.Float, vlLimite);
                pD._ixvivexExecProcedure("dbo.pa_Base_legal_limite");
                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes by the three key fields alone through dbo.pe_Base_legal_limite. The bulk
        /// exclusion in Inserir(List, Hashtable) uses the same procedure.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                pD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                pD._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                pD._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                pD._ixvivexExecProcedure("dbo.pe_Base_legal_limite");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each item's key in turn inside one transaction and logs after each row. On an
        /// empty list only the transaction is opened and finalised.
        /// </summary>
        public void Excluir(List<BaseLegalLimite> ListBaseLegalLimite)
        {
            clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                int i;
                pD.IniciarTransacao();

                for (i = 0; i < ListBaseLegalLimite.Count; i++)
                {
                    pD.Parametros.Clear();
                    this.sgUf = ListBaseLegalLimite[i].SgUf;
                    this.tpUnidgestora = ListBaseLegalLimite[i].TpUnidgestora;
                    this.cdBaselegal = ListBaseLegalLimite[i].CdBaselegal;

                    pD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    pD._ixvivexAddParametro("@tp_unidgestora", SqlDbType.VarChar, tpUnidgestora);
                    pD._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
                    pD._ixvivexExecProcedure("dbo.pe_Base_legal_limite");
                    GravarLogEvento(Evento.Exclusão);

                }
                pD.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                pD.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise each entry
        /// becomes an @-prefixed parameter, and the procedure's return value decides the result: a
        /// return of 1 gives true, 0 gives false.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados pD = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    pD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                pD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                pD._ixvivexExecProcedure("dbo.pc_Base_legal_limite_Existe");
                retorno = pD.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return pD._ixvivexGetDataTable("dbo.pc_Base_legal_limite");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    pD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return pD._ixvivexGetDataTable("dbo.pc_Base_legal_limite");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        /// <summary>
        /// The reader is handed back without being closed here, so closing it is left to the
        /// caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return pD._ixvivexGetDataReader("dbo.pc_Base_legal_limite");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    pD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return pD._ixvivexGetDataReader("dbo.pc_Base_legal_limite");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        public static DataTable ConsultarCompleto(string busca)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return pD._ixvivexGetDataTable("dbo.pd_Base_legal_limite");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Like Existe, but the return value is parsed as a number instead of being compared with
        /// "1": a return of 3 yields 3.0. An empty keys table yields 0 with no database call.
        /// </summary>
        public static double ExisteCompleto(Hashtable keys)
        {
            double retorno = 0;
            if (keys.Count > 0)
            {
                clsAcessoDados pD = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    pD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                pD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                pD._ixvivexExecProcedure("dbo.pd_Base_legal_limite_Existe");
                retorno = double.Parse(pD.Parametros["ReturnValue"].Value.ToString());
            }
            return retorno;
        }
        #endregion
    }
}
