/*
 * Maps one organ row, keyed by CNPJ, year and code, onto stored procedures for insert, update,
 * delete, a code change and several queries. Inserir and Atualizar each run one procedure inside a
 * transaction on the caller's AcessoDados or a new clsAcessoDados, then commit, log the event and
 * close the connection in finally. Excluir and AlterarCodigoOrgao call their procedure without
 * opening a transaction or closing the connection. The static queries open their own connection
 * and pass Hashtable entries as @-prefixed parameters: some send each value's string form, others
 * the raw object.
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
    /// <summary>
    /// All three key parts, including CdOrgao, are strings that pass through the trimming setters,
    /// unlike the integer code of ObjetivoEstrategico.
    /// </summary>
    public class Orgao
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "cd_orgao" };

        /// <summary>
        /// Caller-supplied data access; when it is null, each instance method creates its own
        /// clsAcessoDados.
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
            // Null or "" becomes null and the rest is trimmed, so whitespace-only input becomes ""
            // rather than null; every string property here behaves the same.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdOrgao = null;
        [PrimaryKey]
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdOrgaoanterior = null;
        public string CdOrgaoanterior
        {
            get { return cdOrgaoanterior; }
            set { cdOrgaoanterior = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsEmail = null;
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmOrgao = null;
        public string NmOrgao
        {
            get { return nmOrgao; }
            set { nmOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpffunc = null;
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuFax = null;
        public string NuFax
        {
            get { return nuFax; }
            set { nuFax = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMatricula = null;
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuTelefone = null;
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpPoder = null;
        public string TpPoder
        {
            get { return tpPoder; }
            set { tpPoder = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Log receives the whole instance and sees the field values as they are at the moment
            // of the call.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela orgao.
        /// </summary>
        public void Inserir()
        {
            // Uses the caller's data-access object if it is set, otherwise a new one; the finally
            // block closes its connection in both cases.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Cleared so parameters left on a shared data-access object do not join this call;
                // all twelve columns are then sent as VarChar.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_orgaoanterior", SqlDbType.VarChar, this.cdOrgaoanterior);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.dsEmail);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nm_orgao", SqlDbType.VarChar, this.nmOrgao);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, this.nuFax);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.nuTelefone);
                D._ixvivexAddParametro("@tp_poder", SqlDbType.VarChar, this.tpPoder);
                D._ixvivexExecProcedure("dbo.pi_Orgao");

                // The commit comes before logging, so a failure in GravarLogEvento reaches the
                // caller as an exception even though the row is committed.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; the original exception type and stack
                // trace are dropped.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela orgao.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Sends the same twelve columns as Inserir to the update procedure, which finds
                // the row by CNPJ, year and code.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_orgaoanterior", SqlDbType.VarChar, this.cdOrgaoanterior);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.dsEmail);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nm_orgao", SqlDbType.VarChar, this.nmOrgao);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, this.nuFax);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.nuTelefone);
                D._ixvivexAddParametro("@tp_poder", SqlDbType.VarChar, this.tpPoder);
                D._ixvivexExecProcedure("dbo.pa_Orgao");

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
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
        /// Método responsável pelo delete na tabela orgao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // No transaction is started and the connection is not closed here; with a
                // caller-supplied AcessoDados the delete runs on the caller's connection.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexExecProcedure("dbo.pe_Orgao");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            // Empty keys return false with no database call. Each value is sent as its string
            // form, so a null value throws NullReferenceException.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Orgao_Existe");

                // True only when the return value's string form is exactly "1".
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                // @busca is passed unchanged to the organ search procedure.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Orgao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each entry becomes @key = value.ToString(). These parameters are added after
                // @busca in Hashtable order, which is unspecified.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Orgao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public bool AlterarCodigoOrgao(string novoNumero)
        {
            try
            {
                // Asks the procedure to move this organ from CdOrgao to novoNumero and returns
                // true only if the return value reads "1". CdOrgao on this instance is left
                // unchanged and no log event is written.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@novo_numero", SqlDbType.VarChar, novoNumero);
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarCodigoOrgao");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsOrgaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarOrgaoUnidOrcamentaria(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                // Only the key entries are sent, with no @busca, and each value is passed as the
                // raw object.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarOrgaoUnidOrcamentaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
