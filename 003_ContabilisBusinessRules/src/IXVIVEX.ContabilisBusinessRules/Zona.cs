/*
 * Persists and queries zone records, each keyed by a CNPJ plus a sequence number, through stored
 * procedures run by clsAcessoDados. Inserts and batch deletes run inside a transaction on either
 * the instance's AcessoDados or a new Cerne connection, and they close that connection in a
 * finally block. Single updates and deletes reuse the same parameter pattern without a
 * transaction. Each write records a Log event built from this instance. The static methods build
 * their own clsAcessoDados, turn Hashtable entries into "@" parameters, and return a flag, a
 * DataTable or a SqlDataReader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// ATENÇÃO: O CÓDIGO DA CLASSE É REGENERADO A TODA COMPILAÇÃO USANDO A T4. 
    /// CASO QUEIRA FAZER ALGUMA ALTERAÇÃO, VÁ ATÉ O ARQUIVO .TT PARA ALTERAR O MOLDE.
    /// </summary>
    public class Zona
    {
        /// <summary>
        /// Raised by the single-item Inserir after the transaction starts, so a handler using D
        /// takes part in the same transaction as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Zona z);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after sqZona has been filled from the procedure's output, so handlers can read
        /// the generated key before the commit.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Zona z);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        /// <summary>
        /// Column names of the composite key, matching the two properties marked PrimaryKey.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "sq_zona" };
        private clsAcessoDados acessoDados = null;
        
        /// <summary>
        /// Se for "null", por padrão, utilizará a conexão do "Cerne"
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Blank or empty input is stored as null rather than "", so "" and null reach the database
        /// the same way; other values are trimmed.
        /// </summary>
        private string nuCnpj = null;
        [_ixvivex.Dados.PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqZona;
        [_ixvivex.Dados.PrimaryKey]
        public int SqZona
        {
            get { return sqZona; }
            set { sqZona = value; }
        }

        private string nmZona = null;
        public string NmZona
        {
            get { return nmZona; }
            set { nmZona = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Every write path calls this after its procedure runs, so the log reflects the key values
        /// held by this instance at that moment.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            /* Prepara outro objeto de ação de banco de dados na intenção de
             * aproveitar a mesma conexão, mas evitar "vazar dados indesejados"
             * usando o mesmo objeto */

            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Cerne);
            // Any exception is rethrown as a plain Exception that carries only the message, and
            // the finally block still closes the connection.
            try
            {
                acessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDados, this);
                acessoDados.Parametros.Clear();
                // The key is produced by the procedure as a one-byte TinyInt output (0 to 255), so
                // Size is set to 1 before execution.
                acessoDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, ParameterDirection.Output);
                acessoDados.Parametros["@sq_zona"].Size = 1;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@nm_zona", SqlDbType.VarChar, this.nmZona);
                acessoDados._ixvivexExecProcedure("dbo.pi_Zona");
                // Reads the output through its string form. For example, an output of 7 becomes
                // "7", and SqZona then holds 7.
                this.sqZona = Convert.ToInt32(acessoDados.Parametros["@sq_zona"].Value.ToString());
                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDados, this);
                acessoDados.FinalizarTransacao();

                // Logging runs only after FinalizarTransacao, so a failed insert leaves no log
                // entry.
                GravarLogEvento(Evento.Insercao);

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of zones in one transaction: an optional delete driven by keysExclusao
        /// runs first, then each list item is inserted. The AntesDeInserir and DepoisDeInserir
        /// events are not raised on this path.
        /// </summary>
        public void Inserir(List<Zona> ListZona, Hashtable keysExclusao)
        {
            /* Prepara outro objeto de ação de banco de dados na intenção de
             * aproveitar a mesma conexão, mas evitar "vazar dados indesejados"
             * usando o mesmo objeto */

            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Cerne);
            try
            {
                acessoDados.IniciarTransacao();
                /* Inicia rotina de exclusões */
                if (keysExclusao.Count > 0) {
                    foreach (object key in keysExclusao.Keys) {
                        // Each entry becomes a parameter named "@" plus the key, with the value's
                        // string form. For example, key "nu_cnpj" with value "123" becomes
                        // @nu_cnpj = "123".
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Zona");
                }
                /* Inicia rotina de inclusões */
                for (int i = 0; i < ListZona.Count; i++)
                {
                    // Clears the parameters left by the delete step or the previous iteration
                    // before adding this item's parameters.
                    acessoDados.Parametros.Clear();
                    // This instance's fields take each item's values in turn, so logging and the
                    // parameters use that item. After the loop they hold the last item's data and
                    // generated key.
                    this.nuCnpj = ListZona[i].NuCnpj;
                    this.nmZona = ListZona[i].NmZona;
                    acessoDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, ParameterDirection.Output);
                    acessoDados.Parametros["@sq_zona"].Size = 1;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@nm_zona", SqlDbType.VarChar, this.nmZona);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Zona");
                    this.sqZona = Convert.ToInt32(acessoDados.Parametros["@sq_zona"].Value.ToString());
                    // Logged inside the transaction for each item. An empty list still commits
                    // whatever the delete step removed.
                    GravarLogEvento(Evento.Insercao);
                }
                acessoDados.FinalizarTransacao();
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                acessoDados.FecharConexao();
            }        
        }

        /// <summary>
        /// Updates the row named by nuCnpj and sqZona to the current nmZona. No transaction is
        /// started and no connection is closed here.
        /// </summary>
        public void Atualizar()
        {
            try
            {                
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, this.sqZona);
                acessoDados._ixvivexAddParametro("@nm_zona", SqlDbType.VarChar, this.nmZona);
                acessoDados._ixvivexExecProcedure("dbo.pa_Zona");
                GravarLogEvento(Evento.Alteracao);

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }                

        /// <summary>
        /// Removes the single row addressed by the current nuCnpj and sqZona.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, this.sqZona);
                acessoDados._ixvivexExecProcedure("dbo.pe_Zona");
                GravarLogEvento(Evento.Exclusao);

            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed zone by its two key values within one transaction. This instance's
        /// key fields take each item's values so that every log entry names that item.
        /// </summary>
        public void Excluir(List<Zona> ListZona)
        {
            /* Prepara outro objeto de ação de banco de dados na intenção de
             * aproveitar a mesma conexão, mas evitar "vazar dados indesejados"
             * usando o mesmo objeto */

            clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Cerne);
            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListZona.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    this.nuCnpj = ListZona[i].NuCnpj;
                    this.sqZona = ListZona[i].SqZona;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, this.sqZona);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Zona");
                    GravarLogEvento(Evento.Exclusao);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }


        /// <summary>
        /// Returns false without touching the database when keys is empty. Otherwise it passes
        /// every entry as a parameter and reads the procedure's return value.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys){
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Zona_Existe");
                // Only a return value whose string form is "1" counts as existing. Any other value
                // yields false.
                retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return retorno;
        }

        /// <summary>
        /// Runs dbo.pc_Zona with the free-text search and returns the full result as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {                
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Zona");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Zona");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a live reader instead of a table. Unlike the write methods, nothing here calls
        /// FecharConexao.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {                
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Zona");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works like the filtered Consultar but streams rows through a SqlDataReader from
        /// dbo.pc_Zona.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Zona");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
