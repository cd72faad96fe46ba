/*
 * Maps one Acessorio row, keyed by nu_cnpj, sq_patrimonio and sq_acessorio, to the pi_Acessorio,
 * pa_Acessorio and pe_Acessorio procedures, plus a static listing query. Inserir and Atualizar run
 * between IniciarTransacao and FinalizarTransacao on the caller's AcessoDados or a new one, close
 * the connection in finally, and log only after FinalizarTransacao. Excluir runs its delete
 * directly, with no transaction and no FecharConexao. Inserir is the only method that sets
 * sqAcessorio from the database, through an output parameter.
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
    public class Acessorio
    {
        private string[] keysName = { "nu_cnpj", "sq_patrimonio", "sq_acessorio" };

        /// <summary>
        /// Optional shared data-access instance. Inserir and Atualizar still close its connection
        /// in finally.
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
            // String setters turn null or "" into null and trim the rest; whitespace-only input
            // becomes "" because the empty test runs before Trim.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Integer keys default to 0 until set; sqAcessorio stays 0 until Inserir reads the
        /// generated value back.
        /// </summary>
        private int sqPatrimonio;
        [PrimaryKey]
        public int SqPatrimonio
        {
            get { return sqPatrimonio; }
            set { sqPatrimonio = value; }
        }

        private int sqAcessorio;
        [PrimaryKey]
        public int SqAcessorio
        {
            get { return sqAcessorio; }
            set { sqAcessorio = value; }
        }

        private string nmAcessorio = null;
        public string NmAcessorio
        {
            get { return nmAcessorio; }
            set { nmAcessorio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuPatrimonio = null;
        public string NuPatrimonio
        {
            get { return nuPatrimonio; }
            set { nuPatrimonio = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private double vlPatrimonio;
        public double VlPatrimonio
        {
            get { return vlPatrimonio; }
            set { vlPatrimonio = value; }
        }

        /// <summary>
        /// Records the given event for this instance through Log; each write method calls it only
        /// after its procedure has returned.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Método responsável pela inserção na tabela acessorio.
        /// </summary>
        public void Inserir()
        {
            // Inserts a new accessory under the existing nuCnpj and sqPatrimonio, letting
            // pi_Acessorio produce sq_acessorio.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                // Output parameter for the generated sequence number, sized to 4 bytes to match
                // SqlDbType.Int.
                D._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_acessorio"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@nm_acessorio", SqlDbType.VarChar, this.nmAcessorio);
                D._ixvivexAddParametro("@nu_patrimonio", SqlDbType.VarChar, this.nuPatrimonio);
                D._ixvivexAddParametro("@vl_patrimonio", SqlDbType.Float, this.vlPatrimonio);
                D._ixvivexExecProcedure("dbo.pi_Acessorio");
                // The value goes through ToString and then Convert.ToInt32. If the procedure
                // leaves the output as DBNull, the text is "" and the conversion throws a
                // FormatException, which the catch rethrows.
                this.sqAcessorio = Convert.ToInt32(D.Parametros["@sq_acessorio"].Value.ToString());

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
        /// Método responsável pelo update na tabela acessorio.
        /// </summary>
        public void Atualizar()
        {
            // Updates the row matched by the three key fields with the current nmAcessorio,
            // nuPatrimonio and vlPatrimonio, inside its own transaction.
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, this.sqAcessorio);
                D._ixvivexAddParametro("@nm_acessorio", SqlDbType.VarChar, this.nmAcessorio);
                D._ixvivexAddParametro("@nu_patrimonio", SqlDbType.VarChar, this.nuPatrimonio);
                D._ixvivexAddParametro("@vl_patrimonio", SqlDbType.Float, this.vlPatrimonio);
                D._ixvivexExecProcedure("dbo.pa_Acessorio");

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
        /// Método responsável pelo delete na tabela acessorio.
        /// </summary>
        public void Excluir()
        {
            // Deletes by the three keys. Unlike Inserir and Atualizar, it runs outside a
            // transaction and does not call FecharConexao; the Excluir event is logged as soon as
            // pe_Acessorio returns.
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_patrimonio", SqlDbType.Int, this.sqPatrimonio);
                D._ixvivexAddParametro("@sq_acessorio", SqlDbType.Int, this.sqAcessorio);
                D._ixvivexExecProcedure("dbo.pe_Acessorio");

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

                return D._ixvivexGetDataTable("dbo.pd_Acessorio_ConsultarCompleto");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
