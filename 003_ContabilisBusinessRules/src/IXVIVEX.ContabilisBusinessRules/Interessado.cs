/*
 * Persists an "interessado" record, keyed by CNPJ, year and sequence number, through stored
 * procedures for insert, update, delete, search and a supplier existence check. Each operation
 * uses the injected AcessoDados if one is set, or else a fresh clsAcessoDados for that call, and
 * clears its parameter list before adding its own. Inserir and Atualizar wrap the procedure call
 * in IniciarTransacao/FinalizarTransacao and close the connection in a finally block. Excluir and
 * the two queries do neither. Every successful write is followed by a log entry. All failures are
 * rethrown as a plain Exception that carries only the original message, so callers cannot catch
 * specific database exception types.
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
    public class Interessado
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_interessado" };

        clsAcessoDados acessoDados = null;

        /// <summary>
        /// When set, this accessor is shared by every operation on this instance. Inserir and
        /// Atualizar call FecharConexao on it in their finally blocks, so an injected accessor's
        /// connection is closed after each of those calls.
        /// </summary>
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
            // Empty or null input is stored as null, and anything else is trimmed. For example, "
            // 12345  " becomes "12345". Whitespace-only input such as "   " is not empty, so it
            // passes the test and is stored as "" after trimming. All the string setters below
            // follow the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// This is left at its default of zero until Inserir fills it from the procedure's output
        /// parameter. It is then sent as part of the key by Atualizar, Excluir and the queries.
        /// </summary>
        private int sqInteressado;
        [PrimaryKey]
        public int SqInteressado
        {
            get { return sqInteressado; }
            set { sqInteressado = value; }
        }

        private string cdOrgao = null;
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentaria = null;
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private bool flOrgao;
        public bool FlOrgao
        {
            get { return flOrgao; }
            set { flOrgao = value; }
        }

        private string nmForneCredor = null;
        public string NmForneCredor
        {
            get { return nmForneCredor; }
            set { nmForneCredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmOrgao = null;
        public string NmOrgao
        {
            get { return nmOrgao; }
            set { nmOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmUnidorcamentaria = null;
        public string NmUnidorcamentaria
        {
            get { return nmUnidorcamentaria; }
            set { nmUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpffunc = null;
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMatricula = null;
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Passes this entity to the Log, so the log entry can draw on the current field values.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela interessado.
        /// </summary>
        public void Inserir()
        {
            // A new accessor here is used only for this call and is closed in the finally block
            // below.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // The sequence number is produced by the procedure, not sent by the caller. The
                // parameter is declared as output, with the 4-byte size of an int.
                D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_interessado"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@fl_orgao", SqlDbType.Bit, this.flOrgao);
                D._ixvivexAddParametro("@nm_fornecredor", SqlDbType.VarChar, this.nmForneCredor);
                D._ixvivexAddParametro("@nm_orgao", SqlDbType.VarChar, this.nmOrgao);
                D._ixvivexAddParametro("@nm_unidorcamentaria", SqlDbType.VarChar, this.nmUnidorcamentaria);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexExecProcedure("dbo.pi_Interessado");
                // The output value goes through ToString before conversion, so the procedure must
                // set it to a number. A value of 42 makes SqInteressado 42.
                this.sqInteressado = Convert.ToInt32(D.Parametros["@sq_interessado"].Value.ToString());

                // Logging runs only after FinalizarTransacao returns. A logging failure is still
                // rethrown, even though the write's transaction step has already completed.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success and on failure, and closes the connection even when the
                // accessor was injected.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela interessado.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                // The full three-part key identifies the row to update. The remaining parameters
                // carry the new column values.
                D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, this.sqInteressado);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@fl_orgao", SqlDbType.Bit, this.flOrgao);
                D._ixvivexAddParametro("@nm_fornecredor", SqlDbType.VarChar, this.nmForneCredor);
                D._ixvivexAddParametro("@nm_orgao", SqlDbType.VarChar, this.nmOrgao);
                D._ixvivexAddParametro("@nm_unidorcamentaria", SqlDbType.VarChar, this.nmUnidorcamentaria);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexExecProcedure("dbo.pa_Interessado");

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
        /// Método responsável pelo delete na tabela interessado.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Unlike Inserir and Atualizar, this opens no transaction and never calls
                // FecharConexao. Any connection handling is left to clsAcessoDados and to the
                // owner of an injected accessor.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, this.sqInteressado);
                // The row is identified only by the three key fields. A SqInteressado still at
                // zero is sent as zero.
                D._ixvivexExecProcedure("dbo.pe_Interessado");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the search procedure with the current key fields, the search text and any extra
        /// filters. The procedure's result set is returned as a DataTable.
        /// </summary>
        public DataTable ConsultarInteressados(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, this.sqInteressado);
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each Hashtable entry becomes a parameter named "@" plus the key, using the
                // overload that takes no explicit SqlDbType. For example, an entry {"cd_orgao":
                // "01"} adds @cd_orgao = "01". A null Hashtable throws here, and the exception is
                // rethrown with only its message.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Processo_ConsultarInteressados");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks the procedure whether a supplier exists, using the key fields plus any extra
        /// parameters from the Hashtable. The answer is read from the procedure's return value
        /// rather than from a result set.
        /// </summary>
        public bool ExisteFornecedor(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_interessado", SqlDbType.Int, this.sqInteressado);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                // This name has no "@" prefix. It must match the lookup on the return line
                // exactly.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Processo_ExisteFornecedor");

                // The return value is compared as text, so only "1" gives true. A return of 0, or
                // any other text, gives false.
                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
