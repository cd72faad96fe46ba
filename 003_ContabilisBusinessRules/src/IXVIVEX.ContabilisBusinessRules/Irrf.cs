/*
 * Maps a row of the irrf table, keyed by a percentage and a year-month string, to an object and
 * persists it through clsAcessoDados with pi_Irrf, pa_Irrf and pe_Irrf. Reads go through pc_Irrf,
 * pc_Irrf_Existe and pd_ConsIrrf. Each instance write sends the object's fields as typed
 * parameters and then records a Log built from the object for each row sent. Batch overloads reuse
 * this instance as a carrier, copying each list item into its fields before the procedure call and
 * the log. Static helpers open their own clsAcessoDados per call, and one of them returns a single
 * decimal from pd_ConsValorDescontoDependente.
 */
using System;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Tabela: [dbo].[irrf] - PrimaryKey: [nu_percIrrf]; [dt_anoMes]; 
    /// </summary>
    public class Irrf
    {
        private string[] keysName = new string[] { "nu_percIrrf", "dt_anoMes" };
        /// <summary>
        /// Optional injected data access; when it is null, each method creates its own. Inserir and
        /// the batch methods call FecharConexao on whichever one they used.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;

        /// <summary>
        /// Part of the primary key although held as a double; Excluir identifies a row by this
        /// value, sent as SqlDbType.Float, together with dtAnomes.
        /// </summary>
        private double nuPercirrf;
        private String dtAnomes = null;
        private Nullable<double> vlFaixainicial;
        private Nullable<double> vlFaixafinal;
        private Nullable<double> vlDeducao;
        private Nullable<double> vlDeducaodependente;

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public double NuPercirrf
        {
            get { return nuPercirrf; }
            set { nuPercirrf = value; }
        }
        [_ixvivex.Dados.PrimaryKeyAttribute()]
        public String DtAnomes
        {
            get { return dtAnomes; }
            // Leading and trailing spaces never reach the @dt_anomes parameter. A string of only
            // spaces trims to "", not null.
            set { dtAnomes = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        public Nullable<double> VlFaixainicial
        {
            get { return vlFaixainicial; }
            set { vlFaixainicial = value; }
        }
        public Nullable<double> VlFaixafinal
        {
            get { return vlFaixafinal; }
            set { vlFaixafinal = value; }
        }
        public Nullable<double> VlDeducao
        {
            get { return vlDeducao; }
            set { vlDeducao = value; }
        }
        public Nullable<double> VlDeducaodependente
        {
            get { return vlDeducaodependente; }
            set { vlDeducaodependente = value; }
        }


        /// <summary>
        /// Raised by Inserir() with the transaction already open and the same clsAcessoDados,
        /// before the parameters are cleared and the row is sent.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Irrf i);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after pi_Irrf returns but before FinalizarTransacao, so a handler can add work to
        /// the same transaction or make the method fail by throwing.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Irrf i);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            _ixvivex.Dados.clsAcessoDados ac = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao));
            
            try
            {
                ac.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(ac, this);
            
                // The handler may have added parameters to ac; clearing here keeps only the six
                // added below.
                ac.Parametros.Clear();
                
                ac._ixvivexAddParametro("@nu_percirrf", SqlDbType.Float, this.nuPercirrf);
                ac._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                ac._ixvivexAddParametro("@vl_faixainicial", SqlDbType.Float, this.vlFaixainicial);
                ac._ixvivexAddParametro("@vl_faixafinal", SqlDbType.Float, this.vlFaixafinal);
                ac._ixvivexAddParametro("@vl_deducao", SqlDbType.Float, this.vlDeducao);
                ac._ixvivexAddParametro("@vl_deducaodependente", SqlDbType.Float, this.vlDeducaodependente);

                ac._ixvivexExecProcedure("dbo.pi_Irrf");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(ac, this);

                ac.FinalizarTransacao();

                // Logged after FinalizarTransacao, so an error while writing the log surfaces as
                // an exception after the row has been finalised.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Wraps only the message text, so callers catching a specific type such as
                // SqlException will not see it.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including on an injected AcessoDados.
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes by keysExclusao and then inserts every list item, all inside one
        /// transaction, without raising the insert events. A null keysExclusao or list throws, and
        /// the error is rethrown as a plain Exception.
        /// </summary>
        public void Inserir(List<Irrf> ListIrrf, Hashtable keysExclusao)
        {
            clsAcessoDados ac = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                ac.IniciarTransacao();

                // With an empty Hashtable pe_Irrf is skipped. Otherwise every entry becomes "@"
                // plus its key, with its value as a string; for example, key dt_anomes with value
                // X gives @dt_anomes = X.ToString().
                if (keysExclusao.Count > 0)
                {
                    foreach (object k in keysExclusao.Keys)
                        ac._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());

                    ac._ixvivexExecProcedure("dbo.pe_Irrf");
                }


                for (int i = 0; i < ListIrrf.Count; i++)
                {
                    // Removes the exclusion parameters on the first pass and the previous item's
                    // six on later passes.
                    ac.Parametros.Clear();
                    // Copied onto this instance so both the parameters and the Log built from this
                    // reflect the current item; the instance keeps the last item's values
                    // afterwards.
                    nuPercirrf = ListIrrf[i].NuPercirrf;
                    dtAnomes = ListIrrf[i].DtAnomes;
                    vlFaixainicial = ListIrrf[i].VlFaixainicial;
                    vlFaixafinal = ListIrrf[i].VlFaixafinal;
                    vlDeducao = ListIrrf[i].VlDeducao;
                    vlDeducaodependente = ListIrrf[i].VlDeducaodependente;
                    ac._ixvivexAddParametro("@nu_percirrf", SqlDbType.Float, this.nuPercirrf);
                    ac._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                    ac._ixvivexAddParametro("@vl_faixainicial", SqlDbType.Float, this.vlFaixainicial);
                    ac._ixvivexAddParametro("@vl_faixafinal", SqlDbType.Float, this.vlFaixafinal);
                    ac._ixvivexAddParametro("@vl_deducao", SqlDbType.Float, this.vlDeducao);
                    ac._ixvivexAddParametro("@vl_deducaodependente", SqlDbType.Float, this.vlDeducaodependente);

                    ac._ixvivexExecProcedure("dbo.pi_Irrf");
                    GravarLogEvento(Evento.Inserir);
                }

                ac.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all six fields to pa_Irrf without starting a transaction or calling FecharConexao.
        /// The fallback clsAcessoDados uses the parameterless constructor.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());

                ac._ixvivexAddParametro("@nu_percirrf", SqlDbType.Float, this.nuPercirrf);
                ac._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                ac._ixvivexAddParametro("@vl_faixainicial", SqlDbType.Float, this.vlFaixainicial);
                ac._ixvivexAddParametro("@vl_faixafinal", SqlDbType.Float, this.vlFaixafinal);
                ac._ixvivexAddParametro("@vl_deducao", SqlDbType.Float, this.vlDeducao);
                ac._ixvivexAddParametro("@vl_deducaodependente", SqlDbType.Float, this.vlDeducaodependente);
                ac._ixvivexExecProcedure("dbo.pa_Irrf");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends just the two key fields to pe_Irrf, then logs an Excluir event built from this
        /// object.
        /// </summary>
        public void Excluir()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = (acessoDados != null ? acessoDados : new _ixvivex.Dados.clsAcessoDados());

                ac._ixvivexAddParametro("@nu_percirrf", SqlDbType.Float, this.nuPercirrf);
                ac._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                ac._ixvivexExecProcedure("dbo.pe_Irrf");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir(List<Irrf> ListIrrf)
        {
            clsAcessoDados ac = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));

            try
            {
                ac.IniciarTransacao();

                for (int i = 0; i < ListIrrf.Count; i++)
                {
                    ac.Parametros.Clear();
                    // Only the key fields are copied, so the four value fields of this instance
                    // stay as they were and go into each log entry unchanged.
                    nuPercirrf = ListIrrf[i].NuPercirrf;
                    dtAnomes = ListIrrf[i].DtAnomes;

                    ac._ixvivexAddParametro("@nu_percirrf", SqlDbType.Float, this.nuPercirrf);
                    ac._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);

                    ac._ixvivexExecProcedure("dbo.pe_Irrf");
                    GravarLogEvento(Evento.Excluir);
                }

                ac.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                ac.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false at once for an empty Hashtable. Otherwise runs pc_Irrf_Existe with one
        /// string parameter per entry plus a Bit return value, and yields true only when that value
        /// converts to the text "1". With no try/catch, errors propagate as thrown.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados ac = new clsAcessoDados();

                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                ac._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                ac._ixvivexExecProcedure("dbo.pc_Irrf_Existe");
                existe = (ac.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        public static DataTable Consultar(String busca)
        {
            DataTable retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                retorno = ac._ixvivexGetDataTable("dbo.pc_Irrf");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(String busca, Hashtable keys)
        {
            DataTable retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                retorno = ac._ixvivexGetDataTable("dbo.pc_Irrf");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The SqlDataReader is returned still tied to ac, which is never closed here, so the
        /// caller is responsible for closing the reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            SqlDataReader retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                retorno = ac._ixvivexGetDataReader("dbo.pc_Irrf");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            SqlDataReader retorno = null;

            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            
                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                retorno = ac._ixvivexGetDataReader("dbo.pc_Irrf");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs pd_ConsValorDescontoDependente with no parameters and converts its single result to
        /// decimal by ToString followed by Decimal.Parse, both under the current culture, so a
        /// value of 1234.5 prints and parses back as the same number. A null result fails at
        /// ToString, and text that does not parse fails at Parse; both come back as a plain
        /// Exception with the original message.
        /// </summary>
        public static decimal ObterUltimoValorDescontoDependente()
        {
            decimal retorno;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();
                retorno = Decimal.Parse(ac._ixvivexGetUnicoRegistro("dbo.pd_ConsValorDescontoDependente").ToString());
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same filters as Consultar(busca, keys), but the rows come from pd_ConsIrrf.
        /// </summary>
        public static DataTable ConsultarCompleto(String busca, Hashtable keys)
        {
            DataTable retorno = null;
            try
            {
                _ixvivex.Dados.clsAcessoDados ac = new _ixvivex.Dados.clsAcessoDados();

                ac._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object k in keys.Keys)
                    ac._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());

                retorno = ac._ixvivexGetDataTable("dbo.pd_ConsIrrf");

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
