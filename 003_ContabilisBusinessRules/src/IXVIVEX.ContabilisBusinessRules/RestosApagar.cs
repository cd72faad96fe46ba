/*
 * Keeps one restos a pagar record, keyed by nu_cnpj, dt_ano, dt_anoempenho, nu_empenho and
 * tp_restosapagar, together with three child DataTables. It moves the record to and from the
 * database through stored procedures on a clsAcessoDados. InserirCompleto, AtualizarCompleto and
 * ExcluirCompleto each run between IniciarTransacao and FinalizarTransacao, call FecharConexao in
 * finally and log an Evento after committing. Child rows are written generically: the five key
 * values come from the fields, and every other column of a row becomes a parameter named after
 * that column, with keysName deciding which columns count as keys. The static searches and the
 * instance get/Obter methods only read.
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
    public class RestosApagar
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "dt_anoempenho", "nu_empenho", "tp_restosapagar" };

        /// <summary>
        /// When left null, each method creates its own clsAcessoDados. When set, every call runs
        /// through this object, and the transaction methods still call FecharConexao on it in their
        /// finally blocks.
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
            // Null and "" both store null, and anything else is trimmed. So " 12 " becomes "12",
            // but "   " becomes "" rather than null. The string properties below all follow this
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

        private string dtAnoempenho = null;
        [PrimaryKey]
        public string DtAnoempenho
        {
            get { return dtAnoempenho; }
            set { dtAnoempenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// This is a non-nullable int, so an unset nu_empenho is sent as 0 rather than null. The
        /// same applies to nuLiquidacao and vlRestosapagar, which default to 0 and 0.0.
        /// </summary>
        private int nuEmpenho;
        [PrimaryKey]
        public int NuEmpenho
        {
            get { return nuEmpenho; }
            set { nuEmpenho = value; }
        }

        private string tpRestosapagar = null;
        [PrimaryKey]
        public string TpRestosapagar
        {
            get { return tpRestosapagar; }
            set { tpRestosapagar = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdAcao = null;
        public string CdAcao
        {
            get { return cdAcao; }
            set { cdAcao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdAgencia = null;
        public string CdAgencia
        {
            get { return cdAgencia; }
            set { cdAgencia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdBanco = null;
        public string CdBanco
        {
            get { return cdBanco; }
            set { cdBanco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdBaselegal = null;
        public string CdBaselegal
        {
            get { return cdBaselegal; }
            set { cdBaselegal = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdContacontabil = null;
        public string CdContacontabil
        {
            get { return cdContacontabil; }
            set { cdContacontabil = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdFonterecurso = null;
        public string CdFonterecurso
        {
            get { return cdFonterecurso; }
            set { cdFonterecurso = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdFuncao = null;
        public string CdFuncao
        {
            get { return cdFuncao; }
            set { cdFuncao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesa = null;
        public string CdItemdespesa
        {
            get { return cdItemdespesa; }
            set { cdItemdespesa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdItemdespesaexecucao = null;
        public string CdItemdespesaexecucao
        {
            get { return cdItemdespesaexecucao; }
            set { cdItemdespesaexecucao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdModalidade = null;
        public string CdModalidade
        {
            get { return cdModalidade; }
            set { cdModalidade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdOrgao = null;
        public string CdOrgao
        {
            get { return cdOrgao; }
            set { cdOrgao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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

        private string dsHistorico = null;
        public string DsHistorico
        {
            get { return dsHistorico; }
            set { dsHistorico = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnocontrato = null;
        public string DtAnocontrato
        {
            get { return dtAnocontrato; }
            set { dtAnocontrato = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtEmissao;
        public DateTime? DtEmissao
        {
            get { return dtEmissao; }
            set { dtEmissao = value; }
        }

        private string nuCnpjcpffornecredor = null;
        public string NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuContacorrente = null;
        public string NuContacorrente
        {
            get { return nuContacorrente; }
            set { nuContacorrente = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuContrato = null;
        public string NuContrato
        {
            get { return nuContrato; }
            set { nuContrato = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as SqlDbType.Int on insert and update; it is never null and never read back from
        /// the database here.
        /// </summary>
        private int nuLiquidacao;
        public int NuLiquidacao
        {
            get { return nuLiquidacao; }
            set { nuLiquidacao = value; }
        }

        private string nuTipooperacao = null;
        public string NuTipooperacao
        {
            get { return nuTipooperacao; }
            set { nuTipooperacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string sgUf = null;
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpEmpenho = null;
        public string TpEmpenho
        {
            get { return tpEmpenho; }
            set { tpEmpenho = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as SqlDbType.Float, the SQL type that matches a .NET double.
        /// </summary>
        private double vlRestosapagar;
        public double VlRestosapagar
        {
            get { return vlRestosapagar; }
            set { vlRestosapagar = value; }
        }

        private DataTable documentoliquidacaorestosapagar;
        /// <summary>
        /// Every non-key column of a row is passed to
        /// dbo.pi_restos_apagar_documento_liquidacaorestosapagar as a parameter with the column's
        /// own name and the row's value. The column names are therefore the parameter names that
        /// procedure receives.
        /// </summary>
        [PrimaryKey(TableName = "documento_liquidacaorestosapagar", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "dt_anoempenho", "nu_empenho", "tp_restosapagar" })]
        public DataTable DocumentoLiquidacaoRestosApagar
        {
            get { return documentoliquidacaorestosapagar; }
            set { documentoliquidacaorestosapagar = value; }
        }

        private DataTable liquidacaorestosapagar;
        /// <summary>
        /// Handled like DocumentoLiquidacaoRestosApagar. Its rows go to
        /// dbo.pi_restos_apagar_liquidacao_restosapagar, and its stored rows are removed by
        /// dbo.pe_restos_apagar_liquidacao_restosapagar.
        /// </summary>
        [PrimaryKey(TableName = "liquidacao_restosapagar", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "dt_anoempenho", "nu_empenho", "tp_restosapagar" })]
        public DataTable LiquidacaoRestosApagar
        {
            get { return liquidacaorestosapagar; }
            set { liquidacaorestosapagar = value; }
        }

        private DataTable retencaorestosapagar;
        /// <summary>
        /// Handled like the other two child tables. Its rows go to
        /// dbo.pi_restos_apagar_retencao_restosapagar, and deletes go through
        /// dbo.pe_restos_apagar_retencao_restosapagar.
        /// </summary>
        [PrimaryKey(TableName = "retencao_restosapagar", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "dt_anoempenho", "nu_empenho", "tp_restosapagar" })]
        public DataTable RetencaoRestosApagar
        {
            get { return retencaorestosapagar; }
            set { retencaorestosapagar = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Each call wraps this instance in a new Log and writes one event for it.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Atualiza RestosApagar com as tabelas relacionadas (documento_liquidacaorestosapagar, liquidacao_restosapagar, retencao_restosapagar).
        /// </summary>
        public void AtualizarCompleto()
        {
            // Uses AcessoDados when set, otherwise a new object. Either way the finally block
            // below calls FecharConexao on it.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // The header update sends every field, the five keys included, to
                // dbo.pa_Restos_apagar. The keys pick the row, so all five must be set before
                // calling.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal);
                D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.cdItemdespesa);
                D._ixvivexAddParametro("@cd_itemdespesaexecucao", SqlDbType.VarChar, this.cdItemdespesaexecucao);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, this.cdModalidade);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                D._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                D._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, this.nuLiquidacao);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.nuTipooperacao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@tp_empenho", SqlDbType.VarChar, this.tpEmpenho);
                D._ixvivexAddParametro("@vl_restosapagar", SqlDbType.Float, this.vlRestosapagar);
                D._ixvivexExecProcedure("dbo.pa_Restos_apagar");

                // First pass: for each child table that is not null, its stored rows are deleted
                // by the five keys. All three deletes finish before any insert starts, so a child
                // is cleared even if a later insert for another child fails within the same
                // transaction.
                if (this.documentoliquidacaorestosapagar != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                    D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                    D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                    D._ixvivexExecProcedure("dbo.pe_restos_apagar_documento_liquidacaorestosapagar");
                }
                // A null table here means the stored liquidacao rows are neither deleted now nor
                // reinserted later.
                if (this.liquidacaorestosapagar != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                    D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                    D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                    D._ixvivexExecProcedure("dbo.pe_restos_apagar_liquidacao_restosapagar");
                }
                // The same rule applies to retencao: only a non-null table triggers the delete.
                // The test is on the property, not on the row count, so an empty table still
                // deletes.
                if (this.retencaorestosapagar != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                    D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                    D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                    D._ixvivexExecProcedure("dbo.pe_restos_apagar_retencao_restosapagar");
                }

                // Second pass: every row is inserted afresh. For example, a liquidacao table with
                // two rows, plus null documento and retencao tables, gives one delete and two
                // inserts for liquidacao and leaves the other two children untouched. An empty
                // table deletes and inserts nothing, which clears that child.
                if (this.documentoliquidacaorestosapagar != null)
                {
                    for (int i = 0; i < this.documentoliquidacaorestosapagar.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                        D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                        D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                        // Key columns are skipped by comparing the lower-cased column name with
                        // keysName, so the five key parameters are not added twice. Other values
                        // are added with no SqlDbType, exactly as held in the row, DBNull
                        // included.
                        foreach (DataColumn col in this.documentoliquidacaorestosapagar.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.documentoliquidacaorestosapagar.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_restos_apagar_documento_liquidacaorestosapagar");
                    }
                }
                if (this.liquidacaorestosapagar != null)
                {
                    for (int i = 0; i < this.liquidacaorestosapagar.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                        D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                        D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                        // The same column-to-parameter mapping as for documento rows, sent to
                        // dbo.pi_restos_apagar_liquidacao_restosapagar once per row.
                        foreach (DataColumn col in this.liquidacaorestosapagar.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.liquidacaorestosapagar.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_restos_apagar_liquidacao_restosapagar");
                    }
                }
                if (this.retencaorestosapagar != null)
                {
                    for (int i = 0; i < this.retencaorestosapagar.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                        D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                        D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                        // The same mapping again for retencao rows. A column whose name matches a
                        // key only in letter case is still skipped, because of ToLower.
                        foreach (DataColumn col in this.retencaorestosapagar.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.retencaorestosapagar.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_restos_apagar_retencao_restosapagar");
                    }
                }

                // The Atualizar event is logged only after FinalizarTransacao returns; any
                // exception above skips it.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                // Callers get a new Exception with the original message and no inner exception, so
                // the original type and stack do not reach them.
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success and failure, closing the shared AcessoDados as well as one
                // created here.
                D.FecharConexao();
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

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarRPapagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same steps as ConsultarCompleto. A null keys Hashtable throws in the loop and surfaces
        /// as a plain Exception that carries only the message.
        /// </summary>
        public static DataTable ConsultarRPapagar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarRPapagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui RestosApagar com as tabelas relacionadas (documento_liquidacaorestosapagar, liquidacao_restosapagar, retencao_restosapagar).
        /// </summary>
        public void ExcluirCompleto()
        {
            // Uses AcessoDados when set, otherwise a new object, and always calls FecharConexao on
            // it in finally.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Child rows go first, then the header. Only children whose table property is
                // non-null are deleted, and an empty DataTable counts as non-null. A caller that
                // never set a table therefore leaves that child's stored rows in place when the
                // header is deleted.
                if (this.documentoliquidacaorestosapagar != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                    D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                    D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                    D._ixvivexExecProcedure("dbo.pe_restos_apagar_documento_liquidacaorestosapagar");
                }
                // The delete is keyed only by the five header values; no row of the liquidacao
                // table is read.
                if (this.liquidacaorestosapagar != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                    D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                    D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                    D._ixvivexExecProcedure("dbo.pe_restos_apagar_liquidacao_restosapagar");
                }
                // Same rule for retencao: setting the property, even to an empty table, is what
                // requests this delete.
                if (this.retencaorestosapagar != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                    D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                    D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                    D._ixvivexExecProcedure("dbo.pe_restos_apagar_retencao_restosapagar");
                }

                // The header delete runs last, keyed by the same five values, and it runs whether
                // or not any child table was set.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                D._ixvivexExecProcedure("dbo.pe_Restos_apagar");

                D.FinalizarTransacao();
                // The Excluir event is logged only after FinalizarTransacao returns.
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
        /// Insere RestosApagar com as tabelas relacionadas (documento_liquidacaorestosapagar, liquidacao_restosapagar, retencao_restosapagar).
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Unlike Requisicao, this insert has no output key. All five key fields must be
                // set by the caller and are sent as given, with nu_empenho going in as 0 if never
                // set.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                D._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, this.cdBaselegal);
                D._ixvivexAddParametro("@cd_contacontabil", SqlDbType.VarChar, this.cdContacontabil);
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_itemdespesa", SqlDbType.VarChar, this.cdItemdespesa);
                D._ixvivexAddParametro("@cd_itemdespesaexecucao", SqlDbType.VarChar, this.cdItemdespesaexecucao);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, this.cdModalidade);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, this.dsHistorico);
                D._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, this.dtAnocontrato);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
                D._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, this.nuContrato);
                D._ixvivexAddParametro("@nu_liquidacao", SqlDbType.Int, this.nuLiquidacao);
                D._ixvivexAddParametro("@nu_tipooperacao", SqlDbType.VarChar, this.nuTipooperacao);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                D._ixvivexAddParametro("@tp_empenho", SqlDbType.VarChar, this.tpEmpenho);
                D._ixvivexAddParametro("@vl_restosapagar", SqlDbType.Float, this.vlRestosapagar);
                // The header goes in before any child row, since every child insert below carries
                // the same five key values.
                D._ixvivexExecProcedure("dbo.pi_Restos_apagar");

                // There is no delete pass here. Each child row is added with the header keys plus
                // its non-key columns, so two documento rows and one retencao row give three
                // inserts. A null table adds nothing.
                if (this.documentoliquidacaorestosapagar != null)
                {
                    for (int i = 0; i < this.documentoliquidacaorestosapagar.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                        D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                        D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                        // The key columns are filtered through keysName as in AtualizarCompleto.
                        // Every remaining column is sent as "@" plus its name, with the row's
                        // value and no SqlDbType.
                        foreach (DataColumn col in this.documentoliquidacaorestosapagar.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.documentoliquidacaorestosapagar.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_restos_apagar_documento_liquidacaorestosapagar");
                    }
                }
                if (this.liquidacaorestosapagar != null)
                {
                    for (int i = 0; i < this.liquidacaorestosapagar.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                        D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                        D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                        foreach (DataColumn col in this.liquidacaorestosapagar.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.liquidacaorestosapagar.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_restos_apagar_liquidacao_restosapagar");
                    }
                }
                // Retencao rows are written last. A failure on any row stops before
                // FinalizarTransacao and goes to the catch.
                if (this.retencaorestosapagar != null)
                {
                    for (int i = 0; i < this.retencaorestosapagar.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                        D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                        D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);
                        foreach (DataColumn col in this.retencaorestosapagar.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.retencaorestosapagar.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_restos_apagar_retencao_restosapagar");
                    }
                }

                // The Inserir event is logged only once the transaction has been finalized.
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

        /// <summary>
        /// Reads by the five key fields only, with no transaction and no FecharConexao call, and
        /// returns what dbo.pd_Contabilidade_ObterRestosAPagar yields.
        /// </summary>
        public DataTable ObterRestosAPagar()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterRestosAPagar");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same five key parameters to the documento procedure. The result is returned to
        /// the caller and is not assigned to DocumentoLiquidacaoRestosApagar.
        /// </summary>
        public DataTable getDocumentoLiquidacaoRestosApagarCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterDocumentoLiquidacaoRestosApagarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same key parameters, read from the liquidacao procedure. LiquidacaoRestosApagar is left
        /// unchanged; the caller decides whether to assign the result.
        /// </summary>
        public DataTable getLiquidacaoRestosApagarCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterLiquidacaoRestosApagarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same key parameters, read from the retencao procedure. The returned table is not stored
        /// on this object.
        /// </summary>
        public DataTable getRetencaoRestosApagarCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
                D._ixvivexAddParametro("@nu_empenho", SqlDbType.Int, this.nuEmpenho);
                D._ixvivexAddParametro("@tp_restosapagar", SqlDbType.VarChar, this.tpRestosapagar);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterRetencaoRestosApagarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
