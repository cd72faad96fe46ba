/*
 * Holds one ppa_itemreceita record as string properties and writes it through stored procedures on
 * a clsAcessoDados instance. Inserir and Atualizar send all eight fields between IniciarTransacao
 * and FinalizarTransacao. They write a Log entry only after FinalizarTransacao returns, and they
 * call FecharConexao in finally whether or not an exception occurred. Excluir sends only the three
 * [PrimaryKey] fields. ConsultarCompleto is static and always builds its own clsAcessoDados. When
 * AcessoDados is set, the instance methods use that same object instead of creating one, and
 * Inserir and Atualizar close it when they finish.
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
    public class PpaItemReceita
    {
        private string[] keysName = { "nu_cnpj", "dt_anoppa", "cd_itemreceita" };

        /// <summary>
        /// Optional data access object supplied by the caller; when it is null, each instance
        /// method creates a new clsAcessoDados of its own.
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
            // Null or empty input is stored as null and anything else is trimmed, so "  0123 "
            // becomes "0123". Whitespace-only input such as "   " becomes an empty string rather
            // than null, because it is not empty before trimming. Every string setter in this
            // class uses the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoppa = null;
        [PrimaryKey]
        public string DtAnoppa
        {
            get { return dtAnoppa; }
            set { dtAnoppa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemreceita = null;
        [PrimaryKey]
        public string CdItemreceita
        {
            get { return cdItemreceita; }
            set { cdItemreceita = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemreceitatc = null;
        public string CdItemreceitatc
        {
            get { return cdItemreceitatc; }
            set { cdItemreceitatc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string flRecebelanc = null;
        public string FlRecebelanc
        {
            get { return flRecebelanc; }
            set { flRecebelanc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmItemreceita = null;
        public string NmItemreceita
        {
            get { return nmItemreceita; }
            set { nmItemreceita = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuVersao = null;
        public string NuVersao
        {
            get { return nuVersao; }
            set { nuVersao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Called only after FinalizarTransacao or the delete procedure has returned. An exception
        /// thrown by Log therefore reaches the caller even though the database call already
        /// completed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela ppa_itemreceita.
        /// </summary>
        public void Inserir()
        {
            // A supplied AcessoDados is reused here and has FecharConexao called on it in the
            // finally block below.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clearing first stops parameters left on a reused access object from being sent
                // along with these eight.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                D._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, this.cdItemreceitatc);
                D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.VarChar, this.flRecebelanc);
                D._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, this.nmItemreceita);
                D._ixvivexAddParametro("@nu_versao", SqlDbType.VarChar, this.nuVersao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                // Parameter names must match those declared by dbo.pi_Ppa_item_receita.
                D._ixvivexExecProcedure("dbo.pi_Ppa_item_receita");

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Only the message is kept. Callers get a plain Exception without the original
                // type, inner exception or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela ppa_itemreceita.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                D._ixvivexAddParametro("@cd_itemreceitatc", SqlDbType.VarChar, this.cdItemreceitatc);
                D._ixvivexAddParametro("@fl_recebelanc", SqlDbType.VarChar, this.flRecebelanc);
                D._ixvivexAddParametro("@nm_itemreceita", SqlDbType.VarChar, this.nmItemreceita);
                D._ixvivexAddParametro("@nu_versao", SqlDbType.VarChar, this.nuVersao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                // Sends the same eight parameters as Inserir; only the procedure name and the
                // logged event differ.
                D._ixvivexExecProcedure("dbo.pa_Ppa_item_receita");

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
        /// Método responsável pelo delete na tabela ppa_itemreceita.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                // Only the three [PrimaryKey] fields are sent to identify the row.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                D._ixvivexExecProcedure("dbo.pe_Ppa_item_receita");

                // Reached only if the procedure call returned without throwing, so a failed delete
                // writes no log entry.
                GravarLogEvento(Evento.Excluir);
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

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsPpaItemReceitaCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
