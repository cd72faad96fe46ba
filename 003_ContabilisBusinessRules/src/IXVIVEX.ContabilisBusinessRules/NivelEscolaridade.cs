/*
 * Manages NivelEscolaridade records, each keyed by a code, through stored procedures:
 * single-record insert, update and delete, batch insert and delete in one transaction, existence
 * checks and searches. Every write is followed by a LogEvento entry keyed by cd_nivelEscolaridade,
 * whose value is read from this instance's field. For that reason the batch methods copy each list
 * item into this instance before calling the procedure and logging, and they leave the instance
 * holding the last item's values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class NivelEscolaridade
    {
        private string cdNivelescolaridade = null;

        public string CdNivelescolaridade
        {
            get { return cdNivelescolaridade; }
            // Null or empty becomes null and other text is trimmed, so " 02 " is stored as "02".
            set { cdNivelescolaridade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmNivelescolaridade = null;

        public string NmNivelescolaridade
        {
            get { return nmNivelescolaridade; }
            set { nmNivelescolaridade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao = null;

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// Key table reused for log entries and refilled from cdNivelescolaridade before each log
        /// write.
        /// </summary>
        Hashtable keysLogEvento = new Hashtable();

        private void PopularKeysLogEvento()
        {
            // Clearing first keeps a single cd_nivelEscolaridade entry, because Hashtable.Add
            // throws when a second entry uses the same key.
            keysLogEvento.Clear();
            keysLogEvento.Add("cd_nivelEscolaridade", cdNivelescolaridade);
        }

        private void GravarLogEvento(Evento evento)
        {
            PopularKeysLogEvento();
            // Each log entry is built fresh with the name NivelEscolaridade and the current code.
            LogEvento log = new LogEvento("NivelEscolaridade");
            log.AddChaveValor(keysLogEvento);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            try
            {
                // The single-record writes run one procedure on a fresh default access object,
                // with no transaction.
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@cd_nivelescolaridade", SqlDbType.Char, cdNivelescolaridade);
                conn._ixvivexAddParametro("@nm_nivelescolaridade", SqlDbType.VarChar, nmNivelescolaridade);
                conn._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                conn._ixvivexExecProcedure("dbo.pi_Nivel_escolaridade");
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes and inserts in one transaction. When keysExclusao has entries,
        /// pe_Nivel_escolaridade runs first with each entry as an "@"-prefixed parameter, and then
        /// each list item is inserted. An empty keysExclusao skips the delete, and an empty list
        /// inserts nothing.
        /// </summary>
        public void Inserir(List<NivelEscolaridade> ListNivelEscolaridade, Hashtable keysExclusao)
        {
            clsAcessoDados conn = new clsAcessoDados(clsAcessoDados.Conexao.SqlConnection);
            try
            {
                conn.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        conn._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    conn._ixvivexExecProcedure("dbo.pe_Nivel_escolaridade");
                }

                for (int i = 0; i < ListNivelEscolaridade.Count; i++)
                {
                    // Clearing here also removes the delete's parameters before the first insert.
                    conn.Parametros.Clear();
                    // Copying into this instance's fields lets GravarLogEvento pick up the current
                    // item's code; after the loop the instance holds the last item's values.
                    cdNivelescolaridade = ListNivelEscolaridade[i].CdNivelescolaridade;
                    nmNivelescolaridade = ListNivelEscolaridade[i].NmNivelescolaridade;
                    dtDesativacao = ListNivelEscolaridade[i].DtDesativacao;

                    conn._ixvivexAddParametro("@cd_nivelescolaridade", SqlDbType.Char, cdNivelescolaridade);
                    conn._ixvivexAddParametro("@nm_nivelescolaridade", SqlDbType.VarChar, nmNivelescolaridade);
                    conn._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    conn._ixvivexExecProcedure("dbo.pi_Nivel_escolaridade");
                    // The log entry is written for each item while the transaction is still open,
                    // so items logged before a later failure already have their entries.
                    GravarLogEvento(Evento.Inserir);
                }

                // Reached only if every procedure succeeded; a failure skips it and goes to catch,
                // and finally then closes the connection.
                conn.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.FecharConexao();
            }
        }

        public void Atualizar()
        {
            try
            {
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@cd_nivelescolaridade", SqlDbType.Char, cdNivelescolaridade);
                conn._ixvivexAddParametro("@nm_nivelescolaridade", SqlDbType.VarChar, nmNivelescolaridade);
                conn._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                conn._ixvivexExecProcedure("dbo.pa_Nivel_escolaridade");
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@cd_nivelescolaridade", SqlDbType.Char, cdNivelescolaridade);
                conn._ixvivexExecProcedure("dbo.pe_Nivel_escolaridade");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed code in one transaction, copying the code into cdNivelescolaridade
        /// so that the log entry for that item carries it.
        /// </summary>
        public void Excluir(List<NivelEscolaridade> ListNivelEscolaridade)
        {
            clsAcessoDados conn = new clsAcessoDados(clsAcessoDados.Conexao.SqlConnection);
            try
            {
                conn.IniciarTransacao();
                for (int i = 0; i < ListNivelEscolaridade.Count; i++)
                {
                    conn.Parametros.Clear();
                    cdNivelescolaridade = ListNivelEscolaridade[i].CdNivelescolaridade;
                    conn._ixvivexAddParametro("@cd_nivelescolaridade", SqlDbType.Char, cdNivelescolaridade);
                    conn._ixvivexExecProcedure("dbo.pe_Nivel_escolaridade");
                    GravarLogEvento(Evento.Excluir);
                }
                conn.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.FecharConexao();
            }
        }

        /// <summary>
        /// Empty keys give false without a query; otherwise the result is true only when the
        /// procedure's return value reads "1".
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool result = false;
            if (keys.Count > 0)
            {
                clsAcessoDados conn = new clsAcessoDados();
                foreach (object key in keys.Keys) { conn._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                conn._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                conn._ixvivexExecProcedure("dbo.pc_Nivel_escolaridade_Existe");
                result = conn.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return result;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return conn._ixvivexGetDataTable("dbo.pc_Nivel_escolaridade");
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
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) { conn._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return conn._ixvivexGetDataTable("dbo.pc_Nivel_escolaridade");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reader from pc_Nivel_escolaridade; reading and disposing it are up to the
        /// caller.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return conn._ixvivexGetDataReader("dbo.pc_Nivel_escolaridade");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados conn = new clsAcessoDados();
                conn._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) { conn._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
                return conn._ixvivexGetDataReader("dbo.pc_Nivel_escolaridade");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
