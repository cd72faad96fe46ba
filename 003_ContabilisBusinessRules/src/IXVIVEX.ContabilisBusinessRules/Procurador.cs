/*
 * Keeps one procurador record in memory, keyed by CNPJ, CPF and matrícula, and writes it to the
 * database through stored procedures on a clsAcessoDados, together with its child rows in the
 * ProcuradorDireito table. Inserir and Atualizar first run the parent procedure and then one
 * procedure call per child row, all inside a single IniciarTransacao/FinalizarTransacao pair. They
 * close the connection in finally and log the event after FinalizarTransacao. The three key
 * properties are reused as parameters for every child row, so the child DataTable only has to
 * supply its other columns. Excluir and the Consultar methods send just the keys, or a search
 * string, to their procedures.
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
    public class Procurador
    {
        private string[] keysName = { "nu_cnpj", "nu_cpffunc", "nu_matricula" };

        clsAcessoDados acessoDados = null;

        /// <summary>
        /// When set, every instance method uses this clsAcessoDados instead of creating one, so the
        /// caller's connection and transaction are shared. Inserir and Atualizar still call
        /// FecharConexao on it in finally.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        /// <summary>
        /// The setter turns null or empty input into null and trims anything else, so "  123 " is
        /// stored as "123". The emptiness check runs before the trim, so an all-blank string is
        /// stored as an empty string rather than null. The other string setters here follow the
        /// same rule.
        /// </summary>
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

        private string dsEmail = null;
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtFimgestao;
        public DateTime? DtFimgestao
        {
            get { return dtFimgestao; }
            set { dtFimgestao = value; }
        }

        private DateTime? dtIniciogestao;
        public DateTime? DtIniciogestao
        {
            get { return dtIniciogestao; }
            set { dtIniciogestao = value; }
        }

        private DateTime? dtOab;
        public DateTime? DtOab
        {
            get { return dtOab; }
            set { dtOab = value; }
        }

        private byte[] imAssinatura;
        public byte[] ImAssinatura
        {
            get { return imAssinatura; }
            set { imAssinatura = value; }
        }

        private string nuOab = null;
        public string NuOab
        {
            get { return nuOab; }
            set { nuOab = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgOab = null;
        public string SgOab
        {
            get { return sgOab; }
            set { sgOab = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DataTable procuradordireito;
        /// <summary>
        /// Child rows written along with the procurador; the attribute names the procurador_direito
        /// table and the three key columns that tie each row to this record. When this is null,
        /// Atualizar leaves the stored child rows untouched; when it is an empty table, they are
        /// all deleted and none are reinserted.
        /// </summary>
        [PrimaryKey(TableName = "procurador_direito", CollectionKey = new string[] { "nu_cnpj", "nu_cpffunc", "nu_matricula" })]
        public DataTable ProcuradorDireito
        {
            get { return procuradordireito; }
            set { procuradordireito = value; }
        }

        /// <summary>
        /// Writes an audit entry built from this instance for the given event. It is only reached
        /// after the database work has succeeded, so an earlier failure logs nothing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela procurador.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // The parent insert and all child inserts share this transaction. If any call
                // throws, FinalizarTransacao is skipped and control passes to catch and finally.
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.dsEmail);
                D._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, this.dtFimgestao);
                D._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, this.dtIniciogestao);
                D._ixvivexAddParametro("@dt_oab", SqlDbType.DateTime, this.dtOab);
                D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, this.imAssinatura);
                D._ixvivexAddParametro("@nu_oab", SqlDbType.VarChar, this.nuOab);
                D._ixvivexAddParametro("@sg_oab", SqlDbType.VarChar, this.sgOab);
                D._ixvivexExecProcedure("dbo.pi_Procurador");

                if (this.procuradordireito != null)
                {
                    // One pi_procurador_procurador_direito call per row: the keys come from this
                    // instance, and each remaining column is passed as "@" plus its column name
                    // with that row's value. The column names must therefore match the procedure's
                    // parameter names.
                    for (int i = 0; i < this.procuradordireito.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        foreach (DataColumn col in this.procuradordireito.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.procuradordireito.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_procurador_procurador_direito");
                    }
                }

                D.FinalizarTransacao();
                // Logged only after FinalizarTransacao; if logging throws, the catch still wraps
                // the error even though the data is already finalized.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Rethrows a plain Exception that carries only the message, so callers lose the
                // original exception type and stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, including when D came from AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela procurador.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, this.dsEmail);
                D._ixvivexAddParametro("@dt_fimgestao", SqlDbType.DateTime, this.dtFimgestao);
                D._ixvivexAddParametro("@dt_iniciogestao", SqlDbType.DateTime, this.dtIniciogestao);
                D._ixvivexAddParametro("@dt_oab", SqlDbType.DateTime, this.dtOab);
                D._ixvivexAddParametro("@im_assinatura", SqlDbType.VarBinary, this.imAssinatura);
                D._ixvivexAddParametro("@nu_oab", SqlDbType.VarChar, this.nuOab);
                D._ixvivexAddParametro("@sg_oab", SqlDbType.VarChar, this.sgOab);
                D._ixvivexExecProcedure("dbo.pa_Procurador");

                if (this.procuradordireito != null)
                {
                    // Deletes every existing child row for this key before the table's rows are
                    // reinserted, so the table replaces the stored set instead of merging with it.
                    // For example, a table of two rows leaves exactly those two rows afterwards.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                    D._ixvivexExecProcedure("dbo.pe_procurador_procurador_direito");
                    for (int i = 0; i < this.procuradordireito.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                        foreach (DataColumn col in this.procuradordireito.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.procuradordireito.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_procurador_procurador_direito");
                    }
                }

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
        /// Método responsável pelo delete na tabela procurador.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Runs a single procedure without a transaction; only the three keys identify the
                // row for pe_Procurador.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexExecProcedure("dbo.pe_Procurador");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarBasico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Processo_ConsultarBasico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the DataTable the procedure produces for this instance's three keys; keys that
        /// are null are still added as parameters.
        /// </summary>
        public DataTable ConsultarCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_Processo_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same key parameters as ConsultarCompleto to a different procedure and returns
        /// its table unchanged.
        /// </summary>
        public DataTable ConsultarTiposDireito()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);

                return D._ixvivexGetDataTable("dbo.pd_Processo_ConsultarTiposDireito");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
