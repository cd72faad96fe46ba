/*
 * Stores records keyed by nu_cnpj and dt_anoMes, each with two nullable float rates, through
 * stored procedures: pi_Rat_fap_sefip on insert, pa_Rat_fap_sefip on update, pe_Rat_fap_sefip on
 * delete, pc_Rat_fap_sefip for queries and pc_Rat_fap_sefip_Existe for existence checks. Instance
 * methods send the object's own fields as parameters. The list overloads copy each item into this
 * instance's fields before each call, so afterwards the object holds the last item processed.
 * Inserts and list operations share one transaction on a clsAcessoDados, taken from AcessoDados or
 * newly created, and close its connection when done.
 */
using System;

using _ixvivex.Dados;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class RatFapSefip
    {
        /// <summary>
        /// Database-style names of the two key columns, matching the properties marked with
        /// PrimaryKeyAttribute.
        /// </summary>
        private string[] keysName = new string[2] { "nu_cnpj", "dt_anoMes" };
        /// <summary>
        /// Optional data access object supplied by the caller; when it is null, each method creates
        /// its own clsAcessoDados. Inserir and the list methods close its connection in their
        /// finally blocks even when it was supplied here.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAnomes = null;
        private double? nuAliquotarat = null;
        private double? nuAliquotaratajustada = null;
        /// <summary>
        /// Handlers receive the same clsAcessoDados the insert uses, so any command they run falls
        /// inside the insert's transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, RatFapSefip r);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, RatFapSefip r);

        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }
        [PrimaryKeyAttribute()]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or empty input is stored as null and other text is trimmed: " 123 " becomes
                // "123". "   " is not empty, so it trims to "" rather than becoming null.
                nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        [PrimaryKeyAttribute()]
        public string DtAnomes
        {
            get
            {
                return dtAnomes;
            }
            set
            {
                dtAnomes = (string.IsNullOrEmpty(value) ? null : value.Trim());
            }
        }
        public double? NuAliquotarat
        {
            get
            {
                return nuAliquotarat;
            }
            set
            {
                nuAliquotarat = value;
            }
        }
        public double? NuAliquotaratajustada
        {
            get
            {
                return nuAliquotaratajustada;
            }
            set
            {
                nuAliquotaratajustada = value;
            }
        }



        /// <summary>
        /// Builds the audit entry from this instance, so it records whatever field values the
        /// object holds when it is called.
        /// </summary>
        private void GravarLogEvento( Evento evento)
        {
            Log info = new Log(this);
            info.Gravar(evento); ;
        }

        /// <summary>
        /// Inserts this record inside a transaction, raising AntesDeInserir before the procedure
        /// call and DepoisDeInserir after it. The log entry is written only once FinalizarTransacao
        /// has returned.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = acessoDados ?? new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Clearing here drops any parameters an AntesDeInserir handler left on the shared
                // object, so only the four fields below reach the procedure.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@nu_aliquotarat", SqlDbType.Float, nuAliquotarat);
                D._ixvivexAddParametro("@nu_aliquotaratajustada", SqlDbType.Float, nuAliquotaratajustada);
                D._ixvivexExecProcedure("dbo.pi_Rat_fap_sefip");
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Callers receive a new Exception that carries only the message, not the original
                // exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, including when the object came from AcessoDados.
                D.FecharConexao();
            }
        }
        public void Inserir(List<RatFapSefip> ListRatFapSefip, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados ?? new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                //[-----SE HOUVER KEYS PARA EXCLUSÃO-----]//
                if (keysExclusao.Count>0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@"+key, keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Rat_fap_sefip");
                }

                // Parameters are cleared for each item so that every procedure call gets exactly
                // that item's four values.
                for (int i = 0; i < ListRatFapSefip.Count; i++)
                {
                    D.Parametros.Clear();
                    // Copying into this instance is what lets GravarLogEvento describe the current
                    // item, since the log is built from this. Assigning fields directly bypasses
                    // the trimming in the setters.
                    this.nuCnpj = ListRatFapSefip[i].NuCnpj;
                    this.dtAnomes = ListRatFapSefip[i].DtAnomes;
                    this.nuAliquotarat = ListRatFapSefip[i].NuAliquotarat;
                    this.nuAliquotaratajustada = ListRatFapSefip[i].NuAliquotaratajustada;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexAddParametro("@nu_aliquotarat", SqlDbType.Float, nuAliquotarat);
                    D._ixvivexAddParametro("@nu_aliquotaratajustada", SqlDbType.Float, nuAliquotaratajustada);
                    D._ixvivexExecProcedure("dbo.pi_Rat_fap_sefip");
                    // One log entry per item, written before the transaction is finalized.
                    GravarLogEvento(Evento.Insert);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Sends all four fields to pa_Rat_fap_sefip; no transaction is opened and the connection
        /// is not closed here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@nu_aliquotarat", SqlDbType.Float, nuAliquotarat);
                D._ixvivexAddParametro("@nu_aliquotaratajustada", SqlDbType.Float, nuAliquotaratajustada);
                D._ixvivexExecProcedure("dbo.pa_Rat_fap_sefip");
                GravarLogEvento(Evento.Update);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes by the two key fields only; the rate fields are not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados ?? new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexExecProcedure("dbo.pe_Rat_fap_sefip");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each list item by its key pair inside one transaction and logs one delete per
        /// item. Afterwards this instance holds the last item's keys.
        /// </summary>
        public void Excluir(List<RatFapSefip> ListRatFapSefip)
        {
            clsAcessoDados D = acessoDados ?? new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListRatFapSefip.Count; i++)
                {
                    D.Parametros.Clear();
                    this.nuCnpj = ListRatFapSefip[i].NuCnpj;
                    this.dtAnomes = ListRatFapSefip[i].DtAnomes;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexExecProcedure("dbo.pe_Rat_fap_sefip");
                    GravarLogEvento(Evento.Delete);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        public static bool Existe(Hashtable keys)
        {
            bool r = false;
            if (keys.Count>0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@"+key, keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Rat_fap_sefip_Existe");
                // The procedure's result comes back through the ReturnValue parameter; only a
                // value whose text is "1" counts as existing.
                r = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);

            }
            return r;
        }
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Rat_fap_sefip");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same query with extra filters from keys, each named "@" plus the key and sent as the
        /// value's string form.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@"+key, keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Rat_fap_sefip");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Like Consultar, but returns a SqlDataReader for the caller to consume.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Rat_fap_sefip");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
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
                    D._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Rat_fap_sefip");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
