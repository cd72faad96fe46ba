/*
 * Maps one Acao row, keyed by nu_cnpj, dt_ano and cd_acao, to stored procedures, and keeps its
 * child dotacao rows in a DataTable. The static members (Existe, the Consultar overloads,
 * ConsultarCompleto, ObterResumoDotacao and ObterTotalFixado) each build a fresh clsAcessoDados,
 * turn a Hashtable of keys into "@name" parameters and run one procedure. The instance writers
 * InserirCompleto, AtualizarDotacao and ExcluirCompleto use the caller's AcessoDados when it is
 * set and a new instance otherwise. Each writes the action row and its dotacao rows between
 * IniciarTransacao and FinalizarTransacao, closes the connection in finally, and logs the event
 * only after FinalizarTransacao. The try blocks rethrow failures as a plain Exception that carries
 * only the original message, so the original exception type and stack trace do not reach callers.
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
    public class Acao
    {
        /// <summary>
        /// Lower-case key column names. The dotacao loops lower-case each column's name and skip it
        /// when it appears here, because those three keys are sent from this object's own fields
        /// instead of from the row.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "cd_acao" };

        /// <summary>
        /// Optional shared data-access instance; when it is null, each method creates its own. The
        /// write methods still call FecharConexao on it in their finally blocks, even when the
        /// caller supplied it.
        /// </summary>
        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        /// <summary>
        /// NuCnpj, DtAno and CdAcao together form the row key. All three are sent to pi_Acao,
        /// pa_Acao, pe_Acao, pe_acao_dotacao, pi_acao_dotacao and AlterarCodigoAcao.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // The string setters in this class turn null or "" into null and trim anything else.
            // The empty test runs before Trim, so "  " becomes "" rather than null, while " 12 "
            // becomes "12".
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdAcao = null;
        [PrimaryKey]
        public string CdAcao
        {
            get { return cdAcao; }
            set { cdAcao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdAcaosuperior = null;
        public string CdAcaosuperior
        {
            get { return cdAcaosuperior; }
            set { cdAcaosuperior = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdFuncao = null;
        public string CdFuncao
        {
            get { return cdFuncao; }
            set { cdFuncao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdOrgao = null;
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdPrograma = null;
        public string CdPrograma
        {
            get { return cdPrograma; }
            set { cdPrograma = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdSubfuncao = null;
        public string CdSubfuncao
        {
            get { return cdSubfuncao; }
            set { cdSubfuncao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdUnidorcamentaria = null;
        public string CdUnidorcamentaria
        {
            get { return cdUnidorcamentaria; }
            set { cdUnidorcamentaria = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsObjetivo = null;
        public string DsObjetivo
        {
            get { return dsObjetivo; }
            set { dsObjetivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmAcao = null;
        public string NmAcao
        {
            get { return nmAcao; }
            set { nmAcao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmProduto = null;
        public string NmProduto
        {
            get { return nmProduto; }
            set { nmProduto = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Value-type fields have no null state, so an unset QtMeta reaches pi_Acao and pa_Acao as
        /// 0, and an unset VlPpa as 0.0.
        /// </summary>
        private int qtMeta;
        public int QtMeta
        {
            get { return qtMeta; }
            set { qtMeta = value; }
        }

        private string sgUnidade = null;
        public string SgUnidade
        {
            get { return sgUnidade; }
            set { sgUnidade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpCredito = null;
        public string TpCredito
        {
            get { return tpCredito; }
            set { tpCredito = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpEducacaoinfantil = null;
        public string TpEducacaoinfantil
        {
            get { return tpEducacaoinfantil; }
            set { tpEducacaoinfantil = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpOrcamento = null;
        public string TpOrcamento
        {
            get { return tpOrcamento; }
            set { tpOrcamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private double vlPpa;
        public double VlPpa
        {
            get { return vlPpa; }
            set { vlPpa = value; }
        }

        private DataTable dotacao;
        /// <summary>
        /// Child rows written together with the action. When it is null, InserirCompleto and
        /// AtualizarDotacao send no rows and ExcluirCompleto skips pe_acao_dotacao. The attribute
        /// gives the child table name and the same three linking columns that keysName lists.
        /// </summary>
        [PrimaryKey(TableName = "dotacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "cd_acao" })]
        public DataTable Dotacao
        {
            get { return dotacao; }
            set { dotacao = value; }
        }

        /// <summary>
        /// Builds a Log around this instance and records the given event. In this class it is
        /// called only after FinalizarTransacao has returned, so a write that throws is not logged.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Returns true only when pc_Acao_Existe sets its return value to 1. An empty Hashtable
        /// returns false without touching the database. Each entry becomes "@" plus the key, with
        /// the value converted by ToString, so a null value throws NullReferenceException.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // Return-value parameter typed as Bit; the procedure's RETURN result is read from
                // it after execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Acao_Existe");

                // The return value is compared as text, so any other result, including 0 or DBNull
                // (whose text is ""), reads as false.
                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Acao");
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

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Acao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks pd_Contabilidade_AlterarCodigoAcao to change the current key (nuCnpj, dtAno,
        /// cdAcao) to novoNumero, and returns true when its return value is 1. The cdAcao field is
        /// not updated here, so the object still carries the old code afterwards.
        /// </summary>
        public bool AlterarCodigoAcao(string novoNumero)
        {
            try
            {
                // Parameters are added without clearing first, so a shared AcessoDados must arrive
                // with an empty parameter list. No transaction is opened and FecharConexao is not
                // called.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@novo_numero", SqlDbType.VarChar, novoNumero);
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarCodigoAcao");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites an existing action and its dotacao rows in one transaction. First pa_Acao
        /// updates the action fields, then pd_Contabilidade_AtualizarDotacao runs with just the
        /// three keys, and then each row of the dotacao table is sent to pi_acao_dotacao.
        /// </summary>
        public void AtualizarDotacao()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clearing first drops any parameters left on a shared instance before the
                // nineteen action parameters are added.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_acaosuperior", SqlDbType.VarChar, this.cdAcaosuperior);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@qt_meta", SqlDbType.Int, this.qtMeta);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@tp_credito", SqlDbType.VarChar, this.tpCredito);
                D._ixvivexAddParametro("@tp_educacaoinfantil", SqlDbType.VarChar, this.tpEducacaoinfantil);
                D._ixvivexAddParametro("@tp_orcamento", SqlDbType.VarChar, this.tpOrcamento);
                D._ixvivexAddParametro("@vl_ppa", SqlDbType.Float, this.vlPpa);
                D._ixvivexExecProcedure("dbo.pa_Acao");

                // Parameters are reset to just the three keys, so none of the action fields reach
                // pd_Contabilidade_AtualizarDotacao.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AtualizarDotacao");

                if (this.dotacao != null)
                {
                    // One pi_acao_dotacao call per row; an empty table runs none. The keys come
                    // from this object, then each other column becomes "@ColumnName" with that
                    // row's value. Example: for columns NU_CNPJ, cd_x and vl_y, NU_CNPJ is skipped
                    // because its lower-cased name is in keysName, and @cd_x and @vl_y are added.
                    // Column names therefore have to match the procedure's parameter names.
                    for (int i = 0; i < this.dotacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                        foreach (DataColumn col in this.dotacao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.dotacao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_acao_dotacao");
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
                // Runs on success and failure alike, and closes the connection even when it
                // belongs to a caller-supplied AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Full listing through pd_Contabilidade_ConsAcaoCompleto. Unlike Consultar, key values are
        /// passed as objects rather than through ToString.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsAcaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui Acao com as tabelas relacionadas (dotacao).
        /// </summary>
        public void ExcluirCompleto()
        {
            // pe_acao_dotacao runs only when the in-memory dotacao table is set, and it runs
            // before pe_Acao, so the child rows go ahead of their parent inside the same
            // transaction.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                if (this.dotacao != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                    D._ixvivexExecProcedure("dbo.pe_acao_dotacao");
                }

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexExecProcedure("dbo.pe_Acao");

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Excluir);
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
        /// Insere Acao com as tabelas relacionadas (dotacao).
        /// </summary>
        public void InserirCompleto()
        {
            // Inserts the action through pi_Acao with the same nineteen parameters as the update,
            // then makes one pi_acao_dotacao call per dotacao row, all within one transaction.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_acaosuperior", SqlDbType.VarChar, this.cdAcaosuperior);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@qt_meta", SqlDbType.Int, this.qtMeta);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@tp_credito", SqlDbType.VarChar, this.tpCredito);
                D._ixvivexAddParametro("@tp_educacaoinfantil", SqlDbType.VarChar, this.tpEducacaoinfantil);
                D._ixvivexAddParametro("@tp_orcamento", SqlDbType.VarChar, this.tpOrcamento);
                D._ixvivexAddParametro("@vl_ppa", SqlDbType.Float, this.vlPpa);
                D._ixvivexExecProcedure("dbo.pi_Acao");
                // cdAcao is reloaded from the @cd_acao parameter after pi_Acao runs, and the
                // dotacao rows below are keyed with whatever that parameter holds at this point.
                this.cdAcao = D.Parametros["@cd_acao"].Value.ToString();

                if (this.dotacao != null)
                {
                    // Same per-row mapping as in AtualizarDotacao: key columns are skipped and
                    // every other column becomes "@ColumnName".
                    for (int i = 0; i < this.dotacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                        foreach (DataColumn col in this.dotacao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.dotacao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_acao_dotacao");
                    }
                }

                D.FinalizarTransacao();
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

        public static double ObterResumoDotacao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                object resultado = D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_ObterResumoDotacao");
                return resultado == null || resultado == DBNull.Value ? default(double) : Convert.ToDouble(resultado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads one value from pd_Contabilidade_ObterTotalFixado as a decimal. Convert.ToDecimal
        /// turns a null result into 0, and there is no separate DBNull check as in
        /// ObterResumoDotacao.
        /// </summary>
        public static decimal ObterTotalFixado(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return Convert.ToDecimal(D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_ObterTotalFixado"));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the dotacao rows for this action's three keys from
        /// pd_Contabilidade_ObterDotacaoCompleto. Like AlterarCodigoAcao, it adds parameters
        /// without clearing and does not call FecharConexao.
        /// </summary>
        public DataTable getDotacaoCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterDotacaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
