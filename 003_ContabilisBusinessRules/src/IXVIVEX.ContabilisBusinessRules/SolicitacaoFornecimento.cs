/*
 * Holds one supply request, keyed by CNPJ, year and sequence number, together with a table of its
 * item rows, and saves or reads it through stored procedures on a clsAcessoDados object. The
 * string setters trim their input and turn null or empty into null, so the procedures get either
 * null or trimmed text. InserirCompleto and AtualizarCompleto write the header first and then the
 * item rows, all inside one transaction. After a successful commit they record a log event, and
 * they close the connection in a finally block. The remaining methods pass the three key fields,
 * or a search term with extra filters, to a procedure.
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
    public class SolicitacaoFornecimento
    {
        /// <summary>
        /// Lower-case names of the key columns. These are skipped when item table columns become
        /// procedure parameters, because the key values are always added from this object's own
        /// fields. ToLower lets a column named "NU_CNPJ" match as well.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_fornecimento" };

        /// <summary>
        /// If a caller assigns this, every instance method except the static ConsultarBasico reuses
        /// it instead of creating a new one.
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
            // A value of "  123 " is stored as "123", and null or "" is stored as null. A
            // whitespace-only value such as "   " is not empty, so it is trimmed and stored as "".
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
        /// Starts at 0. InserirCompleto overwrites it with the number the insert procedure returns.
        /// </summary>
        private int sqFornecimento;
        [PrimaryKey]
        public int SqFornecimento
        {
            get { return sqFornecimento; }
            set { sqFornecimento = value; }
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

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// A null value is passed unchanged to the DateTime parameter.
        /// </summary>
        private DateTime? dtSolicitacao;
        public DateTime? DtSolicitacao
        {
            get { return dtSolicitacao; }
            set { dtSolicitacao = value; }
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

        private int sqEmpenho;
        public int SqEmpenho
        {
            get { return sqEmpenho; }
            set { sqEmpenho = value; }
        }

        private int sqSetor;
        public int SqSetor
        {
            get { return sqSetor; }
            set { sqSetor = value; }
        }

        private DataTable itemsolicitacaofornecimento;
        /// <summary>
        /// Each column of this table that is not one of keysName is sent as a parameter named "@"
        /// plus the column name, once per row.
        /// </summary>
        [PrimaryKey(TableName = "item_solicitacaofornecimento", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_fornecimento" })]
        public DataTable ItemSolicitacaoFornecimento
        {
            get { return itemsolicitacaofornecimento; }
            set { itemsolicitacaofornecimento = value; }
        }

        /// <summary>
        /// Builds a Log over this instance and records the event. It is called only after the
        /// database work has finished without an exception.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pelo delete na tabela solicitacao_fornecimento.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Sends the three key fields to the delete procedure and then logs Excluir.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, this.sqFornecimento);
                D._ixvivexExecProcedure("dbo.pe_Solicitacao_fornecimento");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message, so callers receive a plain Exception without
                // the original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Atualiza SolicitacaoFornecimento com as tabelas relacionadas (item_solicitacaofornecimento).
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // The transaction is opened before any write, so the header update, the item
                // delete and the item re-inserts are all committed together by FinalizarTransacao.
                D.IniciarTransacao();

                // The parameters are cleared because D may be a shared object that still holds
                // parameters from an earlier call.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, this.sqFornecimento);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_solicitacao", SqlDbType.DateTime, this.dtSolicitacao);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexExecProcedure("dbo.pa_Solicitacao_fornecimento");

                // Items are replaced as a whole: every stored item for this key is deleted and
                // each row is inserted again. If the table is null, the stored items are left
                // untouched. If it has zero rows, all stored items are deleted and none are added.
                if (this.itemsolicitacaofornecimento != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, this.sqFornecimento);
                    D._ixvivexExecProcedure("dbo.pe_solicitacao_fornecimento_item_solicitacaofornecimento");
                }

                if (this.itemsolicitacaofornecimento != null)
                {
                    for (int i = 0; i < this.itemsolicitacaofornecimento.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, this.sqFornecimento);
                        // For each row, every non-key column adds one parameter. For example,
                        // columns nu_cnpj, sq_item and qt_item give @sq_item and @qt_item, plus
                        // the three key parameters added above.
                        foreach (DataColumn col in this.itemsolicitacaofornecimento.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.itemsolicitacaofornecimento.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_solicitacao_fornecimento_item_solicitacaofornecimento");
                    }
                }

                // The log is written after the commit. An exception raised while logging is still
                // rethrown, even though the data is already saved.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // This runs on success or failure, and it also closes a clsAcessoDados that was
                // supplied through AcessoDados.
                D.FecharConexao();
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

                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ConsSolicitacaoFornecimentoBasico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the request identified by the three key fields currently set on this object.
        /// </summary>
        public DataTable ConsultarCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, this.sqFornecimento);

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insere SolicitacaoFornecimento com as tabelas relacionadas (item_solicitacaofornecimento).
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // sq_fornecimento is an output parameter, so the procedure generates the new
                // number. Size 4 matches a 32-bit int.
                D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_fornecimento"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
                D._ixvivexAddParametro("@dt_solicitacao", SqlDbType.DateTime, this.dtSolicitacao);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.nuMatricula);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
                D._ixvivexAddParametro("@sq_setor", SqlDbType.Int, this.sqSetor);
                D._ixvivexExecProcedure("dbo.pi_Solicitacao_fornecimento");
                // The returned value is read back through ToString and Convert.ToInt32 and stored
                // in the field, so the item rows below use the new number. A DBNull value converts
                // to "", which makes Convert.ToInt32 throw. The catch block then rethrows it.
                this.sqFornecimento = Convert.ToInt32(D.Parametros["@sq_fornecimento"].Value.ToString());

                // A new header has no stored items, so unlike AtualizarCompleto nothing is deleted
                // before the rows are inserted.
                if (this.itemsolicitacaofornecimento != null)
                {
                    for (int i = 0; i < this.itemsolicitacaofornecimento.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, this.sqFornecimento);
                        foreach (DataColumn col in this.itemsolicitacaofornecimento.Columns)
                            if (Array.IndexOf(keysName, col.ColumnName.ToLower()) < 0)
                                D._ixvivexAddParametro("@" + col.ColumnName, this.itemsolicitacaofornecimento.Rows[i][col]);
                        D._ixvivexExecProcedure("dbo.pi_solicitacao_fornecimento_item_solicitacaofornecimento");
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

        /// <summary>
        /// Returns the stored item rows for the three key fields currently set on this object.
        /// </summary>
        public DataTable getItemSolicitacaoFornecimentoCompleto()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_fornecimento", SqlDbType.Int, this.sqFornecimento);

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ObterItemSolicitacaoFornecimentoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
