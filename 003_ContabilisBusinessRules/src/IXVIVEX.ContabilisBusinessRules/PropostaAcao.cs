/*
 * Maps one proposta_acao row, keyed by CNPJ, year and action code, together with its dependent
 * proposta_dotacao rows held in a DataTable, and saves them through stored procedures via
 * clsAcessoDados. InserirCompleto writes the parent and then one insert per child row.
 * AtualizarCompleto updates the parent, deletes the stored children and re-inserts the rows in the
 * DataTable. Both run between one IniciarTransacao and one FinalizarTransacao call. Each child
 * call takes its key values from the parent object and its other values from the DataTable's
 * columns, filtered through keysName. The static methods search and test existence with parameters
 * built from a Hashtable.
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
    public class PropostaAcao
    {
        /// <summary>
        /// Lower-case names of the parent's key columns. Child columns matching any of them are
        /// skipped, case-insensitively through ToLower, because those three values are always sent
        /// from the parent's own fields instead.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "cd_acao" };

        /// <summary>
        /// When set, instance methods reuse this object rather than creating a new clsAcessoDados,
        /// and the methods with a finally block also close it.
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
            // Null or empty becomes null and anything else is trimmed, so "   " ends up as "";
            // every string setter in this class follows this rule.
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

        private bool flImportado;
        public bool FlImportado
        {
            get { return flImportado; }
            set { flImportado = value; }
        }

        private string nmAcao = null;
        public string NmAcao
        {
            get { return nmAcao; }
            set { nmAcao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DataTable propostadotacao;
        /// <summary>
        /// Child rows for proposta_dotacao. A null table leaves the stored children untouched on
        /// update, while an empty table makes AtualizarCompleto delete every stored child and
        /// insert none.
        /// </summary>
        [PrimaryKey(TableName = "proposta_dotacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "cd_acao" })]
        public DataTable PropostaDotacao
        {
            get { return propostadotacao; }
            set { propostadotacao = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pelo delete na tabela proposta_acao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Deletes by the three key fields only; nothing from PropostaDotacao is sent here.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexExecProcedure("dbo.pe_Proposta_acao");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza PropostaAcao com as tabelas relacionadas (proposta_dotacao).
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // The parent update, the child delete and every child insert all run between this
                // call and the single FinalizarTransacao below.
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@fl_importado", SqlDbType.Bit, this.flImportado);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexExecProcedure("dbo.pa_Proposta_acao");

                // Removes the stored children for this key before the rows are re-inserted, so
                // rows dropped from the DataTable do not remain after the update.
                if (this.propostadotacao != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                    D._ixvivexExecProcedure("dbo.pe_proposta_acao_proposta_dotacao");
                }

                if (this.propostadotacao != null)
                {
                    // Each DataTable row becomes one insert call. Parameters are cleared for each
                    // row so values from the previous row do not carry over.
                    for (int i = 0; i < this.propostadotacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                        // For example, a column named NU_CNPJ is skipped because ToLower makes it
                        // match keysName, while a column named vl_dotacao is sent as @vl_dotacao
                        // with that row's value; parameter names keep the column's original
                        // casing.
                        foreach (DataColumn col in this.propostadotacao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.propostadotacao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_proposta_acao_proposta_dotacao");
                    }
                }

                // The update log is written only after FinalizarTransacao returns; a failure in
                // logging still reaches the catch below.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                // Any failure, including one from a child row part way through the loop, surfaces
                // as a plain Exception holding only the message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including on a shared AcessoDados instance.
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

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsPropostaAcaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike Programa.Existe there is no empty-Hashtable shortcut, so an empty table still
        /// runs the procedure with only the return-value parameter. The result is true only when
        /// that value's text is "1".
        /// </summary>
        public static bool ExisteAcao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_ExisteAcao");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insere PropostaAcao com as tabelas relacionadas (proposta_dotacao).
        /// </summary>
        public void InserirCompleto()
        {
            // Shares its parent-then-children order with AtualizarCompleto but uses the insert
            // procedure and does not delete stored children first.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@fl_importado", SqlDbType.Bit, this.flImportado);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexExecProcedure("dbo.pi_Proposta_acao");

                // A null PropostaDotacao inserts only the parent row, and so does an empty table,
                // since the loop then runs zero times.
                if (this.propostadotacao != null)
                {
                    for (int i = 0; i < this.propostadotacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                        foreach (DataColumn col in this.propostadotacao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.propostadotacao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_proposta_acao_proposta_dotacao");
                    }
                }

                D.FinalizarTransacao();
                // The insert event is logged only after FinalizarTransacao has returned without
                // throwing.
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
        /// Uses this object's three key fields plus busca, makes no transaction calls, and returns
        /// the procedure's result table of child rows.
        /// </summary>
        public DataTable getPropostaDotacaoCompleto(string busca)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterPropostaDotacaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
