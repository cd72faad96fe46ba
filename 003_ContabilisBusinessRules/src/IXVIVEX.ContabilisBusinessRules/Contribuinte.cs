/*
 * Stores and retrieves taxpayer (Contribuinte) records through SQL Server stored procedures. It
 * also keeps each taxpayer's list of financial dependents, which is held as a DataTable. Instance
 * methods send the trimmed field values as parameters, and Inserir, Atualizar and UnificarCadastro
 * run their calls inside one transaction on a clsAcessoDados object. The get methods for
 * dependents store the loaded table in CacheDataTable under "dependente_financeiro". Atualizar
 * later compares that cached table with the current DependenteFinanceiro to decide which dependent
 * rows to delete, change or insert, so a get must come before an update. The static query methods
 * each build their own access object and return tables or readers from the search procedures.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds one taxpayer row; most string properties normalize their input so that procedures
    /// receive either null or text without surrounding spaces.
    /// </summary>
    public class Contribuinte
    {
        /// <summary>
        /// Signature of the hook run inside the insert transaction, before any parameter is built;
        /// it receives the same access object, so its commands join that transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Contribuinte c);
        /// <summary>
        /// Signature of the hook run after the taxpayer and its dependents are inserted, still
        /// before the transaction is finalized, with sqContribuinte already set to the generated
        /// key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Contribuinte c);
        /// <summary>
        /// Subscribers may change this object's fields here, because Inserir reads the fields only
        /// after the event returns.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised only when every insert call succeeded; an exception thrown here reaches the
        /// catch, and the insert is then not logged.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #region Variáveis de Classe

        /// <summary>
        /// Column names matching the two properties marked [PrimaryKey], SqContribuinte and NuCnpj.
        /// </summary>
        private string[] keysName = { "sq_contribuinte", "nu_cnpj" };

        /// <summary>
        /// Optional shared access object; when null, each method creates its own.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// Setting this makes the instance methods use the given access object. Inserir, Atualizar
        /// and UnificarCadastro close its connection in their finally blocks.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nmContribuinte = null;
        public string NmContribuinte
        {
            get { return nmContribuinte; }
            // Null or "" becomes null, and other text is trimmed: "  Ana  " is stored as "Ana".
            // Text of only spaces, such as "   ", is not empty, so it is trimmed to "" and stored
            // as "" rather than null. The same rule applies to every string setter below.
            set { nmContribuinte = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// Stays 0 until Inserir stores the key returned by the insert procedure, or until a caller
        /// sets it to load or update an existing row.
        /// </summary>
        private int sqContribuinte;

        /// <summary>
        /// Part of the compound key, together with NuCnpj.
        /// </summary>
        [PrimaryKey]
        public int SqContribuinte
        {
            get { return sqContribuinte; }
            set { sqContribuinte = value; }
        }

        private string nuCpfcnpjcontribuinte = null;
        public string NuCpfcnpjcontribuinte
        {
            get { return nuCpfcnpjcontribuinte; }
            set { nuCpfcnpjcontribuinte = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string nuPis = null;
        public string NuPis
        {
            get { return nuPis; }
            set { nuPis = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string dsLogradouro = null;
        public string DsLogradouro
        {
            get { return dsLogradouro; }
            set { dsLogradouro = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string dsBairro = null;
        public string DsBairro
        {
            get { return dsBairro; }
            set { dsBairro = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string nuLogradouro = null;
        public string NuLogradouro
        {
            get { return nuLogradouro; }
            set { nuLogradouro = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string dsComplemento = null;
        public string DsComplemento
        {
            get { return dsComplemento; }
            set { dsComplemento = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string dsEmail = null;
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string nuCep = null;
        public string NuCep
        {
            get { return nuCep; }
            set { nuCep = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string nuTelefone = null;
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string nuCelular = null;
        public string NuCelular
        {
            get { return nuCelular; }
            set { nuCelular = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string cdMunicipio = null;
        public string CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// Second key field. It is sent with every update, delete and dependent call, and is copied
        /// into each new dependent row that Inserir or Atualizar writes.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable, so an unset value reaches the procedure as null instead of 0.
        /// </summary>
        private int? sqLogradouro;
        public int? SqLogradouro
        {
            get { return sqLogradouro; }
            set { sqLogradouro = value; }
        }

        private int? sqBairro;
        public int? SqBairro
        {
            get { return sqBairro; }
            set { sqBairro = value; }
        }

        /// <summary>
        /// Not nullable: when never assigned, Inserir and Atualizar send 0.
        /// </summary>
        private int cdPais;
        public int CdPais
        {
            get { return cdPais; }
            set { cdPais = value; }
        }

        private string nuRg = null;
        public string NuRg
        {
            get { return nuRg; }
            set { nuRg = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        private string nuCnh = null;
        public string NuCnh
        {
            get { return nuCnh; }
            set { nuCnh = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        private string tpCnh = null;
        public string TpCnh
        {
            get { return tpCnh; }
            set { tpCnh = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        private string nuCrea = null;
        public string NuCrea
        {
            get { return nuCrea; }
            set { nuCrea = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        private string dsTransferencia = null;
        public string DsTransferencia
        {
            get { return dsTransferencia; }
            set { dsTransferencia = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        private string sgOrgaoexpedidorrg = null;
        public string SgOrgaoexpedidorrg
        {
            get { return sgOrgaoexpedidorrg; }
            set { sgOrgaoexpedidorrg = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        private string nuNire = null;
        public string NuNire
        {
            get { return nuNire; }
            set { nuNire = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable dates are passed to the procedures unchanged, so an unset date goes through as
        /// null.
        /// </summary>
        private DateTime? dtNire;
        public DateTime? DtNire
        {
            get { return dtNire; }
            set { dtNire = value; }
        }

        private DateTime? dtNascimento;
        public DateTime? DtNascimento
        {
            get { return dtNascimento; }
            set { dtNascimento = value; }
        }

        /// <summary>
        /// Dependent rows for this taxpayer. Inserir reads the columns sq_contribuintedependente
        /// and dt_desativacao from each row. Atualizar also reads sq_contribuinte, nu_cnpj and
        /// sq_dependente.
        /// </summary>
        private DataTable dependentefinanceiro;

        /// <summary>
        /// The attribute names the table "dependente_financeiro" and the three key columns of this
        /// collection.
        /// </summary>
        [PrimaryKey(TableName = "dependente_financeiro", CollectionKey = new string[] { "nu_cnpj", "sq_dependente", "sq_contribuinte" })]
        public DataTable DependenteFinanceiro
        {
            get { return dependentefinanceiro; }
            set { dependentefinanceiro = value; }
        }
        #endregion

        /// <summary>
        /// Writes an audit entry for this object through Dominus.Log. It is called only after an
        /// operation's procedure calls have returned without an exception.
        /// </summary>
        private void GravarLogEvento(Dominus.Evento evento)
        {
            Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        #region Métodos de Classe

        /// <summary>
        /// Método para inclusão de Contribuintes
        /// </summary>
        public void Inserir()
        {
            // Uses the injected access object when there is one; otherwise it opens a new one on
            // the IntellectContabil connection. This local variable hides the field for the rest
            // of the method.
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.IntellectContabil);

            try
            {
                // The transaction starts before AntesDeInserir, so both event handlers and every
                // procedure call below share it.
                acessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                // Clears any parameters left by handlers or earlier calls, because the insert
                // procedure must receive exactly the list built below.
                acessoDados.Parametros.Clear();

                // Output parameter that carries back the key generated by the procedure; a size of
                // 4 matches the 4-byte SQL int.
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_contribuinte"].Size = 4;

                acessoDados._ixvivexAddParametro("@nm_contribuinte", SqlDbType.VarChar, nmContribuinte);
                acessoDados._ixvivexAddParametro("@nu_cpfcnpjcontribuinte", SqlDbType.VarChar, nuCpfcnpjcontribuinte);
                acessoDados._ixvivexAddParametro("@nu_pis", SqlDbType.VarChar, nuPis);
                acessoDados._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                acessoDados._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                acessoDados._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                acessoDados._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                acessoDados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                acessoDados._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                acessoDados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                acessoDados._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, nuCelular);
                acessoDados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                acessoDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                acessoDados._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                acessoDados._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                acessoDados._ixvivexAddParametro("@nu_cnh", SqlDbType.VarChar, nuCnh);
                acessoDados._ixvivexAddParametro("@tp_cnh", SqlDbType.VarChar, tpCnh);
                acessoDados._ixvivexAddParametro("@nu_crea", SqlDbType.VarChar, nuCrea);
                acessoDados._ixvivexAddParametro("@ds_transferencia", SqlDbType.VarChar, dsTransferencia);
                acessoDados._ixvivexAddParametro("@sg_orgaoexpedidorrg", SqlDbType.VarChar, sgOrgaoexpedidorrg);
                acessoDados._ixvivexAddParametro("@nu_nire", SqlDbType.VarChar, nuNire);
                acessoDados._ixvivexAddParametro("@dt_nire", SqlDbType.DateTime, dtNire);
                acessoDados._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);


                // Inserts the taxpayer row from the parameters above. If it throws, no dependent
                // row is written and control moves straight to the catch.
                acessoDados._ixvivexExecProcedure("dbo.pi_Contribuinte");


                // Reads the generated key from the output parameter through its text form. A value
                // of 57, for example, becomes "57" and then 57. If the value comes back as DBNull,
                // the text is empty, the conversion throws, and control goes to the catch.
                sqContribuinte = Convert.ToInt32(acessoDados.Parametros["@sq_contribuinte"].Value.ToString());

                // Every dependent row is linked to the newly generated sqContribuinte and the
                // current nuCnpj. Parameters are cleared on each pass so that values from the
                // previous row are not reused.
                if (dependentefinanceiro != null)
                    for (int i = 0; i < dependentefinanceiro.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_contribuintedependente", SqlDbType.Int, dependentefinanceiro.Rows[i]["sq_contribuintedependente"]);
                        acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dependentefinanceiro.Rows[i]["dt_desativacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_contribuinte_dependente_financeiro");

                    }



                // Runs after all dependents are written and before the commit, so handler work is
                // part of the same unit.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }
                // Called only after every call above succeeded; any earlier exception skips it.
                acessoDados.FinalizarTransacao();
                
                // Logs the insert only after the transaction call has returned.
                GravarLogEvento(Dominus.Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message, so the
                // original exception type is not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, closing the connection even when it came
                // from AcessoDados.
                acessoDados.FecharConexao();
            }


        }

        /// <summary>
        /// Método para atualizar dados do cadastro de Pessoas e Empresas
        /// </summary>
        public void Atualizar()
        {
            // The same connection choice as in Inserir: the injected object, or a new one on
            // IntellectContabil.
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.IntellectContabil);

            try
            {
                acessoDados.IniciarTransacao();
                acessoDados._ixvivexAddParametro("@nm_contribuinte", SqlDbType.VarChar, nmContribuinte);
                // sqContribuinte together with nuCnpj identifies the row to update, so both must
                // already hold the stored key.
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                acessoDados._ixvivexAddParametro("@nu_cpfcnpjcontribuinte", SqlDbType.VarChar, nuCpfcnpjcontribuinte);
                acessoDados._ixvivexAddParametro("@nu_pis", SqlDbType.VarChar, nuPis);
                acessoDados._ixvivexAddParametro("@ds_logradouro", SqlDbType.VarChar, dsLogradouro);
                acessoDados._ixvivexAddParametro("@ds_bairro", SqlDbType.VarChar, dsBairro);
                acessoDados._ixvivexAddParametro("@nu_logradouro", SqlDbType.VarChar, nuLogradouro);
                acessoDados._ixvivexAddParametro("@ds_complemento", SqlDbType.VarChar, dsComplemento);
                acessoDados._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                acessoDados._ixvivexAddParametro("@nu_cep", SqlDbType.VarChar, nuCep);
                acessoDados._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                acessoDados._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, nuCelular);
                acessoDados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, sqLogradouro);
                acessoDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                acessoDados._ixvivexAddParametro("@cd_pais", SqlDbType.Int, cdPais);
                acessoDados._ixvivexAddParametro("@nu_rg", SqlDbType.VarChar, nuRg);
                acessoDados._ixvivexAddParametro("@nu_cnh", SqlDbType.VarChar, nuCnh);
                acessoDados._ixvivexAddParametro("@tp_cnh", SqlDbType.VarChar, tpCnh);
                acessoDados._ixvivexAddParametro("@nu_crea", SqlDbType.VarChar, nuCrea);
                acessoDados._ixvivexAddParametro("@ds_transferencia", SqlDbType.VarChar, dsTransferencia);
                acessoDados._ixvivexAddParametro("@sg_orgaoexpedidorrg", SqlDbType.VarChar, sgOrgaoexpedidorrg);
                acessoDados._ixvivexAddParametro("@nu_nire", SqlDbType.VarChar, nuNire);
                acessoDados._ixvivexAddParametro("@dt_nire", SqlDbType.DateTime, dtNire);
                acessoDados._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);
                // Updates the main row before any dependent changes, all within the transaction
                // started above.
                acessoDados._ixvivexExecProcedure("dbo.pa_Contribuinte");

                // When DependenteFinanceiro is null, dependents are left untouched. When it is
                // set, the baseline is the table cached by the latest getDependenteFinanceiro or
                // getDependenteFinanceiroCompleto call.
                if (dependentefinanceiro != null)
                {
                    // Compares the cached baseline with the current table and splits the
                    // differences into RemovedRows, ChangedRows and InsertedRows, which are
                    // processed below in that order.
                    Tauro.DifferenceTable difdependentefinanceiro = DifferenceTable.Compare<Contribuinte>(CacheDataTable.Instance.getCacheTable("dependente_financeiro"), dependentefinanceiro);

                    //Removidos

                    for (int i = 0; i < difdependentefinanceiro.RemovedRows.Rows.Count; i++)
                    {
                        // Removed rows carry their own sq_contribuinte and nu_cnpj columns, so the
                        // delete uses the stored keys rather than this object's fields.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, difdependentefinanceiro.RemovedRows.Rows[i]["sq_contribuinte"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difdependentefinanceiro.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, difdependentefinanceiro.RemovedRows.Rows[i]["sq_dependente"]);
                        acessoDados._ixvivexExecProcedure("dbo.pe_contribuinte_dependente_financeiro");

                    }

                    //Alterado

                    for (int i = 0; i < difdependentefinanceiro.ChangedRows.Rows.Count; i++)
                    {
                        // Changed rows are updated with all five of their key and date columns,
                        // read from the row itself.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, difdependentefinanceiro.ChangedRows.Rows[i]["sq_contribuinte"]);
                        acessoDados._ixvivexAddParametro("@sq_contribuintedependente", SqlDbType.Int, difdependentefinanceiro.ChangedRows.Rows[i]["sq_contribuintedependente"]);
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difdependentefinanceiro.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_dependente", SqlDbType.Int, difdependentefinanceiro.ChangedRows.Rows[i]["sq_dependente"]);
                        acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difdependentefinanceiro.ChangedRows.Rows[i]["dt_desativacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pa_contribuinte_dependente_financeiro");
                    }
                    //Inserido
                    for (int i = 0; i < difdependentefinanceiro.InsertedRows.Rows.Count; i++)
                    {
                        // New rows take the keys from this object, as in Inserir; only the
                        // dependent reference and the deactivation date come from the row.
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_contribuintedependente", SqlDbType.Int, difdependentefinanceiro.InsertedRows.Rows[i]["sq_contribuintedependente"]);
                        acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difdependentefinanceiro.InsertedRows.Rows[i]["dt_desativacao"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_contribuinte_dependente_financeiro");
                    }
                }

                // Commits only when the main update and every dependent call succeeded.
                acessoDados.FinalizarTransacao();
                // Logged as an alteration after the transaction call returns.
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Método para excluir Pessoas e Empresas
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Uses the parameterless constructor instead of the IntellectContabil connection
                // used by Inserir and Atualizar, and runs without a transaction.
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                // The delete procedure is keyed by both sqContribuinte and nuCnpj.
                acessoDados._ixvivexExecProcedure("dbo.pe_Contribuinte");

                // Logged only when the delete procedure returned without an exception.
                GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Families

        /// <summary>
        /// Método para Consultar no banco o Contribuinte-Dependente-Financeiro
        /// </summary>
        /// <returns>DataTable com os Dados Contribuinte-Dependente-Financeiro</returns>
        public DataTable getDependenteFinanceiro()
        {
            try
            {
                // Loads the dependents of the taxpayer identified by sqContribuinte and nuCnpj.
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dtCache = acessoDados._ixvivexGetDataTable("dbo.pc_Contribuinte_Dependente_financeiro");
                // The table name is set to match the cache key and the table named in the
                // [PrimaryKey] attribute on DependenteFinanceiro.
                dtCache.TableName = "dependente_financeiro";
                // Stores this result as the baseline that Atualizar compares against; each later
                // load under the same key takes the place it held.
                CacheDataTable.Instance.Add("dependente_financeiro", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getDependenteFinanceiro(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dtCache = acessoDados._ixvivexGetDataTable("dbo.pc_Contribuinte_Dependente_financeiro");
                dtCache.TableName = "dependente_financeiro";
                CacheDataTable.Instance.Add("dependente_financeiro", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Geral
        /// <summary>
        /// Método para testar se Existe o Contribuinte.
        /// </summary>
        /// <returns>True ou False</returns>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            // An empty key table returns false without touching the database; a null table throws
            // on Count.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object chave in keys.Keys)
                {
                    // Each key becomes a parameter named "@" plus the key, with its value passed
                    // as text. For example, {"nu_cnpj": "123"} produces @nu_cnpj = "123". A null
                    // value throws on ToString.
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                // The procedure's return code is read from this parameter rather than from a
                // result set.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Contribuinte_Existe");
                // Only a return value whose text is "1" yields true; any other value yields false.
                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return retorno;
        }

        /// <summary>
        /// Método para Consultar no banco o Contribuinte
        /// </summary>
        /// <returns>DataTable com os Dados Contribuinte</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Free-text search over the taxpayer procedure. The result is not cached and does
                // not change any object's state.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Contribuinte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para Consultar no banco o Contribuinte
        /// </summary>
        /// <returns>DataTable com os Dados Contribuinte</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Extra filters are added as "@"-prefixed text parameters. The key names must
                // match parameter names that the procedure accepts.
                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pc_Contribuinte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para Consultar no banco o Contribuinte
        /// </summary>
        /// <returns>SqlDataReader com os Dados Contribuinte</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The returned SqlDataReader stays tied to its open connection, so the caller must
                // read it and then dispose it.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Contribuinte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para Consultar no banco o Contribuinte
        /// </summary>
        /// <returns>SqlDataReader com os Dados Contribuinte</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                // Same search and filters as the keyed Consultar, but returned as a reader that
                // the caller must dispose.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Contribuinte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }






        /// <summary>
        /// Método para consultar Dados Cadastrais do Contribuinte
        /// </summary>
        /// <returns>DataTable com os Dados Cadastrais do Contribuinte</returns>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                // Uses a different procedure from Consultar to return the full registration data,
                // with the same busca and key filters.
                return acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterContribuinte");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para Consultar no banco o Contribuinte-Dependente-Financeiro
        /// </summary>
        /// <returns>DataTable com os Dados Contribuinte-Dependente-Financeiro</returns>
        public DataTable getDependenteFinanceiroCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, SqContribuinte);
                // Loads dependents through the fuller procedure and caches the result under the
                // same key, so it also becomes the baseline for Atualizar.
                DataTable dtCache = acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterContribuinteDependenteFinanceiro");
                dtCache.TableName = "dependente_financeiro";
                CacheDataTable.Instance.Add("dependente_financeiro", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getDependenteFinanceiroCompleto(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                // This overload filters by busca and nuCnpj only, then replaces the cached
                // baseline just as the parameterless version does.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable dtCache = acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterContribuinteDependenteFinanceiro");
                dtCache.TableName = "dependente_financeiro";
                CacheDataTable.Instance.Add("dependente_financeiro", dtCache);
                return dtCache;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Método para consultar Dados Cadastrais do Contribuinte
        /// </summary>
        /// <returns>DataTable com os Dados Cadastrais do Contribuinte</returns>
        public static DataTable ConsultarDevedor(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                // Debtor search: busca plus key filters, returned as a DataTable.
                return acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterContribuinteDevedor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar Dados Cadastrais do Contribuinte
        /// </summary>
        /// <returns>DataTable com os Dados Cadastrais do Contribuinte</returns>
        public static DataTable ConsultarDevedorDividaAtiva(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                // Same filter scheme as ConsultarDevedor, against the procedure for the
                // active-debt variant.
                return acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterContribuinteDevedorDivAtiva");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region IcmsRefis
        /// <summary>
        /// Método retorna o tipo de pessoa (Contribuinte/Resposavel) bom para refis
        /// </summary>
        public int getTipoPessoaRefis()
        {
            // There is no finally block here, so the connection is left to the access object.
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
            try
            {
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.VarChar, sqContribuinte);

                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterTipoPessoaRefis");

                // Reads the "tipo" column of the first row, trims it and parses it: " 2 " becomes
                // 2. An empty result makes DefaultView[0] throw, and non-numeric text makes
                // int.Parse throw; both errors reach the catch below.
                return int.Parse(dt.DefaultView[0].Row["tipo"].ToString().Trim());
            }
            catch (Exception ex)
            {
                // Rethrown with the message only, as in the other methods.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Método para Unificar Cadastro de contribuinte
        /// </summary>
        public void UnificarCadastro(Hashtable keys, DataTable dtContribuintes)
        {
            // Runs on the injected access object or on a new IntellectContabil connection, inside
            // a transaction.
            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.IntellectContabil);

            try
            {
                acessoDados.IniciarTransacao();
                // Passed as a table-valued parameter, so the columns of dtContribuintes must match
                // the table type that the procedure expects.
                acessoDados._ixvivexAddParametro("@listaContribuintes", SqlDbType.Structured, dtContribuintes);
                // The keys become "@"-prefixed text parameters after the list, following the same
                // pattern as the query methods.
                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                acessoDados._ixvivexExecProcedure("dbo.pd_Tributos_UnificarContribuinte");
                acessoDados.FinalizarTransacao();
                // Logged as an alteration only after the merge and the transaction call both
                // succeed.
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whatever the outcome, including a connection supplied
                // through AcessoDados.
                acessoDados.FecharConexao();
            }
        }

    }
}
