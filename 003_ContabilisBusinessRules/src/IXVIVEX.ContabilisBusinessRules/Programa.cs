/*
 * Maps one row of the programa table, keyed by CNPJ, year and program code, onto string
 * properties, and moves it to and from SQL Server stored procedures through a clsAcessoDados
 * object. Instance methods send the object's own fields as parameters. The static lookups build
 * their parameters from a Hashtable whose keys become parameter names. Inserir and Atualizar run
 * their procedure between IniciarTransacao and FinalizarTransacao, write a log event only after
 * that, and call FecharConexao in every outcome. Most methods turn any failure into a plain
 * Exception that carries only the original message.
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
    public class Programa
    {
        private string[] keysName = { "nu_cnpj", "dt_ano", "cd_programa" };

        /// <summary>
        /// When set, every instance method reuses this object instead of creating a new
        /// clsAcessoDados, so a caller can hand the same instance to several entities; the static
        /// methods always create their own.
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
            // Null or empty input is stored as null and anything else is trimmed, so "  015 "
            // becomes "015", while "   " is not empty and so becomes "" rather than null; every
            // string setter here follows this rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string cdPrograma = null;
        [PrimaryKey]
        public string CdPrograma
        {
            get { return cdPrograma; }
            set { cdPrograma = String.IsNullOrEmpty(value) ? null : value.Trim(); }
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

        private string nmPrograma = null;
        public string NmPrograma
        {
            get { return nmPrograma; }
            set { nmPrograma = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private void GravarLogEvento(Evento evento)
        {
            // Hands the current object and the event kind to Log; it is called only after a
            // procedure has run without throwing.
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela programa.
        /// </summary>
        public void Inserir()
        {
            // The finally block below calls FecharConexao on whichever object is chosen here,
            // including one supplied through AcessoDados.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Clearing first drops parameters left by an earlier call on a shared instance
                // before this procedure's six are added.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nm_programa", SqlDbType.VarChar, this.nmPrograma);
                D._ixvivexExecProcedure("dbo.pi_Programa");

                // The log entry comes after FinalizarTransacao, so if logging throws, the catch
                // still reports a failure even though the insert has already been finalised.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a bare Exception holding only the message; the original
                // exception type and inner exception are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável pelo update na tabela programa.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@ds_objetivo", SqlDbType.VarChar, this.dsObjetivo);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
                D._ixvivexAddParametro("@nm_programa", SqlDbType.VarChar, this.nmPrograma);
                D._ixvivexExecProcedure("dbo.pa_Programa");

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
        /// Método responsável pelo delete na tabela programa.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the three key fields identify the row sent to pe_Programa.
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexExecProcedure("dbo.pe_Programa");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Programa_Existe");

                existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return existe;
        }

        /// <summary>
        /// Identifies the current row by its three key fields and passes novoNumero to the
        /// procedure, returning true only when the return value reads "1". cdPrograma on this
        /// object is not changed, so it still holds the old code afterwards.
        /// </summary>
        public bool AlterarCodigoOrgao(string novoNumero)
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_programa", SqlDbType.VarChar, this.cdPrograma);
                D._ixvivexAddParametro("@novo_numero", SqlDbType.VarChar, novoNumero);
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_AlterarCodigoPrograma");

                return D.Parametros["ReturnValue"].Value.ToString() == "1";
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

                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsProgramaCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
