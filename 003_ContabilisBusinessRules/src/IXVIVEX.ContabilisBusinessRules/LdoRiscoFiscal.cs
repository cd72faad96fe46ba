/*
 * Saves and reads fiscal-risk rows of the LDO annex through stored procedures. Inserir and
 * Atualizar send the data columns built by AdicionarCampos plus @sq_riscofiscal. Inserir declares
 * that parameter as an output and copies the returned value into SqRiscofiscal, so later Atualizar
 * and Excluir calls can address the row. Each write then records an audit event through Log, and
 * the static Consultar runs the query procedure with a search text and extra named filters.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Anexo de riscos fiscais da LDO (tela Risco Fiscal, frmCadLDORiscoFiscal): cada risco (1 passivos contingentes,
    /// 2 demais riscos fiscais) com o seu valor e a providência a tomar, no padrão de LdoEvolucaoPatrimonio.
    /// </summary>
    public class LdoRiscoFiscal
    {
        /// <summary>
        /// Database column names of the two key parts, in the same order as the [PrimaryKey]
        /// properties SqRiscofiscal and NuCnpj.
        /// </summary>
        private string[] keysName = { "sq_riscoFiscal", "nu_cnpj" };

        /// <summary>
        /// Null by default, and then each write method creates its own clsAcessoDados; setting it
        /// makes the procedures run on an access object the caller already holds.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Null until Inserir reads the number returned by the insert procedure; Atualizar and
        /// Excluir send it as the row identifier, so it must be set before either is called.
        /// </summary>
        private int? sqRiscofiscal;
        [PrimaryKey]
        public int? SqRiscofiscal
        {
            get { return sqRiscofiscal; }
            set { sqRiscofiscal = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty input is stored as null and anything else is trimmed, so "  123 "
            // becomes "123". A blank "   " becomes an empty string rather than null, because the
            // emptiness check runs before Trim.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoldo = null;
        public string DtAnoldo
        {
            get { return dtAnoldo; }
            set { dtAnoldo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Not nullable, so a risk type that was never set reaches the procedures as 0.
        /// </summary>
        private int tpRisco;
        public int TpRisco
        {
            get { return tpRisco; }
            set { tpRisco = value; }
        }

        private string dsRisco = null;
        public string DsRisco
        {
            get { return dsRisco; }
            set { dsRisco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Nullable<double> vlRisco;
        public Nullable<double> VlRisco
        {
            get { return vlRisco; }
            set { vlRisco = value; }
        }

        private string dsProvidencia = null;
        public string DsProvidencia
        {
            get { return dsProvidencia; }
            set { dsProvidencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Nullable<double> vlProvidencia;
        public Nullable<double> VlProvidencia
        {
            get { return vlProvidencia; }
            set { vlProvidencia = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Passes this instance to Log; it is called only after the procedure call returned, so
            // a failed write leaves no audit entry.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        private void AdicionarCampos(clsAcessoDados objAcessoDados)
        {
            objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            objAcessoDados._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
            objAcessoDados._ixvivexAddParametro("@tp_risco", SqlDbType.SmallInt, this.tpRisco);
            objAcessoDados._ixvivexAddParametro("@ds_risco", SqlDbType.VarChar, this.dsRisco);
            objAcessoDados._ixvivexAddParametro("@vl_risco", SqlDbType.Float, this.vlRisco);
            objAcessoDados._ixvivexAddParametro("@ds_providencia", SqlDbType.VarChar, this.dsProvidencia);
            objAcessoDados._ixvivexAddParametro("@vl_providencia", SqlDbType.Float, this.vlProvidencia);
        }

        public void Inserir()
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
            try
            {
                objAcessoDados._ixvivexAddParametro("@sq_riscofiscal", SqlDbType.Int, ParameterDirection.Output);
                AdicionarCampos(objAcessoDados);
                objAcessoDados._ixvivexExecProcedure("dbo.pi_Ldo_risco_fiscal");
                // Convert.ToInt32 turns the output value into the key; a DBNull output would throw
                // InvalidCastException, which the catch turns into a plain Exception.
                this.sqRiscofiscal = Convert.ToInt32(objAcessoDados.Parametros["@sq_riscofiscal"].Value);
                this.GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception err)
            {
                // Failures reach the caller as a plain Exception that carries only the original
                // message, so callers cannot catch them by exception type.
                throw new Exception(err.Message);
            }
        }

        public void Atualizar()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
                objAcessoDados._ixvivexAddParametro("@sq_riscofiscal", SqlDbType.Int, this.sqRiscofiscal);
                AdicionarCampos(objAcessoDados);
                objAcessoDados._ixvivexExecProcedure("dbo.pa_Ldo_risco_fiscal");
                this.GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : this.acessoDados;
                // Deletion identifies the row by both key parts, sq_riscofiscal and nu_cnpj, and
                // sends no data columns.
                objAcessoDados._ixvivexAddParametro("@sq_riscofiscal", SqlDbType.Int, this.sqRiscofiscal);
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                objAcessoDados._ixvivexExecProcedure("dbo.pe_Ldo_risco_fiscal");
                this.GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Ldo_risco_fiscal");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
    }
}
