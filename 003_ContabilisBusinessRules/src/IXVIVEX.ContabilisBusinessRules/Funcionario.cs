/*
 * Keeps one employee record, keyed by company CNPJ, employee CPF and registration number, and
 * reaches the database only through stored procedures called via clsAcessoDados. Instance methods
 * put the three key fields into procedure parameters, so those keys must be set before any of them
 * runs. Static methods build their parameters from a Hashtable instead, where each key becomes a
 * parameter name with an "@" in front. Instance methods that call a procedure reuse the accessor
 * in AcessoDados when one is set, and otherwise create a new one. Every procedure-calling method
 * except Existe catches any exception and throws a new plain Exception carrying only its message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public partial class Funcionario
    {
        /// <summary>
        /// Column names of the three key parts, in the same order as the three [PrimaryKey] string
        /// properties below and the same names as the CollectionKey lists on the two child tables.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "nu_cpffunc", "nu_matricula" };

        /// <summary>
        /// Optional shared accessor. When it is set, instance methods add their parameters and run
        /// their procedures through it instead of a new clsAcessoDados, so several calls, and the
        /// transaction AtualizarCascata opens, use one accessor.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpffunc = null;
        [PrimaryKey]
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMatricula = null;
        [PrimaryKey]
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdAgencia = null;
        /// <summary>
        /// Sent with CdBanco and NuTipooperacao by AtualizarCascata; all three are trimmed text, so
        /// values padded with spaces lose the padding before they reach the database.
        /// </summary>
        public string CdAgencia
        {
            get { return cdAgencia; }
            set { cdAgencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdBanco = null;
        public string CdBanco
        {
            get { return cdBanco; }
            set { cdBanco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdMunicipio = null;
        public string CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsComplemento = null;
        public string DsComplemento
        {
            get { return dsComplemento; }
            set { dsComplemento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsEndereco = null;
        public string DsEndereco
        {
            get { return dsEndereco; }
            set { dsEndereco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsEventoespecial = null;
        public string DsEventoespecial
        {
            get { return dsEventoespecial; }
            set { dsEventoespecial = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsSenha = null;
        public string DsSenha
        {
            get { return dsSenha; }
            set { dsSenha = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        /// <summary>
        /// Year held as text, not as a number or date; the setter trims it and does no further
        /// checking.
        /// </summary>
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomescessadoajusteenio = null;
        public string DtAnomescessadoajusteenio
        {
            get { return dtAnomescessadoajusteenio; }
            set { dtAnomescessadoajusteenio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtValidadecnh;
        /// <summary>
        /// Nullable, so a date that was never set stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? DtValidadecnh
        {
            get { return dtValidadecnh; }
            set { dtValidadecnh = value; }
        }

        private bool flAdiantamentoquinzenal;
        /// <summary>
        /// Defaults to false. AtualizarCascata sends this flag and every other flag except FlFolha
        /// as a Bit parameter, so a flag never set is written as 0.
        /// </summary>
        public bool FlAdiantamentoquinzenal
        {
            get { return flAdiantamentoquinzenal; }
            set { flAdiantamentoquinzenal = value; }
        }

        private bool flAlterarsenha;
        public bool FlAlterarsenha
        {
            get { return flAlterarsenha; }
            set { flAlterarsenha = value; }
        }

        private bool flAnuenio;
        public bool FlAnuenio
        {
            get { return flAnuenio; }
            set { flAnuenio = value; }
        }

        private bool flBienio;
        public bool FlBienio
        {
            get { return flBienio; }
            set { flBienio = value; }
        }

        private bool flContrachequeonline;
        public bool FlContrachequeonline
        {
            get { return flContrachequeonline; }
            set { flContrachequeonline = value; }
        }

        private bool flDeclararais;
        public bool FlDeclararais
        {
            get { return flDeclararais; }
            set { flDeclararais = value; }
        }

        private bool flDeclarasefip;
        public bool FlDeclarasefip
        {
            get { return flDeclarasefip; }
            set { flDeclarasefip = value; }
        }

        private bool flFolha;
        /// <summary>
        /// Not among the parameters AtualizarCascata sends.
        /// </summary>
        public bool FlFolha
        {
            get { return flFolha; }
            set { flFolha = value; }
        }

        private bool flGerarlancamento;
        public bool FlGerarlancamento
        {
            get { return flGerarlancamento; }
            set { flGerarlancamento = value; }
        }

        private bool flQuadrienio;
        public bool FlQuadrienio
        {
            get { return flQuadrienio; }
            set { flQuadrienio = value; }
        }

        private bool flQuinquenio;
        public bool FlQuinquenio
        {
            get { return flQuinquenio; }
            set { flQuinquenio = value; }
        }

        private bool flTrienio;
        public bool FlTrienio
        {
            get { return flTrienio; }
            set { flTrienio = value; }
        }

        private string nmBairro = null;
        public string NmBairro
        {
            get { return nmBairro; }
            set { nmBairro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmFuncionario = null;
        public string NmFuncionario
        {
            get { return nmFuncionario; }
            set { nmFuncionario = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCep = null;
        public string NuCep
        {
            get { return nuCep; }
            set { nuCep = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCnh = null;
        public string NuCnh
        {
            get { return nuCnh; }
            set { nuCnh = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuConcurso = null;
        public string NuConcurso
        {
            get { return nuConcurso; }
            set { nuConcurso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuTelefone = null;
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuTipooperacao = null;
        public string NuTipooperacao
        {
            get { return nuTipooperacao; }
            set { nuTipooperacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpCategoria = null;
        public string TpCategoria
        {
            get { return tpCategoria; }
            set { tpCategoria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpCnh = null;
        public string TpCnh
        {
            get { return tpCnh; }
            set { tpCnh = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpOcorrencia = null;
        public string TpOcorrencia
        {
            get { return tpOcorrencia; }
            set { tpOcorrencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpSexo = null;
        public string TpSexo
        {
            get { return tpSexo; }
            set { tpSexo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpVinculorais = null;
        public string TpVinculorais
        {
            get { return tpVinculorais; }
            set { tpVinculorais = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DataTable cargofuncionario;
        /// <summary>
        /// Cargo rows for this employee. The attribute names the table cargo_funcionario and links
        /// it by the same three key columns. AtualizarCascata writes it through GravarFilhos with
        /// colunasCargo inside its transaction.
        /// </summary>
        [PrimaryKey(TableName = "cargo_funcionario", CollectionKey = new string[] { "nu_cnpj", "nu_cpffunc", "nu_matricula" })]
        public DataTable CargoFuncionario
        {
            get { return cargofuncionario; }
            set { cargofuncionario = value; }
        }

        private DataTable lotacaofuncionario;
        /// <summary>
        /// Lotação rows for this employee, linked to lotacao_funcionario by the three key columns.
        /// AtualizarCascata writes them right after the cargo rows, with colunasLotacao.
        /// </summary>
        [PrimaryKey(TableName = "lotacao_funcionario", CollectionKey = new string[] { "nu_cnpj", "nu_cpffunc", "nu_matricula" })]
        public DataTable LotacaoFuncionario
        {
            get { return lotacaofuncionario; }
            set { lotacaofuncionario = value; }
        }

        /// <summary>
        /// Holds a single value, Desativado.
        /// </summary>
        public enum Situacao
        {
            Desativado
        }

        /// <summary>
        /// Builds a Log from this instance and hands it the event to record. No accessor is created
        /// here, and no exception is caught.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Checks whether a row exists for the given keys. Being static and having no try/catch, it
        /// always uses a new accessor, and database errors reach the caller with their original
        /// type.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            // An empty table returns false at once, without calling the database.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                // Each entry becomes a text parameter named "@" plus the key, with its value
                // turned into a string. For example, key nu_cnpj with value "123" gives @nu_cnpj =
                // "123".
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // The procedure's return value is read back through this ReturnValue parameter,
                // declared as Bit.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Funcionario_Existe");

                // Only the text "1" counts as true; "0" or any other text gives false.
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        /// <summary>
        /// Free-text search through dbo.pc_Funcionario. busca is sent as VarChar, and the table
        /// comes back as the procedure returns it.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Funcionario");
            }
            catch (Exception ex)
            {
                // The new Exception keeps only the message, so callers lose the original exception
                // type, its stack trace and any inner exception. The same holds in every catch
                // block below.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The same search as the overload above, with extra filters. keys must use the procedure's
        /// parameter names without the "@".
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Values are turned into strings with ToString here. Most other Hashtable-based
                // methods pass the raw object instead.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Funcionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the current three keys together with the new CPF and the new registration number
        /// to dbo.pd_RH_AjustarFuncionario. The object's own key fields are not changed, so
        /// afterwards they still hold the old values until the caller sets them.
        /// </summary>
        public void AjustarFuncionario(string nuCpffuncnovo, string nuMatriculanova)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@nu_cpffuncnovo", SqlDbType.VarChar, nuCpffuncnovo);
                D._ixvivexAddParametro("@nu_matriculanova", SqlDbType.VarChar, nuMatriculanova);

                D._ixvivexExecProcedure("dbo.pd_RH_AjustarFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Grava os dados que a alteração em grupo muda no funcionário (banco, concurso, RAIS, SEFIP, contracheque online,
        /// lançamentos, ênios) e troca as lotações e os cargos pelas linhas que ela completou.
        /// </summary>
        public void AtualizarCascata()
        {
            // The accessor is taken before the try so the finally block can reach it. The
            // connection is closed in every case, even when this accessor is the caller's shared
            // AcessoDados.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
            try
            {
                // Opening the transaction first puts the employee update and both child-table
                // writes into one unit, which is finished only at FinalizarTransacao.
                D.IniciarTransacao();

                // Clearing drops any parameters left on a shared accessor by earlier calls, so the
                // procedure gets only the ones added below.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                // From here on the values come through the public properties, which return the
                // same fields the key parameters above read directly.
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.CdBanco);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.CdAgencia);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.NuTipooperacao);
                D._ixvivexAddParametro("@nu_concurso", SqlDbType.VarChar, this.NuConcurso);
                D._ixvivexAddParametro("@fl_declararais", SqlDbType.Bit, this.FlDeclararais);
                D._ixvivexAddParametro("@tp_vinculorais", SqlDbType.VarChar, this.TpVinculorais);
                D._ixvivexAddParametro("@fl_declarasefip", SqlDbType.Bit, this.FlDeclarasefip);
                D._ixvivexAddParametro("@tp_categoria", SqlDbType.VarChar, this.TpCategoria);
                D._ixvivexAddParametro("@tp_ocorrencia", SqlDbType.VarChar, this.TpOcorrencia);
                D._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, this.DsSenha);
                D._ixvivexAddParametro("@fl_alterarsenha", SqlDbType.Bit, this.FlAlterarsenha);
                D._ixvivexAddParametro("@fl_contrachequeonline", SqlDbType.Bit, this.FlContrachequeonline);
                D._ixvivexAddParametro("@fl_gerarlancamento", SqlDbType.Bit, this.FlGerarlancamento);
                D._ixvivexAddParametro("@fl_adiantamentoquinzenal", SqlDbType.Bit, this.FlAdiantamentoquinzenal);
                D._ixvivexAddParametro("@fl_anuenio", SqlDbType.Bit, this.FlAnuenio);
                D._ixvivexAddParametro("@fl_bienio", SqlDbType.Bit, this.FlBienio);
                D._ixvivexAddParametro("@fl_trienio", SqlDbType.Bit, this.FlTrienio);
                D._ixvivexAddParametro("@fl_quadrienio", SqlDbType.Bit, this.FlQuadrienio);
                D._ixvivexAddParametro("@fl_quinquenio", SqlDbType.Bit, this.FlQuinquenio);
                D._ixvivexAddParametro("@dt_anomescessadoajusteenio", SqlDbType.VarChar, this.DtAnomescessadoajusteenio);
                D._ixvivexAddParametro("@ds_eventoespecial", SqlDbType.VarChar, this.DsEventoespecial);
                // Order is the procedure, then cargo rows, then lotação rows. If any step throws,
                // FinalizarTransacao is skipped and control goes to the catch and then the
                // finally.
                D._ixvivexExecProcedure("dbo.pd_RH_AtualizarCascata");

                // The child table name, its DataTable and its column list go to GravarFilhos on
                // the same accessor D, so the child rows are written inside the same transaction.
                GravarFilhos(D, "cargo_funcionario", this.cargofuncionario, colunasCargo);
                GravarFilhos(D, "lotacao_funcionario", this.lotacaofuncionario, colunasLotacao);

                // Reached only when all three writes have succeeded.
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after success and after failure alike, so a shared AcessoDados is left
                // closed once this method returns.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Passes only the three keys to dbo.pd_RH_AtualizarFuncionarioGlobal. None of the object's
        /// other fields are sent.
        /// </summary>
        public void AtualizarFuncionarioGlobal()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                D._ixvivexExecProcedure("dbo.pd_RH_AtualizarFuncionarioGlobal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filter-only lookup through dbo.pd_RH_Consultar. Each value is passed as the object
        /// itself, not turned into text. An empty table runs the procedure with no parameters.
        /// </summary>
        public static DataTable Consultar(Hashtable filtroFunc)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in filtroFunc.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), filtroFunc[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_Consultar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Search variant: busca plus the filter entries, sent to dbo.pd_RH_ConsultarBasico. The
        /// filters are passed as raw objects.
        /// </summary>
        public static DataTable ConsultarBasico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ConsultarBasico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ConsultarBasico, but calls dbo.pd_RH_ConsultarCompleto.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ConsultarBasico, but calls dbo.pd_RH_ConsultarCondutorCompleto.
        /// </summary>
        public static DataTable ConsultarCondutorCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ConsultarCondutorCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Every entry in keys becomes an "@"-prefixed parameter for dbo.pd_RH_ConsultarFaltas. No
        /// busca parameter is added.
        /// </summary>
        public static DataTable ConsultarFaltas(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ConsultarFaltas");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filter-only lookup through dbo.pd_RH_ConsultarFuncionarioPorCargo; the caller supplies
        /// every parameter, including any key columns.
        /// </summary>
        public static DataTable ConsultarFuncionarioPorCargo(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ConsultarFuncionarioPorCargo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the three keys to dbo.pd_RH_ExcluirCompletoNosFundos. Nothing in this object
        /// is cleared afterwards, so its fields and child tables still hold their values.
        /// </summary>
        public void ExcluirCompletoNosFundos()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                D._ixvivexExecProcedure("dbo.pd_RH_ExcluirCompletoNosFundos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the three keys to dbo.pd_RH_InserirFuncionarioGlobal, through AcessoDados
        /// when one is set.
        /// </summary>
        public void InserirFuncionarioGlobal()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                D._ixvivexExecProcedure("dbo.pd_RH_InserirFuncionarioGlobal");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filter-only call to dbo.pd_RH_ObterBaseCalculorIrrf. The returned table is passed back
        /// without any processing here.
        /// </summary>
        public static DataTable ObterBaseCalculorIrrf(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterBaseCalculorIrrf");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Static, filter-based form of the cargo lookup. The instance getCargoFuncionarioCompleto
        /// methods fill the keys from the object instead.
        /// </summary>
        public static DataTable ObterCargoFuncionarioCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterCargoFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds the reference month to the three keys. anoMesReferencia goes out as VarChar exactly
        /// as given, with no format check here.
        /// </summary>
        public DataTable ObterDadosFuncionario(string anoMesReferencia)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@ano_mesreferencia", SqlDbType.VarChar, anoMesReferencia);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterDadosFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads one value from dbo.pd_RH_ObterProximaMatricula for the given CNPJ. null or DBNull
        /// gives null; anything else goes through Convert.ToString, so a numeric 42 comes back as
        /// "42".
        /// </summary>
        public static string ObterProximaMatricula(string nuCnpj)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_RH_ObterProximaMatricula");
                return resultado == null || resultado == DBNull.Value ? default(string) : Convert.ToString(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ObterValorDeducaoDependenteIRRFPorFuncionario(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterValorDeducaoDependenteIRRFPorFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves the employee to the unit first and only then calls the procedure that takes it to
        /// the funds, sending flAssincrono as a Bit.
        /// </summary>
        public void SalvarNosFundos(bool flAssincrono)
        {
            try
            {
                // grava o funcionário (e os cargos) na unidade, ativo (a tela do condutor não tem a situação), antes de levá-lo aos fundos
                this.FlSituacao = true;
                // The existence check uses the current key fields and goes through Existe's own
                // new accessor, not AcessoDados.
                Hashtable keys = new Hashtable();
                keys["nu_cnpj"] = this.nuCnpj;
                keys["nu_cpffunc"] = this.nuCpffunc;
                keys["nu_matricula"] = this.nuMatricula;
                // Atualizar runs when the row is found and Inserir otherwise. Both finish before
                // the procedure below is called.
                if (Existe(keys)) Atualizar(); else Inserir();

                // The parameters here are added after Atualizar or Inserir have already used this
                // accessor, when one is shared.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@fl_assincrono", SqlDbType.Bit, flAssincrono);

                D._ixvivexExecProcedure("dbo.pd_RH_SalvarNosFundos");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs dbo.pd_RH_TransferirVinculoFuncionario with parameters built only from keys, and
        /// returns nothing.
        /// </summary>
        public static void TransferirVinculoFuncionario(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                D._ixvivexExecProcedure("dbo.pd_RH_TransferirVinculoFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Os funcionários lotados na unidade orçamentária na competência (a última lotação até ela), para a atualização de lotação.
        /// </summary>
        public static DataTable ConsultarLotacaoAtual(Hashtable keys)
        {
            try
            {
                // Each entry of keys is passed as a raw object under an "@"-prefixed name. The
                // procedure called is dbo.pd_RH_ConsFuncionarioLotacaoAtual, which does not match
                // the method name.
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ConsFuncionarioLotacaoAtual");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Grava a nova lotação (órgão e unidade) do funcionário a partir da competência.
        /// </summary>
        public static void AtualizarLotacao(Hashtable keys)
        {
            try
            {
                // Same parameter building as ConsultarLotacaoAtual, but runs the update procedure
                // instead of reading rows.
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                D._ixvivexExecProcedure("dbo.pd_RH_AtualizarLotacaoFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the employee's absence records by the three keys.
        /// </summary>
        public DataTable getAfastamentoFuncionarioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterAfastamentoFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the employee's notes by the three keys through dbo.pd_RH_ObterAnotacaoCompleta.
        /// </summary>
        public DataTable getAnotacaoCompleta()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterAnotacaoCompleta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the employee's acts by the three keys through
        /// dbo.pd_RH_ObterAtoFuncionarioCompleto.
        /// </summary>
        public DataTable getAtoFuncionarioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterAtoFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads one value, the current cargo. null or DBNull gives null; any other value is turned
        /// into text with Convert.ToString.
        /// </summary>
        public string getCargoAtual()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_RH_ObterCargoAtual");
                return resultado == null || resultado == DBNull.Value ? default(string) : Convert.ToString(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getCargoFuncionarioCompleto(string anoMesReferencia)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@ano_mesreferencia", SqlDbType.VarChar, anoMesReferencia);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterCargoFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getCargoFuncionarioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterCargoFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the employee's contributions by the three keys.
        /// </summary>
        public DataTable getContribuicaoFuncionarioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterContribuicaoFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the employee's dependents by the three keys through
        /// dbo.pd_RH_ObterDependenteCompleto.
        /// </summary>
        public DataTable getDependenteCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterDependenteCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The three keys are added first, then every entry of keys. An entry named nu_cnpj,
        /// nu_cpffunc or nu_matricula would add that parameter a second time.
        /// </summary>
        public DataTable getFaltasFuncionarioCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterFaltasFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the employee's vacation records by the three keys.
        /// </summary>
        public DataTable getFeriasFuncionarioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterFeriasFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the employee's pensioner records by the three keys.
        /// </summary>
        public DataTable getFuncionarioPensionistaCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterFuncionarioPensionistaCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads through dbo.pd_RH_ObterLotacaoFuncionario. The method below uses the separate
        /// dbo.pd_RH_ObterLotacaoFuncionarioCompleto with the same three keys.
        /// </summary>
        public DataTable getLotacaoFuncionario()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterLotacaoFuncionario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The "Completo" lotação query, sent the same three keys as getLotacaoFuncionario above.
        /// </summary>
        public DataTable getLotacaoFuncionarioCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterLotacaoFuncionarioCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
