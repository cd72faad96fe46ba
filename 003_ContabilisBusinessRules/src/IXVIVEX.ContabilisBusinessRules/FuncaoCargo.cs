/*
 * FuncaoCargo keeps a job function per CNPJ, keyed by the CNPJ and a sequence number that the
 * insert procedure hands back. Inserir and Atualizar each run one procedure inside
 * IniciarTransacao and FinalizarTransacao, on the shared AcessoDados or a new object. They write a
 * Log entry after finalizing and call FecharConexao in finally. Excluir runs its procedure and
 * logs without those transaction calls. Every method rethrows a failure as a plain Exception that
 * carries only the original message. ConsultarCompleto is static and returns the query result as a
 * DataTable.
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
    public class FuncaoCargo
    {
        private string[] keysName = { "nu_cnpj", "sq_funcao" };

        clsAcessoDados acessoDados = null;

        /// <summary>
        /// When set, Inserir, Atualizar and Excluir all use this object; Inserir and Atualizar
        /// still call FecharConexao on it at the end.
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
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Filled by Inserir from the procedure's output parameter; Atualizar and Excluir send it
        /// as the key, so it must hold that value first (it is 0 on a new object).
        /// </summary>
        private int sqFuncao;
        [PrimaryKey]
        public int SqFuncao
        {
            get { return sqFuncao; }
            set { sqFuncao = value; }
        }

        private string cdCbo = null;
        public string CdCbo
        {
            get { return cdCbo; }
            set { cdCbo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsFuncao = null;
        public string DsFuncao
        {
            get { return dsFuncao; }
            set { dsFuncao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        private string nmFuncao = null;
        public string NmFuncao
        {
            get { return nmFuncao; }
            set { nmFuncao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The Log is built from this object, so after Inserir it already carries the sqFuncao
        /// returned by the procedure.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela funcao_cargo.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // @sq_funcao is registered as an output parameter that the procedure fills; Size =
                // 4 matches the four bytes of an int.
                D._ixvivexAddParametro("@sq_funcao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_funcao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_cbo", SqlDbType.VarChar, this.cdCbo);
                D._ixvivexAddParametro("@ds_funcao", SqlDbType.VarChar, this.dsFuncao);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexAddParametro("@nm_funcao", SqlDbType.VarChar, this.nmFuncao);
                D._ixvivexExecProcedure("dbo.pi_Funcao_cargo");
                // Read after the procedure runs. If the output comes back as DBNull, ToString
                // gives "" and Convert.ToInt32 throws FormatException; in that case
                // FinalizarTransacao and the log entry are never reached.
                this.sqFuncao = Convert.ToInt32(D.Parametros["@sq_funcao"].Value.ToString());

                D.FinalizarTransacao();
                // Logging comes after FinalizarTransacao. A failure while logging still goes to
                // the catch, but the insert itself has already been finalized.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers get a new Exception with only ex.Message; the original exception type,
                // inner exception and stack trace are not carried along.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, and also closes the connection of a shared
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela funcao_cargo.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // Unlike Inserir, the key is an input here, taken from the current sqFuncao.
                D._ixvivexAddParametro("@sq_funcao", SqlDbType.Int, this.sqFuncao);
                D._ixvivexAddParametro("@cd_cbo", SqlDbType.VarChar, this.cdCbo);
                D._ixvivexAddParametro("@ds_funcao", SqlDbType.VarChar, this.dsFuncao);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                D._ixvivexAddParametro("@nm_funcao", SqlDbType.VarChar, this.nmFuncao);
                D._ixvivexExecProcedure("dbo.pa_Funcao_cargo");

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
        /// Método responsável pelo delete na tabela funcao_cargo.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                // Only the two key columns are sent to dbo.pe_Funcao_cargo.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_funcao", SqlDbType.Int, this.sqFuncao);
                D._ixvivexExecProcedure("dbo.pe_Funcao_cargo");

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

                return D._ixvivexGetDataTable("dbo.pd_ConsFuncaoCargo");
            }
            catch (Exception ex)
            {
                // Same rethrow as the write methods: only the message survives.
                throw new Exception(ex.Message);
            }
        }
    }
}
