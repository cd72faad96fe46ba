/*
 * Persists and queries Fiscal records, each identified by three key strings plus a note, through
 * stored procedures called on a clsAcessoDados data-access object. Instance methods send the four
 * fields as parameters to insert, update and delete procedures. The list overloads and the insert
 * events share one transaction on one data-access object. The static methods build their own
 * data-access object for existence checks and searches. A data-access object set through
 * AcessoDados is reused, and the transactional methods close its connection when they finish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Fiscal
    {

        private string[] keysName = { "nu_cnpj", "nu_cpfFunc", "nu_matricula" };

        #region SCAFFOLD

        /// <summary>
        /// Optional shared data-access object; when null, each write method creates its own.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nuCnpj = null;
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty or null input is stored as null, anything else is trimmed: " 123 " becomes
            // "123", "" becomes null, but "   " becomes "" because it is not empty before
            // trimming.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuCpffunc = null;
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nuMatricula = null;
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        #endregion

        /// <summary>
        /// Writes an audit entry for the given event through Log, passing this instance.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log evento_log = new Log(this);
            evento_log.Gravar(evento);
        }

        /// <summary>
        /// Both events receive the same data-access object as the insert, so work a handler does on
        /// it happens inside the insert's transaction.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Fiscal f);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Fiscal f);

        /// <summary>
        /// Inserts this instance's four fields through dbo.pi_Fiscal inside a transaction, firing
        /// AntesDeInserir before and DepoisDeInserir after the procedure call.
        /// </summary>
        public void Inserir()
        {

            clsAcessoDados D;

            if (acessoDados != null)
            {
                D = acessoDados;
            }
            else
            {
                // Each write method falls back to a fresh connection when no AcessoDados was
                // supplied.
                D = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }

            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Cleared after AntesDeInserir so parameters a handler left on the shared object
                // do not reach pi_Fiscal.
                D.Parametros.Clear();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);

                D._ixvivexExecProcedure("dbo.pi_Fiscal");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();

                // The log entry is written only after FinalizarTransacao returns, so a failing
                // insert or handler logs nothing.
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception A)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(A.Message);

            }
            finally
            {
                // Runs on success and failure alike, and closes the connection even when it
                // belongs to a supplied AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes rows matching keysExclusao, then inserts every list item, all in one
        /// transaction. A null keysExclusao or ListFiscal throws before anything is sent.
        /// </summary>
        public void Inserir(List<Fiscal> ListFiscal, Hashtable keysExclusao)
        {
            clsAcessoDados D;

            if (acessoDados != null)
            {
                D = acessoDados;
            }
            else
            {
                D = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }

            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each hashtable key becomes a parameter name with "@" prefixed and its
                        // value's ToString, so {nu_cnpj: "123"} sends @nu_cnpj = "123". A null
                        // value throws here.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Fiscal");
                }

                for (int lista = 0; lista < ListFiscal.Count; lista++)
                {
                    D.Parametros.Clear();
                    // Each item is copied into this instance's fields before binding, so after the
                    // loop this object holds the last item's values.
                    nuCnpj = ListFiscal[lista].NuCnpj;
                    nuCpffunc = ListFiscal[lista].NuCpffunc;
                    nuMatricula = ListFiscal[lista].NuMatricula;
                    dsObservacao = ListFiscal[lista].DsObservacao;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);

                    D._ixvivexExecProcedure("dbo.pi_Fiscal");

                    // One log entry per inserted item, written before the transaction is
                    // finalized.
                    GravarLogEvento(Evento.Incluir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception A)
            {
                throw new Exception(A.Message);

            }
            finally
            {
                D.FecharConexao();
            }
        }


        /// <summary>
        /// Updates the record through dbo.pa_Fiscal with all four fields. No transaction is started
        /// and the connection is not closed here.
        /// </summary>
        public void Atualizar()
        {
            try
            {

                clsAcessoDados D;

                if (acessoDados != null)
                {
                    D = acessoDados;
                }
                else
                {
                    D = new clsAcessoDados();
                }

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);

                D._ixvivexExecProcedure("dbo.pa_Fiscal");

                GravarLogEvento(Evento.Alterar);

            }
            catch (Exception A)
            {
                throw new Exception(A.Message);

            }
        }



        /// <summary>
        /// Deletes the single record named by the three key fields through dbo.pe_Fiscal. The
        /// observation is not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {

                clsAcessoDados D;

                if (acessoDados != null)
                {
                    D = acessoDados;
                }
                else
                {
                    D = new clsAcessoDados();
                }

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);

                D._ixvivexExecProcedure("dbo.pe_Fiscal");

                GravarLogEvento(Evento.Deletar);

            }
            catch (Exception A)
            {
                throw new Exception(A.Message);

            }
        }




        /// <summary>
        /// Deletes every list item through dbo.pe_Fiscal in one transaction, logging one Deletar
        /// event per item. Like the list insert, it leaves this instance holding the last item's
        /// keys.
        /// </summary>
        public void Excluir(List<Fiscal> ListFiscal)
        {
            clsAcessoDados D;

            if (acessoDados != null)
            {
                D = acessoDados;
            }
            else
            {
                D = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }

            try
            {
                D.IniciarTransacao();

                for (int lista = 0; lista < ListFiscal.Count; lista++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListFiscal[lista].NuCnpj;
                    nuCpffunc = ListFiscal[lista].NuCpffunc;
                    nuMatricula = ListFiscal[lista].NuMatricula;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);

                    D._ixvivexExecProcedure("dbo.pe_Fiscal");

                    GravarLogEvento(Evento.Deletar);
                }

                D.FinalizarTransacao();

            }
            catch (Exception A)
            {
                throw new Exception(A.Message);

            }
            finally
            {
                D.FecharConexao();
            }
        }


        /// <summary>
        /// Reports whether dbo.pc_Fiscal_Existe finds a record matching the given key/value pairs.
        /// An empty hashtable returns false without touching the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return value is read back through this parameter after
                // execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Fiscal_Existe");

                // Only a value whose text is exactly "1" counts as found. Anything else, including
                // zero, gives false.
                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return retorno;
        }

        /// <summary>
        /// Runs dbo.pc_Fiscal with a free-text search and returns the result as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return (D._ixvivexGetDataTable("dbo.pc_Fiscal"));

            }
            catch (Exception A)
            {
                throw new Exception(A.Message);
            }

        }


        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (D._ixvivexGetDataTable("dbo.pc_Fiscal"));

            }
            catch (Exception A)
            {
                throw new Exception(A.Message);
            }
        }

        /// <summary>
        /// Returns a live SqlDataReader from dbo.pc_Fiscal. Nothing here closes it, so the caller
        /// owns the reader and its open connection and should dispose it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return (D._ixvivexGetDataReader("dbo.pc_Fiscal"));

            }
            catch (Exception A)
            {
                throw new Exception(A.Message);
            }
        }


        /// <summary>
        /// Reader variant of the filtered search, with parameters built the same way as in the
        /// filtered Consultar.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {

                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return (D._ixvivexGetDataReader("dbo.pc_Fiscal"));

            }
            catch (Exception A)
            {
                throw new Exception(A.Message);
            }
        }


    }
}
