/*
 * Persists and queries narrative certificate records through SQL Server stored procedures, holding
 * one record's columns in private fields exposed as properties. Writes build parameters from those
 * fields on a clsAcessoDados object. That object is either the shared AcessoDados set by the
 * caller or a new one. They then run an insert, update or delete procedure and log an Insert,
 * Update or Delete event. The insert paths and the list overloads wrap the work in a transaction
 * and close the connection in a finally block; the single-row Atualizar and Excluir do not. Static
 * methods run existence checks and searches, turning each Hashtable entry into a parameter named
 * "@" plus its key, and every method that catches an exception rethrows a plain Exception carrying
 * only the original message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One instance stands for one row, but the list overloads also use the instance's fields as
    /// working storage, so after they run the properties hold values from the last list item
    /// processed.
    /// </summary>
    public class CertidaoNarrativa
    {
        #region DelegateVariable
        /// <summary>
        /// Both handler types receive the data-access object while its transaction is open, plus
        /// the instance being inserted, so a handler can run its own commands in that same
        /// transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, CertidaoNarrativa c);
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, CertidaoNarrativa c);

        #endregion DelegateVariable

        #region EventVariable

        /// <summary>
        /// Raised only by Inserir() and InserirCompleto(), after IniciarTransacao and before the
        /// insert parameters are built; the list overload of Inserir raises neither event.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised once the new key is in SqCertidaonarrativa and before FinalizarTransacao, so a
        /// handler that throws makes the method rethrow before the transaction is finalized.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion EventVariable

        /// <summary>
        /// Names the two key columns, matching the two properties marked with PrimaryKeyAttribute.
        /// </summary>
        private string[] keysName = new string[] { "nu_cnpj", "sq_certidaoNarrativa" };
        /// <summary>
        /// When null, each instance method builds its own clsAcessoDados; when set, every instance
        /// method works on this object, and the transactional ones call FecharConexao on it.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private int? sqImovel = null;
        /// <summary>
        /// Stays DateTime.MinValue unless set, and is passed to the procedures as it is, like
        /// DtValidade.
        /// </summary>
        private DateTime dtEmissao = default(DateTime);
        private DateTime dtValidade = default(DateTime);
        private string dsObservacao = null;
        /// <summary>
        /// Filled from the output parameter after the single-row inserts; the list insert never
        /// updates it.
        /// </summary>
        private int sqCertidaonarrativa = default(int);
        private int nuCertidao = default(int);
        private int? sqEconomico;

        #region PropertyClass
        
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        
        [_ixvivex.Dados.PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty input becomes null and other input is trimmed, e.g. " 12 " becomes "12"; a
            // whitespace-only value such as "   " is not empty, so it is stored as an empty
            // string.
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        public int? SqImovel
        {
            get { return sqImovel; }
            set { sqImovel = value; }
        }

        public DateTime DtEmissao
        {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }

        public DateTime DtValidade
        {
            get { return dtValidade; }
            set { dtValidade = value; }
        }

        public string DsObservacao
        {
            get { return dsObservacao; }
            // Same rule as NuCnpj: null or empty becomes null, anything else is trimmed.
            set { dsObservacao = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        [_ixvivex.Dados.PrimaryKeyAttribute]
        public int SqCertidaonarrativa
        {
            get { return sqCertidaonarrativa; }
            set { sqCertidaonarrativa = value; }
        }

        public int NuCertidao
        {
            get { return nuCertidao; }
            set { nuCertidao = value; }
        }

        public int? SqEconomico
        {
            get { return sqEconomico; }
            set { sqEconomico = value; }
        }
        
        #endregion PropertyClass
        
        #region "GravarEvento"
        /// <summary>
        /// Passes this instance to the Log constructor, so the entry reflects the fields at the
        /// moment of the call; the loops call it right after copying each item into the fields.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region MetodosBase

        
        public void Inserir()
        {
            // Uses the shared data-access object when one is set, otherwise a new one built with
            // the default Conexao value.
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                // Clears any parameters that AntesDeInserir handlers left on D before the insert
                // call is built.
                D.Parametros.Clear();
                // The procedure generates the key and returns it through this output parameter;
                // Size 4 matches the four-byte int.
                D._ixvivexAddParametro("@sq_certidaonarrativa", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_certidaonarrativa"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@nu_certidao", SqlDbType.Int, nuCertidao);
                D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                D._ixvivexExecProcedure("dbo.pi_Certidao_narrativa");
                // Converts the output value through ToString and Convert.ToInt32, so a null or
                // non-numeric value throws here, before DepoisDeInserir and FinalizarTransacao
                // run.
                sqCertidaonarrativa = Convert.ToInt32(D.Parametros["@sq_certidaonarrativa"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                // Logging follows FinalizarTransacao, so a logging failure still surfaces as an
                // exception although the transaction was already finalized.
                D.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Insert);
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
            finally
            {
                // Runs on success and on failure, and closes D's connection even when D is the
                // caller's AcessoDados.
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Optionally deletes rows matching keysExclusao, then inserts each list item, all inside
        /// one transaction on D. An empty keysExclusao skips the delete, and an empty list runs
        /// only the delete. A null list or Hashtable throws, and the error is rethrown as a plain
        /// Exception.
        /// </summary>
        public void Inserir(List<CertidaoNarrativa> ListCertidaoNarrativa, Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named "@" plus the key, e.g. key
                        // nu_cnpj with value 7 gives @nu_cnpj = "7".
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Certidao_narrativa");
                }


                for (int i = 0; i < ListCertidaoNarrativa.Count; i++)
                {
                    // Clearing first drops the deletion parameters and the previous item's
                    // parameters, so each call carries only the seven insert values.
                    D.Parametros.Clear();
                    // Copies the item into this instance's fields, so the parameters and the log
                    // entry both describe the current item.
                    nuCnpj = ListCertidaoNarrativa[i].NuCnpj;
                    sqImovel = ListCertidaoNarrativa[i].SqImovel;
                    dtEmissao = ListCertidaoNarrativa[i].DtEmissao;
                    dtValidade = ListCertidaoNarrativa[i].DtValidade;
                    dsObservacao = ListCertidaoNarrativa[i].DsObservacao;
                    nuCertidao = ListCertidaoNarrativa[i].NuCertidao;
                    sqEconomico = ListCertidaoNarrativa[i].SqEconomico;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                    D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                    D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    D._ixvivexAddParametro("@nu_certidao", SqlDbType.Int, nuCertidao);
                    D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                    // No output parameter is added in this loop, so generated keys are not read
                    // back into the items or into SqCertidaonarrativa.
                    D._ixvivexExecProcedure("dbo.pi_Certidao_narrativa");
                    // Logged once per item, inside the transaction and before FinalizarTransacao.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Insert);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Sends every field, including both key columns, to the update procedure. It does no
        /// IniciarTransacao, Parametros.Clear or FecharConexao, so it runs on whatever state a
        /// shared AcessoDados already holds.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // The fallback uses the parameterless constructor, whereas the transactional
                // methods pass the default Conexao value.
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@sq_certidaonarrativa", SqlDbType.Int, sqCertidaonarrativa);
                D._ixvivexAddParametro("@nu_certidao", SqlDbType.Int, nuCertidao);
                D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                D._ixvivexExecProcedure("dbo.pa_Certidao_narrativa");
                GravarLogEvento(_ixvivex.Dominus.Evento.Update);
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
        }
        /// <summary>
        /// Deletes the row identified by NuCnpj and SqCertidaonarrativa, with the same connection
        /// handling as Atualizar.
        /// </summary>
        public void Excluir()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_certidaonarrativa", SqlDbType.Int, sqCertidaonarrativa);
                D._ixvivexExecProcedure("dbo.pe_Certidao_narrativa");
                GravarLogEvento(_ixvivex.Dominus.Evento.Delete);
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
        }


        /// <summary>
        /// Deletes each listed row by its two key values inside one transaction; an empty list runs
        /// no procedure but still starts and finalizes the transaction.
        /// </summary>
        public void Excluir(List<CertidaoNarrativa> ListCertidaoNarrativa)
        {
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListCertidaoNarrativa.Count; i++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListCertidaoNarrativa[i].NuCnpj;
                    // Only the two key fields are copied, so the other fields keep earlier values
                    // and the log entry sees that mix.
                    sqCertidaonarrativa = ListCertidaoNarrativa[i].SqCertidaonarrativa;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@sq_certidaonarrativa", SqlDbType.Int, sqCertidaonarrativa);
                    D._ixvivexExecProcedure("dbo.pe_Certidao_narrativa");
                    GravarLogEvento(_ixvivex.Dominus.Evento.Delete);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Returns false without touching the database when keys is empty; otherwise runs the
        /// existence procedure and returns true only when the returned value's text is "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados acesso = new _ixvivex.Dados.clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return value arrives through this parameter, which uses the
                // ReturnValue direction and the bit type.
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acesso._ixvivexExecProcedure("dbo.pc_Certidao_narrativa_Existe");
                retorno = (acesso.Parametros["ReturnValue"].Value.ToString() == "1");
            }

            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new _ixvivex.Dados.clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataTable("dbo.pc_Certidao_narrativa");
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
        }

        /// <summary>
        /// Same search with each Hashtable entry added as an extra "@"-prefixed string parameter;
        /// an empty Hashtable makes the same call as the one-argument overload.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new _ixvivex.Dados.clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pc_Certidao_narrativa");
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
        }
        /// <summary>
        /// Same call as Consultar(string), but returns the SqlDataReader from _ixvivexGetDataReader
        /// instead of a DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new _ixvivex.Dados.clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataReader("dbo.pc_Certidao_narrativa");
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
        }
        /// <summary>
        /// Reader form of Consultar(string, Hashtable), building the same parameters.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new _ixvivex.Dados.clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataReader("dbo.pc_Certidao_narrativa");
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
        }
        #endregion

        #region operações_especiais


        /// <summary>
        /// Same flow as Inserir(), including both events, the output key, logging after
        /// finalization and the closing finally block, but it calls
        /// dbo.pd_Tributos_InserirCertidaoNarrativa instead of dbo.pi_Certidao_narrativa.
        /// </summary>
        public void InserirCompleto()
        {
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_certidaonarrativa", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_certidaonarrativa"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dtValidade);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@nu_certidao", SqlDbType.Int, nuCertidao);
                D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                D._ixvivexExecProcedure("dbo.pd_Tributos_InserirCertidaoNarrativa");
                sqCertidaonarrativa = Convert.ToInt32(D.Parametros["@sq_certidaonarrativa"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                D.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Insert);
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Builds parameters like Consultar(string, Hashtable) but reads from
        /// dbo.pd_Tributos_ObterCertidaoNarrativa; a null keys throws and is rethrown as a plain
        /// Exception.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new _ixvivex.Dados.clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acesso._ixvivexGetDataTable("dbo.pd_Tributos_ObterCertidaoNarrativa");
            }
            catch (Exception e)
            {
                throw (new Exception(e.Message));
            }
        }
        #endregion
    }
}
