/*
 * Manages an employee's Lotacao rows, keyed by CNPJ, year and a sequence returned by the insert
 * procedure, through stored procedures on clsAcessoDados. Inserir runs inside a transaction on
 * either the object assigned to AcessoDados or a new one, reads the new sequence back from an
 * output parameter and logs the event after the transaction is finalised. The static batch methods
 * use one connection and transaction for all items, clear and rebuild the parameter list for each
 * item, call one procedure per item and close the connection in finally. The query methods pass a
 * Hashtable of filters as "@"-prefixed parameters and return a DataTable, a single value or a
 * flag.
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
    public class Lotacao
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_lotacao" };

        /// <summary>
        /// Optional data-access object; when set, Inserir, getOrgaoUnidOrc and getSetor use it
        /// instead of creating their own, and Inserir closes its connection in finally even though
        /// the caller supplied it.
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
            // Null or empty becomes null, anything else is trimmed, so a whitespace-only string
            // becomes "" rather than null. Every string property in this class follows the same
            // rule.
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
        /// Not normalised; it is 0 until set, or until Inserir overwrites it with the value the
        /// procedure returns.
        /// </summary>
        private int sqLotacao;
        [PrimaryKey]
        public int SqLotacao
        {
            get { return sqLotacao; }
            set { sqLotacao = value; }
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

        private DateTime? dtFimlotacao;
        public DateTime? DtFimlotacao
        {
            get { return dtFimlotacao; }
            set { dtFimlotacao = value; }
        }

        private DateTime? dtIniciolotacao;
        public DateTime? DtIniciolotacao
        {
            get { return dtIniciolotacao; }
            set { dtIniciolotacao = value; }
        }

        private bool flAcesso;
        public bool FlAcesso
        {
            get { return flAcesso; }
            set { flAcesso = value; }
        }

        private bool flExcluir;
        public bool FlExcluir
        {
            get { return flExcluir; }
            set { flExcluir = value; }
        }

        private bool flResponsavelsd;
        public bool FlResponsavelsd
        {
            get { return flResponsavelsd; }
            set { flResponsavelsd = value; }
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

        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela lotacao.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clearing first matters when D is a reused instance: parameters left from an
                // earlier call would otherwise be sent to pi_Lotacao as well.
                D.Parametros.Clear();
                // Output parameter that the procedure fills with the new sequence; Size 4 matches
                // the four bytes of an Int.
                D._ixvivexAddParametro("@sq_lotacao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_lotacao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@dt_fimlotacao", SqlDbType.DateTime, this.dtFimlotacao);
                D._ixvivexAddParametro("@dt_iniciolotacao", SqlDbType.DateTime, this.dtIniciolotacao);
                D._ixvivexAddParametro("@fl_acesso", SqlDbType.Bit, this.flAcesso);
                D._ixvivexAddParametro("@fl_excluir", SqlDbType.Bit, this.flExcluir);
                D._ixvivexAddParametro("@fl_responsavelsd", SqlDbType.Bit, this.flResponsavelsd);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexExecProcedure("dbo.pi_Lotacao");
                // Read after the procedure and before FinalizarTransacao; the value goes through
                // ToString and Convert.ToInt32, so a returned 7 sets SqLotacao to 7.
                this.sqLotacao = Convert.ToInt32(D.Parametros["@sq_lotacao"].Value.ToString());

                D.FinalizarTransacao();
                // The log is written after the transaction is finalised, so it is outside it; if
                // any earlier step throws, neither FinalizarTransacao nor the log runs and the
                // exception is rethrown with only its message.
                GravarLogEvento(Evento.Inserir);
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
        /// Binds every field, SqLotacao included, under the parameter names the batch procedures
        /// expect; it adds without clearing, so callers clear D.Parametros first.
        /// </summary>
        private void AddParametrosLotacao(clsAcessoDados D)
        {
            D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
            D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
            D._ixvivexAddParametro("@sq_lotacao", SqlDbType.Int, this.sqLotacao);
            D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
            D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
            D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
            D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
            D._ixvivexAddParametro("@dt_iniciolotacao", SqlDbType.DateTime, this.dtIniciolotacao);
            D._ixvivexAddParametro("@dt_fimlotacao", SqlDbType.DateTime, this.dtFimlotacao);
            D._ixvivexAddParametro("@fl_responsavelsd", SqlDbType.Bit, this.flResponsavelsd);
            D._ixvivexAddParametro("@fl_acesso", SqlDbType.Bit, this.flAcesso);
            D._ixvivexAddParametro("@fl_excluir", SqlDbType.Bit, this.flExcluir);
        }

        /// <summary>
        /// All items share one connection and one transaction: for each, the parameter list is
        /// cleared, refilled from that item, and dbo.pd_RH_ConcederAcessoExclusivo runs. An empty
        /// list opens and finalises the transaction with no calls; a failure on any item skips the
        /// remaining items and FinalizarTransacao, and the connection is still closed in finally.
        /// </summary>
        public static void ConcederAcessoExclusivo(List<Lotacao> lotacoes)
        {
            clsAcessoDados D = new clsAcessoDados();

            try
            {
                D.IniciarTransacao();
                foreach (Lotacao item in lotacoes)
                {
                    D.Parametros.Clear();
                    item.AddParametrosLotacao(D);
                    D._ixvivexExecProcedure("dbo.pd_RH_ConcederAcessoExclusivo");
                }
                D.FinalizarTransacao();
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

        public static DataTable ConsultarCompletoNovo(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ConsultarCompletoNovo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static string ExisteResponsaveSD(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_RH_ExisteResponsaveSD");
                // Null and DBNull both come back as null, so callers test for null; any other
                // single value is converted to its string form.
                return resultado == null || resultado == DBNull.Value ? default(string) : Convert.ToString(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool ExisteSetorLotacao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                // Declared as the procedure's return value under the name "ReturnValue", the same
                // name read back after execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_RH_ExisteSetorLotacao");

                // Compares the returned value's text with "1", so a return of 1 gives true and 0
                // gives false.
                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ListLotacaoUsuario(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ListLotacaoUsuario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ObterLotacaoSetor(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterLotacaoSetor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConcederAcessoExclusivo, but each item runs dbo.pd_RH_SalvarLotacao; the
        /// whole list goes in one transaction, and an empty list makes no procedure calls.
        /// </summary>
        public static void SalvarLotacao(List<Lotacao> lotacoes)
        {
            clsAcessoDados D = new clsAcessoDados();

            try
            {
                D.IniciarTransacao();
                foreach (Lotacao item in lotacoes)
                {
                    D.Parametros.Clear();
                    item.AddParametrosLotacao(D);
                    D._ixvivexExecProcedure("dbo.pd_RH_SalvarLotacao");
                }
                D.FinalizarTransacao();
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

        public static void SalvarLotacaoSetor(DataTable lotacaoSetor)
        {
            clsAcessoDados D = new clsAcessoDados();

            try
            {
                D.IniciarTransacao();
                foreach (DataRow row in lotacaoSetor.Rows)
                {
                    D.Parametros.Clear();
                    foreach (DataColumn col in lotacaoSetor.Columns)
                        D._ixvivexAddParametro("@" + col.ColumnName, row[col]);
                    D._ixvivexExecProcedure("dbo.pd_RH_SalvarLotacaoSetor");
                }
                D.FinalizarTransacao();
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

        public DataTable getOrgaoUnidOrc()
        {
            try
            {
                // Uses the assigned AcessoDados if any; unlike Inserir, the parameter list is not
                // cleared first and the connection is not closed here, so parameters already in D
                // are sent along.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterOrgaoUnidOrc");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getSetor()
        {
            try
            {
                // Same three filters as getOrgaoUnidOrc, sent to dbo.pd_RH_ObterSetor instead.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterSetor");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
