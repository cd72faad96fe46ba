/*
 * Keeps one unid_orcamentaria record in memory and moves it to and from the database through
 * stored procedures run by clsAcessoDados. Inserir, Atualizar, Excluir and
 * AlterarCodigoUnidOrcamentaria work from the object's own fields. The row is identified by the
 * four key values nu_cnpj, dt_ano, cd_orgao and cd_unidorcamentaria. These methods use the
 * clsAcessoDados assigned through AcessoDados when one is set and create a new one otherwise.
 * Inserir and Atualizar wrap their procedure in IniciarTransacao/FinalizarTransacao and call
 * FecharConexao when they finish; the other methods make a single call. Inserir, Atualizar and
 * Excluir write a Log event only after their procedure returns without an exception, while the
 * static queries always build their own clsAcessoDados.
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
    public class UnidOrcamentaria
    {
        /// <summary>
        /// The four column names here match, in the same order, the four properties marked
        /// PrimaryKey below.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "cd_orgao", "cd_unidorcamentaria" };

        /// <summary>
        /// Optional shared data-access object. When it is null, each instance method creates its
        /// own clsAcessoDados. When it is set, several business objects can run their procedures on
        /// the same clsAcessoDados.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        /// <summary>
        /// NuCnpj, DtAno, CdOrgao and CdUnidorcamentaria are the four PrimaryKey properties and the
        /// only fields that Excluir sends.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Every string setter in this class stores null for a null or empty value and trimmed
            // text otherwise. For example, " 12 " becomes "12" and "" becomes null, but "   "
            // becomes an empty string because the emptiness test runs before Trim.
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

        private string cdUnidorcamentaria = null;
        [PrimaryKey]
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentariaanterior = null;
        public string CdUnidorcamentariaanterior
        {
            get { return cdUnidorcamentariaanterior; }
            set { cdUnidorcamentariaanterior = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentariatc = null;
        public string CdUnidorcamentariatc
        {
            get { return cdUnidorcamentariatc; }
            set { cdUnidorcamentariatc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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

        /// <summary>
        /// Unlike the string fields, this flag can never be null. It starts false and is sent as a
        /// Bit by Inserir and Atualizar, so a flag that was never set is written as false.
        /// </summary>
        private bool flPrevidencia;
        public bool FlPrevidencia
        {
            get { return flPrevidencia; }
            set { flPrevidencia = value; }
        }

        private string nmUnidorcamentaria = null;
        public string NmUnidorcamentaria
        {
            get { return nmUnidorcamentaria; }
            set { nmUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuFax = null;
        public string NuFax
        {
            get { return nuFax; }
            set { nuFax = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuTelefone = null;
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Builds a Log around this instance and records the given event. Callers invoke it only
        /// after their procedure has returned, so a write that throws leaves no log entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela unid_orcamentaria.
        /// </summary>
        public void Inserir()
        {
            // The finally block below calls FecharConexao on whichever object is chosen here,
            // including one assigned through AcessoDados.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // The transaction is opened before the parameters are built. If any later step
                // throws, FinalizarTransacao is skipped and control passes to the catch and then
                // the finally.
                D.IniciarTransacao();

                // Clearing is needed because an injected clsAcessoDados may still hold parameters
                // from an earlier call on it.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@cd_unidorcamentariaanterior", SqlDbType.VarChar, this.cdUnidorcamentariaanterior);
                D._ixvivexAddParametro("@cd_unidorcamentariatc", SqlDbType.VarChar, this.cdUnidorcamentariatc);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.dsEmail);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, this.flPrevidencia);
                D._ixvivexAddParametro("@nm_unidorcamentaria", SqlDbType.VarChar, this.nmUnidorcamentaria);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, this.nuFax);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.nuTelefone);
                D._ixvivexExecProcedure("dbo.pi_Unid_orcamentaria");

                // Logging runs after FinalizarTransacao, so an exception from GravarLogEvento
                // still reaches the caller even though the procedure call has already completed.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message, not a
                // SqlException or any other specific type.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela unid_orcamentaria.
        /// </summary>
        public void Atualizar()
        {
            // Works like Inserir, with the same twelve parameters in the same order and the same
            // transaction and close sequence. It runs pa_Unid_orcamentaria instead and logs
            // Evento.Atualizar.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@cd_unidorcamentariaanterior", SqlDbType.VarChar, this.cdUnidorcamentariaanterior);
                D._ixvivexAddParametro("@cd_unidorcamentariatc", SqlDbType.VarChar, this.cdUnidorcamentariatc);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.dsEmail);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@fl_previdencia", SqlDbType.Bit, this.flPrevidencia);
                D._ixvivexAddParametro("@nm_unidorcamentaria", SqlDbType.VarChar, this.nmUnidorcamentaria);
                D._ixvivexAddParametro("@nu_fax", SqlDbType.VarChar, this.nuFax);
                D._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, this.nuTelefone);
                D._ixvivexExecProcedure("dbo.pa_Unid_orcamentaria");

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
        /// Método responsável pelo delete na tabela unid_orcamentaria.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends only the four key values and runs pe_Unid_orcamentaria as a single call,
                // without IniciarTransacao or FecharConexao.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexExecProcedure("dbo.pe_Unid_orcamentaria");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// As a static method it always creates a new clsAcessoDados and never uses an instance's
        /// AcessoDados. The busca text is the only filter, and the DataTable comes back exactly as
        /// pc_Unid_orcamentaria returns it.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Unid_orcamentaria");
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

                // Each Hashtable key becomes a parameter named "@" plus the key, so the key
                // "dt_ano" gives "@dt_ano". Values are sent as text through ToString, so a null
                // value throws and is rewrapped by the catch.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Unid_orcamentaria");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the current four-part key together with novoNumero and returns true only when the
        /// procedure's return value reads "1". The object's own cdUnidorcamentaria is not updated,
        /// so after a true result it still holds the old code until the caller sets it. Nothing is
        /// logged.
        /// </summary>
        public bool AlterarCodigoUnidOrcamentaria(string novoNumero)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@novo_numero", SqlDbType.VarChar, novoNumero);
                // ReturnValue has no @ prefix and is read back under the same name after the call,
                // so the two names must stay identical.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarCodigoUnidOrcamentaria");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike Consultar, the Hashtable values are passed on as the original objects instead of
        /// being converted with ToString.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsUnidOrcamentariaCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// There is no check for an empty Hashtable here, so with no keys the procedure runs with
        /// only ReturnValue. The result is true only when the return value's text is "1"; any other
        /// text gives false.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Unid_orcamentaria_Existe");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
