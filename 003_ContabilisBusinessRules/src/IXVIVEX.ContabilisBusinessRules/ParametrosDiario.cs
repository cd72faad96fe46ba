/*
 * Stores and reads one settings row per nu_cnpj through stored procedures: pi_Parametros_diario
 * inserts, pa_ updates, pe_ deletes, and pc_ queries. The row holds two binary blobs sent as
 * VarBinary, a certificate and a logo, plus text fields, a nullable edition number and a CPF list.
 * An instance carries one row. The write methods build parameters from its fields on either the
 * injected AcessoDados or a new clsAcessoDados, and the batch methods copy each list item into the
 * instance's fields before sending it. GetPublicadores is the one instance read, and it looks up
 * by the instance's NuCnpj.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ionic.Zip;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Web;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ParametrosDiario
    {
        /// <summary>
        /// Names the key column, the same nu_cnpj that NuCnpj, Excluir and the batch delete use.
        /// </summary>
        private string[] keysName = { "nu_cnpj" };
        /// <summary>
        /// Handlers get the insert's own clsAcessoDados, so their commands share its open
        /// transaction. Only the single-row Inserir raises these events.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosDiario p);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosDiario p);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        /// <summary>
        /// The setter keeps the caller's array reference, not a copy, so later changes to that
        /// array show up in the next write.
        /// </summary>
        private byte[] imCertificado;

        public byte[] ImCertificado
        {
            get { return imCertificado; }
            set { imCertificado = value;}
        }
        /// <summary>
        /// Trimmed, and null or "" stored as null. A string of only spaces becomes "", not null.
        /// The value goes to the database as VarChar alongside the certificate bytes.
        /// </summary>
        private string dsSenhacertificado = null;
        public string DsSenhacertificado
        {
            get { return dsSenhacertificado; }
            set { dsSenhacertificado = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dsLeiautorizativa = null;
        public string DsLeiautorizativa
        {
            get { return dsLeiautorizativa; }
            set { dsLeiautorizativa = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Same normalisation as the other strings, for example " 12 " becomes "12". Excluir,
        /// GetPublicadores and the insert all identify the row by this value.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private byte[] imLogomarca;

        public byte[] ImLogomarca
        {
            get { return imLogomarca; }
            set { imLogomarca = value;}
        }
        /// <summary>
        /// Nullable, so a row can be written without an edition number; the value is passed as
        /// given with SqlDbType.Int.
        /// </summary>
        private int? nuUltimaedicao;

        public int? NuUltimaedicao
        {
            get { return nuUltimaedicao; }
            set { nuUltimaedicao = value;}
        }
        private string nuCpfpublicadores = null;
        public string NuCpfpublicadores
        {
            get { return nuCpfpublicadores; }
            set { nuCpfpublicadores = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Runs AntesDeInserir, the insert and DepoisDeInserir inside one transaction, logs
        /// Inclusao only after it is finalised, and calls FecharConexao in finally whether D was
        /// supplied or created.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.AbreFecha);
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Clearing after AntesDeInserir discards any parameters its handler left on D, so
                // only the seven fields below reach pi_Parametros_diario.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@im_certificado", System.Data.SqlDbType.VarBinary, imCertificado);
                D._ixvivexAddParametro("@ds_senhacertificado", System.Data.SqlDbType.VarChar, dsSenhacertificado);
                D._ixvivexAddParametro("@ds_leiautorizativa", System.Data.SqlDbType.VarChar, dsLeiautorizativa);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@im_logomarca", System.Data.SqlDbType.VarBinary, imLogomarca);
                D._ixvivexAddParametro("@nu_ultimaedicao", System.Data.SqlDbType.Int, nuUltimaedicao);
                D._ixvivexAddParametro("@nu_cpfpublicadores", System.Data.SqlDbType.VarChar, nuCpfpublicadores);
                D._ixvivexExecProcedure("dbo.pi_Parametros_diario");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                D.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Rethrows with the message text only; the original exception type is lost to
                // callers.
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        public void Inserir(List<ParametrosDiario> ListParametrosDiario, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.AbreFecha);
            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    D._ixvivexExecProcedure("dbo.pe_Parametros_diario");
                }

                for (int i = 0; i < ListParametrosDiario.Count; i++)
                {
                    // Clearing each pass keeps the delete keys and the previous item's values off
                    // this item's insert. The copies below overwrite this instance's fields,
                    // leaving it holding the last item.
                    D.Parametros.Clear();
                    imCertificado = ListParametrosDiario[i].ImCertificado;
                    dsSenhacertificado = ListParametrosDiario[i].DsSenhacertificado;
                    dsLeiautorizativa = ListParametrosDiario[i].DsLeiautorizativa;
                    nuCnpj = ListParametrosDiario[i].NuCnpj;
                    imLogomarca = ListParametrosDiario[i].ImLogomarca;
                    nuUltimaedicao = ListParametrosDiario[i].NuUltimaedicao;
                    nuCpfpublicadores = ListParametrosDiario[i].NuCpfpublicadores;
                    D._ixvivexAddParametro("@im_certificado", System.Data.SqlDbType.VarBinary, imCertificado);
                    D._ixvivexAddParametro("@ds_senhacertificado", System.Data.SqlDbType.VarChar, dsSenhacertificado);
                    D._ixvivexAddParametro("@ds_leiautorizativa", System.Data.SqlDbType.VarChar, dsLeiautorizativa);
                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@im_logomarca", System.Data.SqlDbType.VarBinary, imLogomarca);
                    D._ixvivexAddParametro("@nu_ultimaedicao", System.Data.SqlDbType.Int, nuUltimaedicao);
                    D._ixvivexAddParametro("@nu_cpfpublicadores", System.Data.SqlDbType.VarChar, nuCpfpublicadores);
                    D._ixvivexExecProcedure("dbo.pi_Parametros_diario");

                    // Logged per item before FinalizarTransacao, with the fields set to that
                    // item's values.
                    GravarLogEvento(Evento.Inclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all seven fields to pa_Parametros_diario and logs Alteracao, with no transaction
        /// and no clearing of D.Parametros beforehand.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@im_certificado", System.Data.SqlDbType.VarBinary, imCertificado);
                D._ixvivexAddParametro("@ds_senhacertificado", System.Data.SqlDbType.VarChar, dsSenhacertificado);
                D._ixvivexAddParametro("@ds_leiautorizativa", System.Data.SqlDbType.VarChar, dsLeiautorizativa);
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@im_logomarca", System.Data.SqlDbType.VarBinary, imLogomarca);
                D._ixvivexAddParametro("@nu_ultimaedicao", System.Data.SqlDbType.Int, nuUltimaedicao);
                D._ixvivexAddParametro("@nu_cpfpublicadores", System.Data.SqlDbType.VarChar, nuCpfpublicadores);
                D._ixvivexExecProcedure("dbo.pa_Parametros_diario");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes only by the current NuCnpj; the other fields are not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                D._ixvivexExecProcedure("dbo.pe_Parametros_diario");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its NuCnpj inside one transaction, writing that key into this
        /// instance's nuCnpj on each pass.
        /// </summary>
        public void Excluir(List<ParametrosDiario> ListParametrosDiario)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.AbreFecha);
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListParametrosDiario.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListParametrosDiario[i].NuCnpj;
                    D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                    D._ixvivexExecProcedure("dbo.pe_Parametros_diario");
                    GravarLogEvento(Evento.Exclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// With an empty hashtable it returns false and makes no database call. Otherwise the
        /// return value of pc_Parametros_diario_Existe decides the result.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool result = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Parametros_diario_Existe");
                // True only when the return value's text is exactly "1".
                result = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return result;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Parametros_diario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Parametros_diario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Parametros_diario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataReader("dbo.pc_Parametros_diario");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up rows by this instance's NuCnpj, so set it first. It always creates a new
        /// clsAcessoDados rather than using AcessoDados.
        /// </summary>
        public DataTable GetPublicadores()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
                return D._ixvivexGetDataTable("dbo.pd_DiarioOficial_ObterPublicadores");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
