/*
 * Inserts one receita_incorporacao row and its item rows from a DataTable through stored
 * procedures, between one IniciarTransacao and FinalizarTransacao pair, on a supplied or new
 * clsAcessoDados. The parent insert hands back its new sequence number through an output
 * parameter. That number is stored in SqReceita and sent with every child row, so the children
 * point at the row just created. A log event follows only after FinalizarTransacao, and
 * FecharConexao runs in every outcome.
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
    /// Receita da incorporação (tabela receita_incorporacao), gravada item a item por Incorporacao.InserirCompleto/AtualizarCompleto com a sua divisão por fonte de recurso.
    /// </summary>
    public class ReceitaIncorporacao
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_receita" };

        /// <summary>
        /// When set, Inserir reuses this object and also calls FecharConexao on it at the end.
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
        /// Must be set by the caller before Inserir. An unset int is 0, and 0 is then sent for both
        /// the parent and every child.
        /// </summary>
        private int sqIncorporacao;
        [PrimaryKey]
        public int SqIncorporacao
        {
            get { return sqIncorporacao; }
            set { sqIncorporacao = value; }
        }

        private int sqReceita;
        [PrimaryKey]
        public int SqReceita
        {
            get { return sqReceita; }
            set { sqReceita = value; }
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

        private string cdItemreceita = null;
        public string CdItemreceita
        {
            get { return cdItemreceita; }
            set { cdItemreceita = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as SqlDbType.Float for the parent row; each child row sends its own vl_receita
        /// column instead.
        /// </summary>
        private double vlReceita;
        public double VlReceita
        {
            get { return vlReceita; }
            set { vlReceita = value; }
        }

        private DataTable itemreceitaincorporacao;
        /// <summary>
        /// Each row must have cd_itemreceita, cd_fonterecurso, sg_uf and vl_receita columns, read
        /// by name in Inserir. A missing column makes the DataRow indexer throw ArgumentException,
        /// which the catch turns into a plain Exception, and any other columns are ignored.
        /// </summary>
        [PrimaryKey(TableName = "item_receita_incorporacao", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_incorporacao", "sq_receita", "cd_itemreceita", "cd_fonterecurso" })]
        public DataTable ItemReceitaIncorporacao
        {
            get { return itemreceitaincorporacao; }
            set { itemreceitaincorporacao = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela receita_incorporacao.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // The output parameter is declared first with Size 4, the width of an int, so the
                // procedure can return the generated sequence number in it.
                D._ixvivexAddParametro("@sq_receita", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_receita"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                D._ixvivexAddParametro("@vl_receita", SqlDbType.Float, this.vlReceita);
                D._ixvivexExecProcedure("dbo.pi_incorporacao_receita_incorporacao");
                // Read back only after execution. If the output value is DBNull, ToString gives ""
                // and Convert.ToInt32 throws FormatException before any child row is written.
                this.sqReceita = Convert.ToInt32(D.Parametros["@sq_receita"].Value.ToString());

                if (this.itemreceitaincorporacao != null)
                {
                    for (int i = 0; i < this.itemreceitaincorporacao.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                        D._ixvivexAddParametro("@sq_incorporacao", SqlDbType.Int, this.sqIncorporacao);
                        D._ixvivexAddParametro("@sq_receita", SqlDbType.Int, this.sqReceita);
                        // The item code comes from the row, not from this object's CdItemreceita,
                        // so child rows may carry item codes that differ from the parent's.
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.itemreceitaincorporacao.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.itemreceitaincorporacao.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.itemreceitaincorporacao.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@vl_receita", SqlDbType.Float, this.itemreceitaincorporacao.Rows[i]["vl_receita"]);
                        D._ixvivexExecProcedure("dbo.pi_receita_incorporacao_item_receita_incorporacao");
                    }
                }

                // Logging happens after FinalizarTransacao, so a logging failure is still reported
                // even though the rows have been finalised.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception holding only the original message, whether
                // the parent insert or a child insert failed.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after both success and failure, including on an instance supplied through
                // AcessoDados.
                D.FecharConexao();
            }
        }
    }
}
