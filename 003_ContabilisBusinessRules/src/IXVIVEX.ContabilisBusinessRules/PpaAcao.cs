/*
 * Saves one budget plan action, keyed by nuCnpj, dtAnoppa and cdAcao, through stored procedures on
 * a clsAcessoDados object. The key is supplied by the caller, not generated. Inserir and Atualizar
 * each wrap a single procedure call in a transaction, sending the same 23 parameters in the same
 * order. They finalize the transaction, log the event and close the connection in finally. Excluir
 * sends only the three key fields without a transaction. The static ConsultarCompleto turns each
 * entry of a Hashtable into a parameter and returns the rows from its procedure.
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
    /// Holds classification codes, names, the unit, and goal quantities and values for four
    /// periods, plus three percentages, for one action.
    /// </summary>
    public class PpaAcao
    {
        private string[] keysName = { "nu_cnpj", "dt_anoppa", "cd_acao" };

        /// <summary>
        /// Optional shared data access object; when it is null, each method creates its own, and
        /// Inserir and Atualizar close its connection in both cases.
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
            // Empty input is stored as null and other input is trimmed, so " 01 " is stored as
            // "01" and a value of only spaces becomes an empty string.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnoppa = null;
        /// <summary>
        /// Kept as a string and sent as VarChar, like the other two key parts.
        /// </summary>
        [PrimaryKey]
        public string DtAnoppa
        {
            get { return dtAnoppa; }
            set { dtAnoppa = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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

        /// <summary>
        /// Not nullable, so it is always sent, as false unless it was set.
        /// </summary>
        private bool flPercentual;
        public bool FlPercentual
        {
            get { return flPercentual; }
            set { flPercentual = value; }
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
        /// Three nullable percentages, each sent as Float, which SQL Server stores as a
        /// double-precision value.
        /// </summary>
        private double? nuPercano1;
        public double? NuPercano1
        {
            get { return nuPercano1; }
            set { nuPercano1 = value; }
        }

        private double? nuPercano2;
        public double? NuPercano2
        {
            get { return nuPercano2; }
            set { nuPercano2 = value; }
        }

        private double? nuPercano3;
        public double? NuPercano3
        {
            get { return nuPercano3; }
            set { nuPercano3 = value; }
        }

        /// <summary>
        /// Goal quantities for four periods, nullable so that any of them can be left unset; each
        /// is sent as Int.
        /// </summary>
        private int? qtMeta1;
        public int? QtMeta1
        {
            get { return qtMeta1; }
            set { qtMeta1 = value; }
        }

        private int? qtMeta2;
        public int? QtMeta2
        {
            get { return qtMeta2; }
            set { qtMeta2 = value; }
        }

        private int? qtMeta3;
        public int? QtMeta3
        {
            get { return qtMeta3; }
            set { qtMeta3 = value; }
        }

        private int? qtMeta4;
        public int? QtMeta4
        {
            get { return qtMeta4; }
            set { qtMeta4 = value; }
        }

        private string sgUnidade = null;
        public string SgUnidade
        {
            get { return sgUnidade; }
            set { sgUnidade = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Goal values for the same four periods, nullable and sent as Float.
        /// </summary>
        private double? vlMeta1;
        public double? VlMeta1
        {
            get { return vlMeta1; }
            set { vlMeta1 = value; }
        }

        private double? vlMeta2;
        public double? VlMeta2
        {
            get { return vlMeta2; }
            set { vlMeta2 = value; }
        }

        private double? vlMeta3;
        public double? VlMeta3
        {
            get { return vlMeta3; }
            set { vlMeta3 = value; }
        }

        private double? vlMeta4;
        public double? VlMeta4
        {
            get { return vlMeta4; }
            set { vlMeta4 = value; }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela ppa_acao.
        /// </summary>
        public void Inserir()
        {
            // Requires all three key fields; unlike the classes with generated numbers, nothing is
            // read back after the insert.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clears any parameters a shared object may still hold from an earlier call.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@fl_percentual", SqlDbType.Bit, this.flPercentual);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@nu_percano1", SqlDbType.Float, this.nuPercano1);
                D._ixvivexAddParametro("@nu_percano2", SqlDbType.Float, this.nuPercano2);
                D._ixvivexAddParametro("@nu_percano3", SqlDbType.Float, this.nuPercano3);
                D._ixvivexAddParametro("@qt_meta1", SqlDbType.Int, this.qtMeta1);
                D._ixvivexAddParametro("@qt_meta2", SqlDbType.Int, this.qtMeta2);
                D._ixvivexAddParametro("@qt_meta3", SqlDbType.Int, this.qtMeta3);
                D._ixvivexAddParametro("@qt_meta4", SqlDbType.Int, this.qtMeta4);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@vl_meta1", SqlDbType.Float, this.vlMeta1);
                D._ixvivexAddParametro("@vl_meta2", SqlDbType.Float, this.vlMeta2);
                D._ixvivexAddParametro("@vl_meta3", SqlDbType.Float, this.vlMeta3);
                D._ixvivexAddParametro("@vl_meta4", SqlDbType.Float, this.vlMeta4);
                // All 23 values go to one procedure call; Atualizar sends the identical list, so a
                // field added or removed here must also change there.
                D._ixvivexExecProcedure("dbo.pi_Ppa_acao");

                // A transaction around the single call is finalized before the log entry is
                // written.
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
        /// Método responsável pelo update na tabela ppa_acao.
        /// </summary>
        public void Atualizar()
        {
            // The three key fields select the row to update and must match a saved action.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexAddParametro("@cd_funcao", SqlDbType.VarChar, this.cdFuncao);
                D._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, this.cdOrgao);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@cd_subfuncao", SqlDbType.VarChar, this.cdSubfuncao);
                D._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, this.cdUnidorcamentaria);
                D._ixvivexAddParametro("@fl_percentual", SqlDbType.Bit, this.flPercentual);
                D._ixvivexAddParametro("@nm_acao", SqlDbType.VarChar, this.nmAcao);
                D._ixvivexAddParametro("@nm_produto", SqlDbType.VarChar, this.nmProduto);
                D._ixvivexAddParametro("@nu_percano1", SqlDbType.Float, this.nuPercano1);
                D._ixvivexAddParametro("@nu_percano2", SqlDbType.Float, this.nuPercano2);
                D._ixvivexAddParametro("@nu_percano3", SqlDbType.Float, this.nuPercano3);
                D._ixvivexAddParametro("@qt_meta1", SqlDbType.Int, this.qtMeta1);
                D._ixvivexAddParametro("@qt_meta2", SqlDbType.Int, this.qtMeta2);
                D._ixvivexAddParametro("@qt_meta3", SqlDbType.Int, this.qtMeta3);
                D._ixvivexAddParametro("@qt_meta4", SqlDbType.Int, this.qtMeta4);
                D._ixvivexAddParametro("@sg_unidade", SqlDbType.VarChar, this.sgUnidade);
                D._ixvivexAddParametro("@vl_meta1", SqlDbType.Float, this.vlMeta1);
                D._ixvivexAddParametro("@vl_meta2", SqlDbType.Float, this.vlMeta2);
                D._ixvivexAddParametro("@vl_meta3", SqlDbType.Float, this.vlMeta3);
                D._ixvivexAddParametro("@vl_meta4", SqlDbType.Float, this.vlMeta4);
                // Same parameter names, types and order as in Inserir, aimed at the update
                // procedure.
                D._ixvivexExecProcedure("dbo.pa_Ppa_acao");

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
        /// Método responsável pelo delete na tabela ppa_acao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Runs one procedure by the three key fields without a transaction, then logs
                // Evento.Excluir.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, this.dtAnoppa);
                D._ixvivexAddParametro("@cd_acao", SqlDbType.VarChar, this.cdAcao);
                D._ixvivexExecProcedure("dbo.pe_Ppa_acao");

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
                // Static, so it always creates its own clsAcessoDados and cannot use AcessoDados.
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Unlike the other Consultar methods, values are passed as objects without
                // ToString, so a null value does not throw here; each key still becomes a
                // parameter, for example dt_anoppa becomes @dt_anoppa.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key]);

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsPpaAcaoCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
