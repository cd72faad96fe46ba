/*
 * Maps one ldo_acao row, keyed by nu_cnpj, dt_anoldo and cd_acao, to string, int and double
 * fields, and sends it to stored procedures for insert, update and delete; a static search returns
 * a DataTable. Each write uses the shared clsAcessoDados from AcessoDados when one is set, or
 * builds its own, loads one parameter per field and runs a single procedure. Inserir and Atualizar
 * wrap that call in IniciarTransacao/FinalizarTransacao and always call FecharConexao, while
 * Excluir uses neither. A Log entry is written only after the procedure succeeds, and any failure
 * reaches the caller as a plain Exception carrying only the original message.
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
    public class LdoAcao
    {
        /// <summary>
        /// Column names of the three [PrimaryKey] properties, in the same order as the key
        /// parameters sent to the procedures.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_anoldo", "cd_acao" };

        /// <summary>
        /// Optional shared data access object. When it is null, each write creates a fresh
        /// clsAcessoDados, so setting it lets a caller send several writes through one object.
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
            // Null and "" are stored as null, and anything else is trimmed. So "  0101 " becomes
            // "0101", while a blank "   " becomes "" rather than null. Every string property in
            // this class follows the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoldo = null;
        [PrimaryKey]
        public string DtAnoldo
        {
            get { return dtAnoldo; }
            set { dtAnoldo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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
        /// Unlike the strings, these value fields are never null; they default to 0, and that is
        /// what the procedures receive when they are left unset.
        /// </summary>
        private int qtPrevisto2;
        public int QtPrevisto2
        {
            get { return qtPrevisto2; }
            set { qtPrevisto2 = value; }
        }

        private string sgUnidade = null;
        public string SgUnidade
        {
            get { return sgUnidade; }
            set { sgUnidade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private double vlPrevisto2;
        public double VlPrevisto2
        {
            get { return vlPrevisto2; }
            set { vlPrevisto2 = value; }
        }

        /// <summary>
        /// Hands this object, with its field values as they stand, to Log together with the event
        /// kind. It is called only after a write's procedure has returned without throwing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela ldo_acao.
        /// </summary>
        public void Inserir()
        {
            // Reuses the caller's shared object if one was set, otherwise creates a private one.
            // In either case the finally block calls FecharConexao on it.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clearing first keeps parameters left on a shared object by an earlier call from
                // being sent again with this one.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                // Only the quantity and the value are typed as Int and Float. All codes and texts,
                // the year included, go as VarChar.
                D._ixvivexAddParametro("@qt_previsto2", SqlDbType.Int, this.qtPrevisto2);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                // If this throws, FinalizarTransacao and the log entry are both skipped, and
                // control moves to catch and then finally.
                D._ixvivexExecProcedure("dbo.pi_Ldo_acao");

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Rethrows as a base Exception with the message only. Callers cannot catch the
                // original exception type, and its stack trace is not carried along.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela ldo_acao.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@qt_previsto2", SqlDbType.Int, this.qtPrevisto2);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                // Sends the same parameter set as Inserir, including the three keys that identify
                // the row, to the update procedure. The log then records Evento.Atualizar.
                D._ixvivexExecProcedure("dbo.pa_Ldo_acao");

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
        /// Método responsável pelo delete na tabela ldo_acao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the three key fields are sent. This path opens no transaction and has no
                // finally block, so FecharConexao is not called here.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexExecProcedure("dbo.pe_Ldo_acao");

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

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsLdoAcaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
