/*
 * Holds one insurer record, keyed by NuCnpj and NuCnpjseguradora, and sends it to the database
 * through stored procedures run on a clsAcessoDados object. The single-record Inserir raises
 * AntesDeInserir and DepoisDeInserir inside its transaction. The list overloads of Inserir and
 * Excluir instead make one procedure call per item in a single transaction, copying each item's
 * fields into this instance first, so the instance ends up holding the last item's values.
 * Atualizar and the single Excluir each make one call without a transaction, and the static Existe
 * and Consultar methods query with a fresh data-access object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Seguradora
    {
        /// <summary>
        /// Raised only by the single-record Inserir, after the transaction starts, with the
        /// data-access object that the insert itself uses.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Seguradora s);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised only by the single-record Inserir, after dbo.pi_Seguradora runs and before
        /// FinalizarTransacao.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Seguradora s);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = { "nu_cnpj", "nu_cnpjSeguradora" };
        /// <summary>
        /// When null, each method creates its own data-access object; the transactional methods
        /// close whichever object they used in their finally block.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        private string nuCnpjseguradora = null;
        private string nmSeguradora = null;
        private string nuTelefone = null;
        private string nuFax = null;
        private string dsEmail = null;
        private DateTime? dtDesativacao = null;


        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Every string setter here stores null for empty input and trims the rest: "" gives
            // null and " ab " gives "ab".
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string NuCnpjseguradora
        {
            get { return nuCnpjseguradora; }
            set { nuCnpjseguradora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NmSeguradora
        {
            get { return nmSeguradora; }
            set { nmSeguradora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string NuFax
        {
            get { return nuFax; }
            set { nuFax = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// Passes this instance to Dominus.Log, so the entry sees whatever field values the
        /// instance holds at the moment of the call.
        /// </summary>
        private void GravarLogEvento(Dominus.Evento evento)
        {
            Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Opens on Conexao.Padrao when no object was set, and wraps both events and the procedure
        /// call in one transaction.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                objAcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(objAcessoDados, this);
                }

                // Cleared because AntesDeInserir handlers share this object and may have added
                // parameters of their own.
                objAcessoDados.Parametros.Clear();
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
                objAcessoDados._ixvivexAddParametro("@nm_seguradora", SqlDbType.VarChar, nmSeguradora);
                objAcessoDados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                objAcessoDados._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                objAcessoDados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                objAcessoDados._ixvivexExecProcedure("dbo.pi_Seguradora");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(objAcessoDados, this);
                }

                objAcessoDados.FinalizarTransacao();
                // Logged after FinalizarTransacao, so a failure before that point writes no
                // Inclusao entry.
                GravarLogEvento(Dominus.Evento.Inclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        
        /// <summary>
        /// Runs dbo.pe_Seguradora once with keysExclusao as its parameters when that table has
        /// entries, then runs dbo.pi_Seguradora for each list item, all in one transaction and
        /// without raising events. An empty list sends no insert, and a null hashtable or list
        /// throws before FinalizarTransacao.
        /// </summary>
        public void Inserir(List<Seguradora> ListSeguradora, Hashtable keysExclusao)
        {
            clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                objAcessoDados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {

                    // Each entry becomes a text parameter named "@" + key; the loop below clears
                    // these parameters before the first insert.
                    foreach (object key in keysExclusao.Keys)
                        objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Seguradora");
                }

                for (int i = 0; i < ListSeguradora.Count; i++)
                {
                    objAcessoDados.Parametros.Clear();
                    // Values go straight into the fields, so the instance handed to
                    // GravarLogEvento holds the current item; after the loop it still holds the
                    // last item's values.
                    this.nuCnpj = ListSeguradora[i].NuCnpj;
                    this.nuCnpjseguradora = ListSeguradora[i].NuCnpjseguradora;
                    this.nmSeguradora = ListSeguradora[i].NmSeguradora;
                    this.nuTelefone = ListSeguradora[i].NuTelefone;
                    this.nuFax = ListSeguradora[i].NuFax;
                    this.dsEmail = ListSeguradora[i].DsEmail;
                    this.dtDesativacao = ListSeguradora[i].DtDesativacao;
                    objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    objAcessoDados._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
                    objAcessoDados._ixvivexAddParametro("@nm_seguradora", SqlDbType.VarChar, nmSeguradora);
                    objAcessoDados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                    objAcessoDados._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                    objAcessoDados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                    objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    objAcessoDados._ixvivexExecProcedure("dbo.pi_Seguradora");

                    
                    // One Inclusao entry per item, written inside the loop before
                    // FinalizarTransacao runs.
                    GravarLogEvento(Dominus.Evento.Inclusao);
                }

                // Reached only after every item was sent; with an empty list and an empty
                // hashtable, the transaction opens and finalizes with no procedure call.
                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field in a single call, with NuCnpj and NuCnpjseguradora identifying the
        /// record; no transaction is opened and no event is raised.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
                objAcessoDados._ixvivexAddParametro("@nm_seguradora", SqlDbType.VarChar, nmSeguradora);
                objAcessoDados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                objAcessoDados._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, nuFax);
                objAcessoDados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                objAcessoDados._ixvivexExecProcedure("dbo.pa_Seguradora");
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the two key values to dbo.pe_Seguradora, on the set object or on a
        /// default-constructed one.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
                objAcessoDados._ixvivexExecProcedure("dbo.pe_Seguradora");
                GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same per-item pattern as the list Inserir, but uses dbo.pe_Seguradora and
        /// only the two key fields, inside one transaction.
        /// </summary>
        public void Excluir(List<Seguradora> ListSeguradora)
        {
            clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                objAcessoDados.IniciarTransacao();

                for (int i = 0; i < ListSeguradora.Count; i++)
                {
                    objAcessoDados.Parametros.Clear();
                    // Only the key fields are copied, so the other fields of this instance keep
                    // their earlier values when each Exclusao entry is logged.
                    this.nuCnpj = ListSeguradora[i].NuCnpj;
                    this.nuCnpjseguradora = ListSeguradora[i].NuCnpjseguradora;
                    objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    objAcessoDados._ixvivexAddParametro("@nu_cnpjseguradora", SqlDbType.VarChar, nuCnpjseguradora);
                    
                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Seguradora");
                    GravarLogEvento(Dominus.Evento.Exclusao);
                }

                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// An empty hashtable returns false without a database call, and a null value throws on
        /// ToString. Otherwise each entry is sent as a text parameter named "@" + key, and the
        /// result is true only when the Int return value reads "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Int, ParameterDirection.ReturnValue);
                objAcessoDados._ixvivexExecProcedure("dbo.pc_Seguradora_Existe");
                retorno = (objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        /// <summary>
        /// Always uses a new default clsAcessoDados, whatever AcessoDados an instance holds.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Seguradora");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Seguradora");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Hands back the open SqlDataReader, so the caller should close or dispose it once done.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Seguradora");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same filter building as the Consultar overload that takes keys, but returns a reader
        /// that the caller must close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Seguradora");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
