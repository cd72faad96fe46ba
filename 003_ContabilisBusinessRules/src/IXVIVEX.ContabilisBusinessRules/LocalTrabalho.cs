/*
 * Stores work-location records, keyed by CNPJ plus location code, through stored procedures.
 * Inserir, Atualizar and Excluir each create a fresh clsAcessoDados, bind the instance fields as
 * named parameters, run the matching procedure and only then write a Log entry for the event, so a
 * procedure that throws leaves no log record. The static Consultar runs a search procedure with a
 * free-text term and whatever filters the caller puts in a Hashtable.
 */
using System;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Local de trabalho dos funcionários da unidade gestora (o lançamento em grupo filtra os funcionários por ele).
    /// </summary>
    public class LocalTrabalho
    {
        /// <summary>
        /// The key setters, like the name setter, turn null or empty input into null and trim
        /// anything else: " 01 " becomes "01" and "" becomes null, while a blank "  " passes
        /// IsNullOrEmpty and ends up as "".
        /// </summary>
        [PrimaryKey]
        public string NuCnpj { get { return this.nuCnpj; } set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        [PrimaryKey]
        public string CdLocaltrabalho { get { return this.cdLocaltrabalho; } set { this.cdLocaltrabalho = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public string NmLocaltrabalho { get { return this.nmLocaltrabalho; } set { this.nmLocaltrabalho = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
        public DateTime? DtDesativacao { get { return this.dtDesativacao; } set { this.dtDesativacao = value; } }

        private string[] keysName = { "nu_cnpj", "cd_localtrabalho" };

        private string nuCnpj;
        private string cdLocaltrabalho;
        private string nmLocaltrabalho;
        private DateTime? dtDesativacao;

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                access._ixvivexAddParametro("@cd_localtrabalho", SqlDbType.VarChar, cdLocaltrabalho);
                access._ixvivexAddParametro("@nm_localtrabalho", SqlDbType.VarChar, nmLocaltrabalho);
                access._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                access._ixvivexExecProcedure("dbo.pi_Local_trabalho");

                GravarLogEvento(Evento.Insert);
            }
            catch (Exception er)
            {
                // Rethrows as a plain Exception carrying only the message, so callers cannot tell
                // the original exception type.
                throw new Exception(er.Message);
            }
        }

        public void Atualizar()
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                access._ixvivexAddParametro("@cd_localtrabalho", SqlDbType.VarChar, cdLocaltrabalho);
                access._ixvivexAddParametro("@nm_localtrabalho", SqlDbType.VarChar, nmLocaltrabalho);
                access._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                access._ixvivexExecProcedure("dbo.pa_Local_trabalho");

                GravarLogEvento(Evento.Update);
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                access._ixvivexAddParametro("@cd_localtrabalho", SqlDbType.VarChar, cdLocaltrabalho);
                // Deletion sends only the two key fields; the name and deactivation date are not
                // passed.
                access._ixvivexExecProcedure("dbo.pe_Local_trabalho");

                GravarLogEvento(Evento.Delete);
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados access = new clsAcessoDados();
                access._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each Hashtable entry becomes a parameter named "@" plus its key, with the
                // value's ToString() text, so key "nu_cnpj" yields "@nu_cnpj". A null keys table
                // or a null value throws here and surfaces as a plain Exception.
                foreach (object key in keys.Keys)
                    access._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return access._ixvivexGetDataTable("dbo.pc_Local_trabalho");
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
        }
    }
}
