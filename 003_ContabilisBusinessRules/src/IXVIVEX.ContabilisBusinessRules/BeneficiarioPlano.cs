/*
 * Maps one row, keyed by six string fields and the integer sequence sq_beneficiarioPlano, onto
 * stored procedures named after Beneficiario_plano. Instance methods insert, update and delete
 * using the fields held on the object, and the single-row insert gets the sequence number back
 * from the database through an output parameter. Static methods check existence and run searches
 * from a search string and an optional Hashtable of extra named parameters. Writes use the
 * caller-supplied AcessoDados or a fresh clsAcessoDados, the transactional methods close it in
 * finally, and each successful write logs through a Log built from this object.
 * Inserir(clsAcessoDados) attaches a caller's connection and then runs the normal insert.
 */
using _ixvivex.Dados;
using System;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Web;
using System.Collections;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    public class BeneficiarioPlano
    {
        #region Events
        /// <summary>
        /// Both events receive the clsAcessoDados in use, so handler commands share the open
        /// transaction. They are raised only by the parameterless Inserir, including when it is
        /// reached through Inserir(clsAcessoDados), and never by the list overload.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BeneficiarioPlano b);
        public event BeneficiarioPlano.AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BeneficiarioPlano b);
        public event BeneficiarioPlano.DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades
        string[] keysName = { "nu_cnpj", "dt_ano", "nu_cpfFunc", "tp_tributacao", "dt_mes", "nu_cnpjPlano", "sq_beneficiarioPlano" };

        /// <summary>
        /// When null, each write method creates its own clsAcessoDados. When set, by assignment or
        /// by Inserir(clsAcessoDados), that instance is used and the transactional methods close
        /// its connection in finally.
        /// </summary>
        clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Every string setter in this class follows this rule: null or empty becomes null and
            // anything else is trimmed, so " 12 " becomes "12". A whitespace-only value becomes ""
            // rather than null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string nuCpffunc = null;
        [PrimaryKey]
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string tpTributacao = null;
        [PrimaryKey]
        public string TpTributacao
        {
            get { return tpTributacao; }
            set { tpTributacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string dtMes = null;
        [PrimaryKey]
        public string DtMes
        {
            get { return dtMes; }
            set { dtMes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string nuCnpjplano = null;
        [PrimaryKey]
        public string NuCnpjplano
        {
            get { return nuCnpjplano; }
            set { nuCnpjplano = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Plain int, so it is 0 until set or until the single-row Inserir fills it. Atualizar and
        /// Excluir send whatever value it holds.
        /// </summary>
        int sqBeneficiarioplano;
        [PrimaryKey]
        public int SqBeneficiarioplano
        {
            get { return sqBeneficiarioplano; }
            set { sqBeneficiarioplano = value; }
        }
        string nuCpf = null;
        public string NuCpf
        {
            get { return nuCpf; }
            set { nuCpf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        string nmBeneficiario = null;
        public string NmBeneficiario
        {
            get { return nmBeneficiario; }
            set { nmBeneficiario = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// DtNascimento and VlPagoanual are nullable and stored as given, without normalisation.
        /// </summary>
        DateTime? dtNascimento;
        public DateTime? DtNascimento
        {
            get { return dtNascimento; }
            set { dtNascimento = value; }
        }
        string tpParentesco = null;
        public string TpParentesco
        {
            get { return tpParentesco; }
            set { tpParentesco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        double? vlPagoanual;
        public double? VlPagoanual
        {
            get { return vlPagoanual; }
            set { vlPagoanual = value; }
        }
        #endregion

        #region Métodos
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Runs the before-handlers, then dbo.pi_Beneficiario_plano, then the after-handlers, in
        /// one transaction. The generated sequence number is copied into this object, and the log
        /// is written after FinalizarTransacao.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                pD.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(pD, this);

                // Cleared after AntesDeInserir, so parameters a handler left on the shared object
                // are not sent to the insert procedure.
                pD.Parametros.Clear();
                // Declared as an output parameter so the procedure can hand back the new sequence
                // number. Its size is set to 4 to match an int.
                pD._ixvivexAddParametro("@sq_beneficiarioplano", SqlDbType.Int, ParameterDirection.Output);
                pD.Parametros["@sq_beneficiarioplano"].Size = 4;
                pD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                pD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                pD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                pD._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, tpTributacao);
                pD._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                pD._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano);
                pD._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                pD._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
                pD._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);
                pD._ixvivexAddParametro("@tp_parentesco", SqlDbType.Char, tpParentesco);
                pD._ixvivexAddParametro("@vl_pagoanual", SqlDbType.Float, vlPagoanual);
                pD._ixvivexExecProcedure("dbo.pi_Beneficiario_plano");
                // Read back before DepoisDeInserir runs, so after-handlers already see the new
                // number on b. A null result turns into "" through ToString, and Convert.ToInt32
                // then throws a FormatException, which the catch rewraps.
                sqBeneficiarioplano = Convert.ToInt32(pD.Parametros["@sq_beneficiarioplano"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(pD, this);
                // Finalised before logging, so a failing log write reaches the caller after the
                // transaction has already been finalised.
                pD.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception with only the message, so the original exception
                // type is not available to callers.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, also closing a connection supplied through
                // AcessoDados or Inserir(clsAcessoDados).
                pD.FecharConexao();
            }
        }

        public void Inserir(List<BeneficiarioPlano> ListBeneficiarioPlano, Hashtable keysExclusao)
        {
            clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                int i;
                pD.IniciarTransacao();

                // An empty Hashtable skips the delete step, so the list is only added to the rows
                // already stored.
                if (keysExclusao.Count > 0)
                {
                    foreach (object attr in keysExclusao.Keys)
                    {
                        pD._ixvivexAddParametro("@" + attr.ToString(), keysExclusao[attr].ToString());
                    }
                    pD._ixvivexExecProcedure("dbo.pe_Beneficiario_plano");
                }

                for (i = 0; i < ListBeneficiarioPlano.Count; i++)
                {
                    pD.Parametros.Clear();
                    // Every non-key and key value except the sequence number is copied from the
                    // item into this instance, so the parameters and the log entry use them. After
                    // the loop the object holds the last item's values, or its old values if the
                    // list was empty.
                    this.nuCnpj = ListBeneficiarioPlano[i].NuCnpj;
                    this.dtAno = ListBeneficiarioPlano[i].DtAno;
                    this.nuCpffunc = ListBeneficiarioPlano[i].NuCpffunc;
                    this.tpTributacao = ListBeneficiarioPlano[i].TpTributacao;
                    this.dtMes = ListBeneficiarioPlano[i].DtMes;
                    this.nuCnpjplano = ListBeneficiarioPlano[i].NuCnpjplano;
                    this.nuCpf = ListBeneficiarioPlano[i].NuCpf;
                    this.nmBeneficiario = ListBeneficiarioPlano[i].NmBeneficiario;
                    this.dtNascimento = ListBeneficiarioPlano[i].DtNascimento;
                    this.tpParentesco = ListBeneficiarioPlano[i].TpParentesco;
                    this.vlPagoanual = ListBeneficiarioPlano[i].VlPagoanual;

                    // No output parameter is added in this loop, so sqBeneficiarioplano is not
                    // read back and keeps the value it had before the call for every item.
                    pD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    pD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    pD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    pD._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, tpTributacao);
                    pD._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                    pD._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano);
                    pD._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                    pD._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
                    pD._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);
                    pD._ixvivexAddParametro("@tp_parentesco", SqlDbType.Char, tpParentesco);
                    pD._ixvivexAddParametro("@vl_pagoanual", SqlDbType.Float, vlPagoanual);
                    pD._ixvivexExecProcedure("dbo.pi_Beneficiario_plano");
                    // Logged once per row inside the transaction, before FinalizarTransacao,
                    // unlike the single-row Inserir.
                    GravarLogEvento(Evento.Inclusão);

                }
                pD.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                pD.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all seven key fields, including the current sqBeneficiarioplano, plus the data
        /// fields to dbo.pa_Beneficiario_plano. It uses no transaction and no explicit close, then
        /// logs an Alteração.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                pD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                pD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                pD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                pD._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, tpTributacao);
                pD._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                pD._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano);
                pD._ixvivexAddParametro("@sq_beneficiarioplano", SqlDbType.Int, sqBeneficiarioplano);
                pD._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
                pD._ixvivexAddParametro("@nm_beneficiario", SqlDbType.VarChar, nmBeneficiario);
                pD._ixvivexAddParametro("@dt_nascimento", SqlDbType.DateTime, dtNascimento);
                pD._ixvivexAddParametro("@tp_parentesco", SqlDbType.Char, tpParentesco);
                pD._ixvivexAddParametro("@vl_pagoanual", SqlDbType.Float, vlPagoanual);
                pD._ixvivexExecProcedure("dbo.pa_Beneficiario_plano");
                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only the seven key fields to dbo.pe_Beneficiario_plano. sqBeneficiarioplano is
        /// included as it stands, so an instance whose number was never set sends 0.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                pD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                pD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                pD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                pD._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, tpTributacao);
                pD._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                pD._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano);
                pD._ixvivexAddParametro("@sq_beneficiarioplano", SqlDbType.Int, sqBeneficiarioplano);
                pD._ixvivexExecProcedure("dbo.pe_Beneficiario_plano");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Copies each item's seven key fields, including SqBeneficiarioplano, into this instance
        /// and deletes them one row at a time inside one transaction, logging after each. On an
        /// empty list only the transaction is opened and finalised.
        /// </summary>
        public void Excluir(List<BeneficiarioPlano> ListBeneficiarioPlano)
        {
            clsAcessoDados pD = (acessoDados != null) ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                int i;
                pD.IniciarTransacao();

                for (i = 0; i < ListBeneficiarioPlano.Count; i++)
                {
                    pD.Parametros.Clear();
                    this.nuCnpj = ListBeneficiarioPlano[i].NuCnpj;
                    this.dtAno = ListBeneficiarioPlano[i].DtAno;
                    this.nuCpffunc = ListBeneficiarioPlano[i].NuCpffunc;
                    this.tpTributacao = ListBeneficiarioPlano[i].TpTributacao;
                    this.dtMes = ListBeneficiarioPlano[i].DtMes;
                    this.nuCnpjplano = ListBeneficiarioPlano[i].NuCnpjplano;
                    this.sqBeneficiarioplano = ListBeneficiarioPlano[i].SqBeneficiarioplano;

                    pD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    pD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    pD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    pD._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, tpTributacao);
                    pD._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, dtMes);
                    pD._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano);
                    pD._ixvivexAddParametro("@sq_beneficiarioplano", SqlDbType.Int, sqBeneficiarioplano);
                    pD._ixvivexExecProcedure("dbo.pe_Beneficiario_plano");
                    GravarLogEvento(Evento.Exclusão);

                }
                pD.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                pD.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false with no database call when keys is empty. Otherwise each entry becomes an
        /// @-prefixed parameter, and a procedure return value of 1 gives true while any other value
        /// gives false.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados pD = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    pD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                pD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                pD._ixvivexExecProcedure("dbo.pc_Beneficiario_plano_Existe");
                retorno = pD.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return pD._ixvivexGetDataTable("dbo.pc_Beneficiario_plano");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    pD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return pD._ixvivexGetDataTable("dbo.pc_Beneficiario_plano");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        /// <summary>
        /// The reader is returned without being closed here, so closing it is left to the caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return pD._ixvivexGetDataReader("dbo.pc_Beneficiario_plano");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();
                pD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    pD._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return pD._ixvivexGetDataReader("dbo.pc_Beneficiario_plano");
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        /// <summary>
        /// Sends only nu_cnpj, nu_cpffunc and dt_ano to dbo.pd_ExcluirBeneficiarioPlano and ignores
        /// the other key fields. It always creates a new clsAcessoDados, even when AcessoDados is
        /// set, and logs an Exclusão.
        /// </summary>
        public void ExcluirCompleto()
        {
            try
            {
                clsAcessoDados pD = new clsAcessoDados();

                pD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                pD._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                pD._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                pD._ixvivexExecProcedure("dbo.pd_ExcluirBeneficiarioPlano");
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Métodos Dados e Legislação

        /// <summary>
        /// Stores D in AcessoDados before delegating, so D stays attached to this instance for
        /// later calls. Inserir's finally block also closes D's connection.
        /// </summary>
        public void Inserir(clsAcessoDados D)
        {
            this.acessoDados = D;
            Inserir();
        }
        #endregion
    }
}
