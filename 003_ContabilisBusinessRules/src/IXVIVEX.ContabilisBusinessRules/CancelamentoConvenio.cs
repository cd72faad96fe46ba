/*
 * Maps one convênio-cancellation record, keyed by CNPJ, year, type, state and sequence number,
 * onto stored procedures for insert, update, delete, existence check and search. Instance methods
 * bind the private fields as named parameters on a clsAcessoDados and run one procedure. The list
 * overloads first copy each element into this instance's fields, so afterwards the instance holds
 * the last element's values. The data-access object is either the one assigned through AcessoDados
 * or a new one built per call; Inserir and the list methods wrap their work between
 * IniciarTransacao and FinalizarTransacao and call FecharConexao in a finally block. The static
 * query methods always build their own data-access object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class CancelamentoConvenio
    {
        /// <summary>
        /// Handler signature for the hooks fired by the single-record Inserir. The handler receives
        /// the same data-access object used for the insert, so work it does through that object
        /// runs between the same IniciarTransacao and FinalizarTransacao calls.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, CancelamentoConvenio c);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, CancelamentoConvenio c);
        /// <summary>
        /// Raised only by the parameterless Inserir, not by the list overload. AntesDeInserir fires
        /// before the parameter list is cleared, so parameters a handler adds there are discarded.
        /// DepoisDeInserir fires after pi_Cancelamento_convenio runs and before FinalizarTransacao.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir = null;
        public event DepoisDeInserirEventHandler DepoisDeInserir = null;

        private string[] keysName = { "nu_cnpj", "dt_ano", "tp_convenio", "sg_uf", "sq_convenio" };

        /// <summary>
        /// Optional shared data-access object; when null, each method creates its own. When set,
        /// Inserir and both list methods still call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }


        /// <summary>
        /// Backing fields bound to procedure parameters; null strings and null dates are passed as
        /// they are, and sqConvenio starts at 0.
        /// </summary>
        private string nuCnpj = null;
        private string dtAno = null;
        private string tpConvenio = null;
        private string sgUf = null;
        private int sqConvenio = 0;
        private DateTime? dtCancelamento = null;
        private string dsMotivo = null;
        private DateTime? dtPublicacao = null;
        private string tpPublicacao = null;
        private string dtAnomes = null;

        /// <summary>
        /// The five properties marked PrimaryKeyAttribute are the fields Excluir sends to the
        /// delete procedure. String setters turn null or "" into null and trim anything else, so "
        /// SP " becomes "SP". A value of "   " is not empty to IsNullOrEmpty, so it becomes ""
        /// after trimming rather than null.
        /// </summary>
        [PrimaryKeyAttribute()]
        public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKeyAttribute()]
        public string DtAno { get { return dtAno; } set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKeyAttribute()]
        public string TpConvenio { get { return tpConvenio; } set { tpConvenio = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKeyAttribute()]
        public string SgUf { get { return sgUf; } set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKeyAttribute()]
        public int SqConvenio { get { return sqConvenio; } set { sqConvenio = value; } }
        public DateTime? DtCancelamento { get { return dtCancelamento; } set { dtCancelamento = value; } }
        public string DsMotivo { get { return dsMotivo; } set { dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public DateTime? DtPublicacao { get { return dtPublicacao; } set { dtPublicacao = value; } }
        public string TpPublicacao { get { return tpPublicacao; } set { tpPublicacao = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string DtAnomes { get { return dtAnomes; } set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

        /// <summary>
        /// Writes one log entry for the given event through the Log type, constructed with this
        /// instance.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log LogEvento = new _ixvivex.Dominus.Log(this);
            LogEvento.Gravar(evento);
        }

        /// <summary>
        /// Inserts the current field values. The steps inside the try run in this order: start the
        /// transaction, raise AntesDeInserir, clear parameters, bind ten parameters, run
        /// pi_Cancelamento_convenio, raise DepoisDeInserir, call FinalizarTransacao, then log. If
        /// anything throws before FinalizarTransacao, no log entry is written.
        /// </summary>
        public void Inserir()
        {
            // With no assigned data-access object, a new one is built for the InternaEntidade
            // connection.
            clsAcessoDados oAcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.InternaEntidade) : acessoDados;

            try
            {
                oAcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(oAcessoDados, this);

                // Clearing here drops parameters left by earlier calls on a shared object or added
                // by an AntesDeInserir handler, so the procedure receives exactly the ten below.
                oAcessoDados.Parametros.Clear();

                oAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                oAcessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                oAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                oAcessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                oAcessoDados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                oAcessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                oAcessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                oAcessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                oAcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                oAcessoDados._ixvivexExecProcedure("dbo.pi_Cancelamento_convenio");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(oAcessoDados, this);

                oAcessoDados.FinalizarTransacao();
                // Logging comes after FinalizarTransacao. A failure in the log write therefore
                // still reaches the catch and is rethrown, even though the insert has already been
                // finalized.
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the original message text, not
                // the original exception type.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure alike, including when the object came from
                // AcessoDados.
                oAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction. It first deletes through
        /// pe_Cancelamento_convenio using keysExclusao, then inserts every list element through
        /// pi_Cancelamento_convenio. No events are raised here. An empty list with non-empty keys
        /// only deletes.
        /// </summary>
        public void Inserir(List<CancelamentoConvenio> ListCancelamentoConvenio, Hashtable keysExclusao)
        {
            clsAcessoDados oAcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.InternaEntidade) : acessoDados;

            try
            {
                oAcessoDados.IniciarTransacao();

                // Each hashtable entry becomes a parameter named "@" plus the key, set to the
                // value's ToString(); key "nu_cnpj" with value 123 gives @nu_cnpj = "123". An
                // empty hashtable skips the delete, and a null value makes ToString throw.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                        oAcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    oAcessoDados._ixvivexExecProcedure("dbo.pe_Cancelamento_convenio");
                }

                for (int i = 0; i < ListCancelamentoConvenio.Count; i++)
                {
                    // Clearing at the start of every pass removes the delete parameters on the
                    // first pass and the previous row's parameters on later passes.
                    oAcessoDados.Parametros.Clear();

                    // The element's values overwrite this instance's fields, so both the binding
                    // below and the row's log entry see that element. When the loop ends, the
                    // instance keeps the last element's values.
                    nuCnpj = ListCancelamentoConvenio[i].NuCnpj;
                    dtAno = ListCancelamentoConvenio[i].DtAno;
                    tpConvenio = ListCancelamentoConvenio[i].TpConvenio;
                    sgUf = ListCancelamentoConvenio[i].SgUf;
                    sqConvenio = ListCancelamentoConvenio[i].SqConvenio;
                    dtCancelamento = ListCancelamentoConvenio[i].DtCancelamento;
                    dsMotivo = ListCancelamentoConvenio[i].DsMotivo;
                    dtPublicacao = ListCancelamentoConvenio[i].DtPublicacao;
                    tpPublicacao = ListCancelamentoConvenio[i].TpPublicacao;
                    dtAnomes = ListCancelamentoConvenio[i].DtAnomes;

                    oAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    oAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    oAcessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                    oAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    oAcessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                    oAcessoDados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                    oAcessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    oAcessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                    oAcessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                    oAcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                    oAcessoDados._ixvivexExecProcedure("dbo.pi_Cancelamento_convenio");
                    // One log entry is written per row, before FinalizarTransacao, so entries for
                    // earlier rows already exist if a later row fails.
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
                }
                oAcessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                oAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Updates the row identified by the key fields with the remaining field values through
        /// pa_Cancelamento_convenio, then logs an Atualizacao event.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // When no object is assigned, the parameterless constructor is used here, not the
                // InternaEntidade connection chosen by the insert methods.
                clsAcessoDados oAcessoDados = acessoDados == null ? new clsAcessoDados() : acessoDados;
                oAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                oAcessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                oAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                oAcessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                oAcessoDados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                oAcessoDados._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                oAcessoDados._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                oAcessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                oAcessoDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                oAcessoDados._ixvivexExecProcedure("dbo.pa_Cancelamento_convenio");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Atualizacao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes by the five key fields only, through pe_Cancelamento_convenio, which is also the
        /// procedure the list Inserir uses for its key-based delete; it then logs an Exclusao
        /// event.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados oAcessoDados = acessoDados == null ? new clsAcessoDados() : acessoDados;
                oAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                oAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                oAcessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                oAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                oAcessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                oAcessoDados._ixvivexExecProcedure("dbo.pe_Cancelamento_convenio");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each element's row inside one transaction, logging an Exclusao event per
        /// element.
        /// </summary>
        public void Excluir(List<CancelamentoConvenio> ListCancelamentoConvenio)
        {
             clsAcessoDados oAcessoDados = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.InternaEntidade) : acessoDados;
             try
             {
                 oAcessoDados.IniciarTransacao();
                 for (int i = 0; i < ListCancelamentoConvenio.Count; i++)
                 {
                      oAcessoDados.Parametros.Clear();
                      // Only the five key fields are copied from the element; this instance's
                      // other fields keep whatever values they already had.
                      nuCnpj = ListCancelamentoConvenio[i].NuCnpj;
                      dtAno = ListCancelamentoConvenio[i].DtAno;
                      tpConvenio = ListCancelamentoConvenio[i].TpConvenio;
                      sgUf = ListCancelamentoConvenio[i].SgUf;
                      sqConvenio = ListCancelamentoConvenio[i].SqConvenio;
                      oAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                      oAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                      oAcessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                      oAcessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                      oAcessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                      oAcessoDados._ixvivexExecProcedure("dbo.pe_Cancelamento_convenio");
                      this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);                }
                 oAcessoDados.FinalizarTransacao();
             }
             catch (Exception e)
             {
                 throw new Exception(e.Message);
             }
             finally
             {
                 oAcessoDados.FecharConexao();
             }
       }

        /// <summary>
        /// Asks pc_Cancelamento_convenio_Existe whether a record matches the given keys. It returns
        /// false without touching the database when the hashtable is empty.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados oAcessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                    oAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // After execution, the procedure's return value is read back through this
                // parameter.
                oAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                oAcessoDados._ixvivexExecProcedure("dbo.pc_Cancelamento_convenio_Existe");
                // The value is compared as text, not cast: only a value whose ToString() is "1"
                // yields true, and "0" or anything else yields false.
                retorno = oAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados oAcessoDados = new clsAcessoDados();
                oAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return oAcessoDados._ixvivexGetDataTable("dbo.pc_Cancelamento_convenio");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Uses the same procedure as the one-argument overload and adds one "@"-prefixed parameter
        /// per hashtable entry, each passed as its value's ToString() text.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAcessoDados = new clsAcessoDados();
                oAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    oAcessoDados._ixvivexAddParametro("@" + key.ToString(),keys[key].ToString());

                return oAcessoDados._ixvivexGetDataTable("dbo.pc_Cancelamento_convenio");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Consultar(string) but returns a SqlDataReader from
        /// _ixvivexGetDataReader instead of a filled table.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados oAcessoDados = new clsAcessoDados();
                oAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return oAcessoDados._ixvivexGetDataReader("dbo.pc_Cancelamento_convenio");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAcessoDados = new clsAcessoDados();
                oAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    oAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return oAcessoDados._ixvivexGetDataReader("dbo.pc_Cancelamento_convenio");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Binds parameters like Consultar(string, Hashtable) but runs
        /// pd_ObterCancelamentoConvenio, not the procedure used by the other search methods.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados oAcessoDados = new clsAcessoDados();
                oAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    oAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return oAcessoDados._ixvivexGetDataTable("dbo.pd_ObterCancelamentoConvenio");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
