/*
 * Saves a prevention plan header together with two child tables, actions and risk analyses,
 * through stored procedures on a single clsAcessoDados object. Inserir opens a transaction,
 * inserts the header and reads the generated sqPlanoprevencao from an output parameter. It then
 * inserts each child row with that key plus one parameter per non-key column. Atualizar updates
 * the header, then, for each child table that is not null, runs a key-only call and reinserts its
 * rows. Both methods finalize the transaction before logging. Excluir and the read methods run one
 * procedure each with no transaction, and the two static Consultar overloads always create their
 * own data access object.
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
    /// <summary>
    /// One prevention plan keyed by nuCnpj and sqPlanoprevencao; AcaoPlanoPrevencao and
    /// AnaliseRisco hold child rows that are written with that key.
    /// </summary>
    public class PlanoPrevencao
    {
        /// <summary>
        /// Lower-case key column names that are filtered out of child rows, so the parent key is
        /// sent exactly once per row and always comes from the parent. For example, a column named
        /// NU_CNPJ lowercases to nu_cnpj and is skipped.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "sq_planoprevencao" };

        /// <summary>
        /// Optional shared data access object; when it is null, each method creates its own.
        /// Inserir and Atualizar close the connection in their finally blocks in both cases.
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
            // Null or empty input is stored as null and other input is trimmed, so a string of
            // spaces ends up as an empty string rather than null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqPlanoprevencao;
        [PrimaryKey]
        public int SqPlanoprevencao
        {
            get { return sqPlanoprevencao; }
            set { sqPlanoprevencao = value; }
        }

        private string dsLaudotecnico = null;
        public string DsLaudotecnico
        {
            get { return dsLaudotecnico; }
            set { dsLaudotecnico = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsObjetivo = null;
        public string DsObjetivo
        {
            get { return dsObjetivo; }
            set { dsObjetivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dsPreliminar = null;
        public string DsPreliminar
        {
            get { return dsPreliminar; }
            set { dsPreliminar = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtInicio;
        public DateTime? DtInicio
        {
            get { return dtInicio; }
            set { dtInicio = value; }
        }

        private DateTime? dtTermino;
        public DateTime? DtTermino
        {
            get { return dtTermino; }
            set { dtTermino = value; }
        }

        private DataTable acaoplanoprevencao;
        /// <summary>
        /// The attribute links this table to acao_planoprevencao with the parent key columns
        /// nu_cnpj and sq_planoprevencao, the same two values Inserir and Atualizar send from the
        /// parent for every row.
        /// </summary>
        [PrimaryKey(TableName = "acao_planoprevencao", CollectionKey = new string[] { "nu_cnpj", "sq_planoprevencao" })]
        public DataTable AcaoPlanoPrevencao
        {
            get { return acaoplanoprevencao; }
            set { acaoplanoprevencao = value; }
        }

        private DataTable analiserisco;
        /// <summary>
        /// Same parent key as the actions table, tied to analise_risco.
        /// </summary>
        [PrimaryKey(TableName = "analise_risco", CollectionKey = new string[] { "nu_cnpj", "sq_planoprevencao" })]
        public DataTable AnaliseRisco
        {
            get { return analiserisco; }
            set { analiserisco = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela plano_prevencao.
        /// </summary>
        public void Inserir()
        {
            // Requires nuCnpj to be set; sqPlanoprevencao is produced by the header insert rather
            // than read.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // The generated plan number comes back through this output parameter; a Size of 4
                // matches the int.
                D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_planoprevencao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@ds_laudotecnico", SqlDbType.VarChar, this.dsLaudotecnico);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@ds_preliminar", SqlDbType.VarChar, this.dsPreliminar);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                D._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, this.dtTermino);
                D._ixvivexExecProcedure("dbo.pi_Plano_prevencao");
                // Must come before the child loops, because every child row is written under this
                // new number.
                this.sqPlanoprevencao = Convert.ToInt32(D.Parametros["@sq_planoprevencao"].Value.ToString());

                if (this.acaoplanoprevencao != null)
                {
                    for (int i = 0; i < this.acaoplanoprevencao.Rows.Count; i++)
                    {
                        // Parameters are cleared for every row so values from the header or from
                        // the previous row do not carry over.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                        // Matching uses the lower-cased name, but the parameter keeps the column's
                        // own spelling; a column Ds_Acao becomes @Ds_Acao, while Sq_PlanoPrevencao
                        // is skipped. Rows must not be in the Deleted state, because reading their
                        // values would throw.
                        foreach (DataColumn col in this.acaoplanoprevencao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.acaoplanoprevencao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_plano_prevencao_acao_planoprevencao");
                    }
                }

                // Risk analysis rows follow the same rules as the action rows above.
                if (this.analiserisco != null)
                {
                    for (int i = 0; i < this.analiserisco.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                        foreach (DataColumn col in this.analiserisco.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.analiserisco.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_plano_prevencao_analise_risco");
                    }
                }

                // Both child tables are written before the transaction is finalized, and the log
                // entry is written only after that.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela plano_prevencao.
        /// </summary>
        public void Atualizar()
        {
            // sqPlanoprevencao is an input here and must already identify a saved plan.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                D._ixvivexAddParametro("@ds_laudotecnico", SqlDbType.VarChar, this.dsLaudotecnico);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@ds_preliminar", SqlDbType.VarChar, this.dsPreliminar);
                D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, this.dtInicio);
                D._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, this.dtTermino);
                D._ixvivexExecProcedure("dbo.pa_Plano_prevencao");

                // A null table skips both the key-only call and the reinserts, whereas a non-null
                // empty table still triggers the key-only call and zero inserts.
                if (this.acaoplanoprevencao != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                    // This key-only call runs before the per-row inserts, so the rows sent next
                    // are written after it within the same transaction.
                    D._ixvivexExecProcedure("dbo.pe_plano_prevencao_acao_planoprevencao");
                    for (int i = 0; i < this.acaoplanoprevencao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                        // The same column filter as in Inserir is applied, so the rows keep the
                        // parent's key.
                        foreach (DataColumn col in this.acaoplanoprevencao.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.acaoplanoprevencao.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_plano_prevencao_acao_planoprevencao");
                    }
                }

                if (this.analiserisco != null)
                {
                    // The risk analysis table follows the same null and empty rules as the actions
                    // table.
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                    D._ixvivexExecProcedure("dbo.pe_plano_prevencao_analise_risco");
                    for (int i = 0; i < this.analiserisco.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                        foreach (DataColumn col in this.analiserisco.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.analiserisco.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_plano_prevencao_analise_risco");
                    }
                }

                D.FinalizarTransacao();
                // Logged as Evento.Atualizar only after the transaction was finalized.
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
        /// Método responsável pelo delete na tabela plano_prevencao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Runs one procedure by nuCnpj and sqPlanoprevencao without a transaction, then
                // logs Evento.Excluir.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);
                D._ixvivexExecProcedure("dbo.pe_Plano_prevencao");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the search text; the overload below also adds key filters.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Plano_prevencao");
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

                // Each entry becomes a string parameter named after its key, so nu_cnpj maps to
                // @nu_cnpj; a null value throws on ToString before the query runs.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Plano_prevencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getAcaoPlanoPrevencaoCompleto()
        {
            try
            {
                // Reads by the current key fields, so nuCnpj and sqPlanoprevencao must identify a
                // saved plan.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterAcaoPlanoPrevencaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getAnaliseRiscoCompleto()
        {
            try
            {
                // Uses the same key fields as the action read above, and a different procedure.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_planoprevencao", SqlDbType.Int, this.sqPlanoprevencao);

                return D._ixvivexGetDataTable("dbo.pd_RH_ObterAnaliseRiscoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
