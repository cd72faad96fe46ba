/*
 * Keeps one structuring-axis record, keyed by CNPJ and code, and maps it to four stored
 * procedures. The instance methods insert, update and delete; the static methods search by text,
 * optionally narrowed by extra keyed values. Insert and update send the same three parameters
 * between IniciarTransacao and FinalizarTransacao on either the AcessoDados object or a new one,
 * and they log only after success. Delete sends just the key pair and makes no transaction calls.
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
    public class EixoEstruturante
    {
        private string[] keysName = { "nu_cnpj", "cd_eixoestruturante" };

        clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// The string setters store null for null or "", and otherwise store the trimmed text.
        /// </summary>
        private string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Plain int, so an unset code is sent as 0.
        /// </summary>
        private int cdEixoestruturante;
        [PrimaryKey]
        public int CdEixoestruturante
        {
            get { return cdEixoestruturante; }
            set { cdEixoestruturante = value; }
        }

        private string nmEixoestruturante = null;
        public string NmEixoestruturante
        {
            get { return nmEixoestruturante; }
            set { nmEixoestruturante = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela eixo_estruturante.
        /// </summary>
        public void Inserir()
        {
            // Reuses the caller's data access object when one is set; the finally block calls
            // FecharConexao on D either way.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                // Removes parameters left on a shared object by earlier calls.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // The code is sent exactly as it is set on the object; unlike the inserts that use
                // an output parameter, nothing is read back after this call.
                D._ixvivexAddParametro("@cd_eixoestruturante", SqlDbType.Int, this.cdEixoestruturante);
                D._ixvivexAddParametro("@nm_eixoestruturante", SqlDbType.VarChar, this.nmEixoestruturante);
                D._ixvivexExecProcedure("dbo.pi_Eixo_estruturante");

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
        /// Método responsável pelo update na tabela eixo_estruturante.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                // The update goes through the same begin, execute, finish and log steps as
                // Inserir, but logs Evento.Atualizar instead.
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_eixoestruturante", SqlDbType.Int, this.cdEixoestruturante);
                D._ixvivexAddParametro("@nm_eixoestruturante", SqlDbType.VarChar, this.nmEixoestruturante);
                D._ixvivexExecProcedure("dbo.pa_Eixo_estruturante");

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
        /// Método responsável pelo delete na tabela eixo_estruturante.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                // Only the key pair is sent, so NmEixoestruturante need not be set in order to
                // delete.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@cd_eixoestruturante", SqlDbType.Int, this.cdEixoestruturante);
                D._ixvivexExecProcedure("dbo.pe_Eixo_estruturante");

                // Logged once the delete procedure returns without an exception.
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Passes only the search text, so the procedure receives no key values.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Eixo_estruturante");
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

                // Each hashtable entry becomes a parameter named "@" plus its key, with its value
                // converted to text. For example, the entry ("nu_cnpj", 123) adds @nu_cnpj with
                // "123". A null value makes ToString throw, and the catch rethrows that as a plain
                // Exception.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Eixo_estruturante");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
