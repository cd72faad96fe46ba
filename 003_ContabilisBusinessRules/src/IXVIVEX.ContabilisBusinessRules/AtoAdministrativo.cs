/*
 * Persists and queries administrative act records keyed by nu_cnpj, nu_cpffunc, nu_matricula and
 * dt_publicacao, through stored procedures called via clsAcessoDados. An instance carries one
 * record in its properties. Inserir, Atualizar and Excluir send those fields as procedure
 * parameters. The list overloads copy each element into the instance fields in turn, so afterwards
 * the instance holds the last element's values. InserirCompleto and AtualizarCompleto take the
 * three person keys from the instance and the other columns from the rows of Ato_Administrativo.
 * Static methods build their own data access object per call, and every write method records a log
 * event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class AtoAdministrativo
    {
        #region Declaração dos delegates

        /// <summary>
        /// Handlers receive the open data access object and the record, so commands they run on it
        /// fall inside the transaction Inserir() has just begun.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AtoAdministrativo a);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AtoAdministrativo a);

        #endregion

        #region Declaração dos eventos

        /// <summary>
        /// Raised only by the single-record Inserir(), after the transaction starts and before
        /// parameters are built; the list overload and InserirCompleto never raise either event.
        /// </summary>
        public event AtoAdministrativo.AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after pi_Ato_administrativo returns but before FinalizarTransacao, so an
        /// exception from a handler goes to the catch block and FinalizarTransacao is not reached.
        /// </summary>
        public event AtoAdministrativo.DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Declaração de campos-chave

        private string[] keysName = { "nu_cnpj", "nu_cpfFunc", "nu_matricula", "dt_publicacao" };

        #endregion

        #region Declaração de campos

        /// <summary>
        /// When set, Inserir, Atualizar, Excluir and their overloads use this object instead of
        /// creating one; InserirCompleto and AtualizarCompleto ignore it and always open their own.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        private string nuCpffunc = null;
        private string nuMatricula = null;
        private DateTime dtPublicacao;
        private string nuAto = null;
        private int? tpPublicacao = null;
        private string dsObservacao = null;
        private string sgUf = null;
        private string tpAtopessoal = null;
        /// <summary>
        /// Kept as text and sent as VarChar, not as a date.
        /// </summary>
        private string dtAnomes = null;
        private DateTime? dtIniciovigencia = null;
        private DateTime? dtAto = null;

        /// <summary>
        /// Read by column name in InserirCompleto and AtualizarCompleto: dt_publicacao, nu_ato,
        /// tp_publicacao, dt_anomes, ds_observacao, sg_uf and tp_atopessoal.
        /// </summary>
        private DataTable atoadministrativo;

        #endregion

        #region Declaração de propriedades

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// These four PrimaryKey properties are exactly the four values Excluir sends to
        /// pe_Ato_administrativo.
        /// </summary>
        [PrimaryKey()]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null and anything else is trimmed. The check runs before the
            // trim, so "  " is stored as an empty string, not null. Every string setter below
            // follows the same rule.
            set { nuCnpj = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey()]
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey()]
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        [PrimaryKey()]
        public DateTime DtPublicacao
        {
            get { return dtPublicacao; }
            set { dtPublicacao = value; }
        }

        public string NuAto
        {
            get { return nuAto; }
            set { nuAto = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public int? TpPublicacao
        {
            get { return tpPublicacao; }
            set { tpPublicacao = value; }
        }

        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string TpAtopessoal
        {
            get { return tpAtopessoal; }
            set { tpAtopessoal = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = (string.IsNullOrEmpty(value) ? null : value.Trim()); }
        }

        public DateTime? DtIniciovigencia
        {
            get { return dtIniciovigencia; }
            set { dtIniciovigencia = value; }
        }

        public DateTime? DtAto
        {
            get { return dtAto; }
            set { dtAto = value; }
        }

        public DataTable Ato_Administrativo
        {
            get { return atoadministrativo; }
            set { atoadministrativo = value; }
        }
        #endregion

        #region Declaração de métodos

        /// <summary>
        /// Log is built from this instance, so inside the batch loops it sees the fields of the
        /// element just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            clsAcessoDados AD;

            // Falls back to the ArisConexao connection when no AcessoDados was assigned.
            AD = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ArisConexao));

            try
            {
                // Opened before AntesDeInserir so handler commands on AD share the transaction
                // with the insert.
                AD.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(AD, this);
                }

                // Drops any parameters left on AD, including ones a handler may have added.
                AD.Parametros.Clear();
                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                AD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                AD._ixvivexAddParametro("@nu_ato", SqlDbType.VarChar, nuAto);
                AD._ixvivexAddParametro("@tp_publicacao", SqlDbType.Int, tpPublicacao);
                AD._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                AD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                AD._ixvivexAddParametro("@tp_atopessoal", SqlDbType.VarChar, tpAtopessoal);
                AD._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                AD._ixvivexAddParametro("@dt_iniciovigencia", SqlDbType.DateTime, dtIniciovigencia);
                AD._ixvivexAddParametro("@dt_ato", SqlDbType.DateTime, dtAto);


                AD._ixvivexExecProcedure("dbo.pi_Ato_administrativo");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(AD, this);
                }

                // Logging follows FinalizarTransacao, so an insert that throws writes no log
                // event.
                AD.FinalizarTransacao();
                GravarLogEvento(Evento.insert);
            }
            catch (Exception e)
            {
                // Only the message survives; callers get a plain Exception without the original
                // type or stack trace. The other catch blocks in this class wrap errors the same
                // way.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, and also closes a caller-supplied AcessoDados.
                AD.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes first, then inserts every list element, all within one transaction on
        /// one data access object.
        /// </summary>
        public void Inserir(List<AtoAdministrativo> ListAtoAdministrativo, Hashtable keysExclusao)
        {
            clsAcessoDados AD;

            AD = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ArisConexao));

            try
            {
                AD.IniciarTransacao();

                // Each Hashtable entry becomes a parameter named "@" plus its key with the value
                // as a string; for example key nu_cnpj gives @nu_cnpj. An empty table skips the
                // delete, and a null value throws on ToString.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        AD._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    AD._ixvivexExecProcedure("dbo.pe_Ato_administrativo");
                }

                for (int i = 0; i < ListAtoAdministrativo.Count; i++)
                {
                    // On the first pass this also removes the exclusion parameters added above.
                    AD.Parametros.Clear();
                    // Overwrites this instance's own fields with the element's values; after the
                    // loop the object holds the last element.
                    nuCnpj = ListAtoAdministrativo[i].NuCnpj;
                    nuCpffunc = ListAtoAdministrativo[i].NuCpffunc;
                    nuMatricula = ListAtoAdministrativo[i].NuMatricula;
                    dtPublicacao = ListAtoAdministrativo[i].DtPublicacao;
                    nuAto = ListAtoAdministrativo[i].NuAto;
                    tpPublicacao = ListAtoAdministrativo[i].TpPublicacao;
                    dsObservacao = ListAtoAdministrativo[i].DsObservacao;
                    sgUf = ListAtoAdministrativo[i].SgUf;
                    tpAtopessoal = ListAtoAdministrativo[i].TpAtopessoal;
                    dtAnomes = ListAtoAdministrativo[i].DtAnomes;
                    dtIniciovigencia = ListAtoAdministrativo[i].DtIniciovigencia;
                    dtAto = ListAtoAdministrativo[i].DtAto;

                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    AD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                    AD._ixvivexAddParametro("@nu_ato", SqlDbType.VarChar, nuAto);
                    AD._ixvivexAddParametro("@tp_publicacao", SqlDbType.Int, tpPublicacao);
                    AD._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    AD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    AD._ixvivexAddParametro("@tp_atopessoal", SqlDbType.VarChar, tpAtopessoal);
                    AD._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    AD._ixvivexAddParametro("@dt_iniciovigencia", SqlDbType.DateTime, dtIniciovigencia);
                    AD._ixvivexAddParametro("@dt_ato", SqlDbType.DateTime, dtAto);


                    AD._ixvivexExecProcedure("dbo.pi_Ato_administrativo");

                    // One event per element, written before FinalizarTransacao, whereas the
                    // single-record Inserir logs after it.
                    GravarLogEvento(Evento.insert);
                }

                AD.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                AD.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field to pa_Ato_administrativo without an explicit transaction or a finally
        /// block. A missing AcessoDados is replaced by a default-constructed clsAcessoDados, not
        /// the ArisConexao one.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados AD;

                AD = (acessoDados != null ? acessoDados : new clsAcessoDados());

                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                AD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
                AD._ixvivexAddParametro("@nu_ato", SqlDbType.VarChar, nuAto);
                AD._ixvivexAddParametro("@tp_publicacao", SqlDbType.Int, tpPublicacao);
                AD._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                AD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                AD._ixvivexAddParametro("@tp_atopessoal", SqlDbType.VarChar, tpAtopessoal);
                AD._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                AD._ixvivexAddParametro("@dt_iniciovigencia", SqlDbType.DateTime, dtIniciovigencia);
                AD._ixvivexAddParametro("@dt_ato", SqlDbType.DateTime, dtAto);


                AD._ixvivexExecProcedure("dbo.pa_Ato_administrativo");
                GravarLogEvento(Evento.update);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes by the four key fields only; the other properties play no part.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados AD;

                AD = (acessoDados != null ? acessoDados : new clsAcessoDados());

                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                AD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, this.dtPublicacao);

                AD._ixvivexExecProcedure("dbo.pe_Ato_administrativo");
                GravarLogEvento(Evento.delete);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each element by its four keys in one transaction. Copying an element overwrites
        /// this instance's key fields, and a delete event is logged per element.
        /// </summary>
        public void Excluir(List<AtoAdministrativo> ListAtoAdministrativo)
        {
            clsAcessoDados AD;

            AD = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ArisConexao));

            try
            {
                AD.IniciarTransacao();

                for (int i = 0; i < ListAtoAdministrativo.Count; i++)
                {
                    AD.Parametros.Clear();
                    nuCnpj = ListAtoAdministrativo[i].NuCnpj;
                    nuCpffunc = ListAtoAdministrativo[i].NuCpffunc;
                    nuMatricula = ListAtoAdministrativo[i].NuMatricula;
                    dtPublicacao = ListAtoAdministrativo[i].DtPublicacao;

                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    AD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dtPublicacao);
               

                    AD._ixvivexExecProcedure("dbo.pe_Ato_administrativo");

                    GravarLogEvento(Evento.delete);
                }

                AD.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                AD.FecharConexao();
            }
        }

        public static bool Existe(Hashtable keys)
        {
            // Stays false when keys is empty, and in that case no procedure runs.
            bool result = false;

            if (keys.Count > 0)
            {
                clsAcessoDados AD = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return value comes back through this parameter. The record
                // counts as existing only when its text is "1", so 0 or any other value gives
                // false.
                AD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                AD._ixvivexExecProcedure("dbo.pc_Ato_administrativo_Existe");

                result = (AD.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return result;
        }

        /// <summary>
        /// Runs pc_Ato_administrativo with the search text; the overload with keys adds one string
        /// parameter per Hashtable entry, named as in Existe.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return (AD._ixvivexGetDataTable("dbo.pc_Ato_administrativo"));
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
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (AD._ixvivexGetDataTable("dbo.pc_Ato_administrativo"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same query and parameters as Consultar, returned as a SqlDataReader instead of a filled
        /// DataTable.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();
                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return (AD._ixvivexGetDataReader("dbo.pc_Ato_administrativo"));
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
                clsAcessoDados AD = new clsAcessoDados();
                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (AD._ixvivexGetDataReader("dbo.pc_Ato_administrativo"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same parameter scheme as Consultar(busca, keys) but runs pd_ConsAtoAdministrativo.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();

                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (AD._ixvivexGetDataTable("dbo.pd_ConsAtoAdministrativo"));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void InserirCompleto()
        {
            clsAcessoDados AD;

            AD = new clsAcessoDados(clsAcessoDados.Conexao.ArisConexao);

            try
            {
                AD.IniciarTransacao();
                // With a null table nothing is inserted, yet the empty transaction is still
                // finalized and an insert event is logged.
                if (this.atoadministrativo != null)
                {
                    for (int i = 0; i < this.atoadministrativo.Rows.Count; i++)
                    {
                        AD.Parametros.Clear();

                        AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        AD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, atoadministrativo.Rows[i]["dt_publicacao"]);
                        AD._ixvivexAddParametro("@nu_ato", SqlDbType.VarChar, atoadministrativo.Rows[i]["nu_ato"]);
                        AD._ixvivexAddParametro("@tp_publicacao", SqlDbType.Int, atoadministrativo.Rows[i]["tp_publicacao"]);
                        AD._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, atoadministrativo.Rows[i]["dt_anomes"]);
                        AD._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, atoadministrativo.Rows[i]["ds_observacao"]);
                        AD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, atoadministrativo.Rows[i]["sg_uf"]);
                        AD._ixvivexAddParametro("@tp_atopessoal", SqlDbType.VarChar, atoadministrativo.Rows[i]["tp_atopessoal"]);

                        AD._ixvivexExecProcedure("dbo.pi_ato_administrativo");
                    }
                }
                AD.FinalizarTransacao();
                // One log event for the whole batch, whatever the row count.
                GravarLogEvento(Evento.insert);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                AD.FecharConexao();
            }
        }

        /// <summary>
        /// Deletes through pe_ato_administrativo with the instance's nu_cnpj, nu_cpffunc and
        /// nu_matricula, then reinserts each row of Ato_Administrativo. All of it runs in one
        /// transaction on a new ArisConexao connection.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados AD;
            AD = new clsAcessoDados(clsAcessoDados.Conexao.ArisConexao);
            try
            {
                AD.IniciarTransacao();
                if (this.atoadministrativo != null)
                {
                    AD.Parametros.Clear();
                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    // Called with only three of the four key parameters Excluir passes;
                    // @dt_publicacao is left out.
                    AD._ixvivexExecProcedure("dbo.pe_ato_administrativo");
                    // Each row is inserted with the same three instance keys, so the row's
                    // dt_publicacao tells its records apart.
                    for (int i = 0; i < atoadministrativo.Rows.Count; i++)
                    {
                        AD.Parametros.Clear();
                        AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        AD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        AD._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, atoadministrativo.Rows[i]["dt_publicacao"]);
                        AD._ixvivexAddParametro("@nu_ato", SqlDbType.VarChar, atoadministrativo.Rows[i]["nu_ato"]);
                        AD._ixvivexAddParametro("@tp_publicacao", SqlDbType.Int, atoadministrativo.Rows[i]["tp_publicacao"]);
                        AD._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, atoadministrativo.Rows[i]["dt_anomes"]);
                        AD._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, atoadministrativo.Rows[i]["ds_observacao"]);
                        AD._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, atoadministrativo.Rows[i]["sg_uf"]);
                        AD._ixvivexAddParametro("@tp_atopessoal", SqlDbType.VarChar, atoadministrativo.Rows[i]["tp_atopessoal"]);

                        AD._ixvivexExecProcedure("dbo.pi_ato_administrativo");
                    }
                }
                AD.FinalizarTransacao();

                // Example: with 0 rows a delete event and then an insert event are logged; with 3
                // rows only the insert event is logged.
                if (atoadministrativo.Rows.Count == 0)
                    GravarLogEvento(Evento.delete);

                GravarLogEvento(Evento.insert);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                AD.FecharConexao();
            }
        }

        #endregion
    }
}
