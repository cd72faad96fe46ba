/*
 * Holds one table row keyed by two double band limits and a trimmed text key, plus an optional
 * double amount, and reads and writes it only through stored procedures. The write methods fill
 * parameters from the private fields, call the pi_, pa_ or pe_ procedure, and log each write
 * through Log. The single insert and both batch methods run inside one transaction and close the
 * connection in finally. The batch methods copy each list item onto this instance first, so the
 * shared fields feed both the parameters and the log entry. The static methods build a fresh
 * clsAcessoDados per call for existence checks and searches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;

using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    public class SalarioFamilia
    {
        #region "Construtores"

        #endregion "Construtores"

        #region "Variáveis"

        private double vlFaixainicial;
        private double vlFaixafinal;
        private string dtAnomes = null;
        private double? vlRemuneracao;

        /// <summary>
        /// Column names of the three [PrimaryKey] properties, listed in the same order as the
        /// fields above.
        /// </summary>
        private string[] keysName = {"vl_faixaInicial", "vl_faixaFinal", "dt_anoMes"};

        /// <summary>
        /// Optional shared data-access object. When it is null, each write method creates its own;
        /// when it is set, Inserir and the batch Excluir still close its connection in their
        /// finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion "Variáveis"

        #region "Evento"

        #region "Delegates"
        /// <summary>
        /// Handlers receive the access object that holds the open transaction, so their work
        /// commits or fails together with the insert. Both events are raised only by the single-row
        /// Inserir, not by the batch overload.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, SalarioFamilia s);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, SalarioFamilia s);


        #endregion "Delegates"

        #region "Eventos"
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion "Eventos"

        #endregion "Evento"

        #region "Propriedades"
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public double VlFaixainicial 
        {
            get { return vlFaixainicial; }
            set { vlFaixainicial = value; }
        }

        [PrimaryKey]
        public double VlFaixafinal 
        {
            get { return vlFaixafinal; }
            set { vlFaixafinal = value; }
        }

        [PrimaryKey]
        public string DtAnomes 
        {
            get { return dtAnomes; }
            // Null or empty becomes null, so the procedure gets no value. Anything else is
            // trimmed, so " ab " is stored as "ab", and a whitespace-only "   " becomes "" rather
            // than null.
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public double? VlRemuneracao 
        {
            get { return vlRemuneracao; }
            set { vlRemuneracao = value; }
        }

        #endregion "Propriedades"


        #region "Procedimentos da Classe"

        #region "GravaLogEvento"

        /// <summary>
        /// A new Log is built around this instance on every call, so each entry reflects the field
        /// values at that moment. The batch methods rely on this by copying each item in before
        /// logging.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log Grava_Log = new Log(this);
            Grava_Log.Gravar(evento);
        }

        #endregion GravaLogEvento

        #region "Métodos CRUD"

        public void Inserir()
        {
            // Prefers the injected AcessoDados so a caller can share one connection; otherwise it
            // opens one on the Principal connection.
            clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Principal));

            try
            {
                DTransacao.IniciarTransacao();

                // Raised after the transaction starts, so a handler can read or write inside the
                // same transaction.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(DTransacao, this);
                }

                // Clears the shared parameter collection, so anything a handler added is not sent
                // to the insert procedure.
                DTransacao.Parametros.Clear();
                DTransacao._ixvivexAddParametro("@vl_faixainicial", System.Data.SqlDbType.Float, vlFaixainicial);
                DTransacao._ixvivexAddParametro("@vl_faixafinal", System.Data.SqlDbType.Float, vlFaixafinal);
                DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                DTransacao._ixvivexAddParametro("@vl_remuneracao", System.Data.SqlDbType.Float, vlRemuneracao);

                DTransacao._ixvivexExecProcedure("dbo.pi_Salario_familia");

                // Raised before the commit. An exception thrown by a handler lands in the catch
                // block and FinalizarTransacao is skipped.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(DTransacao, this);
                }

                DTransacao.FinalizarTransacao();

                // Logged only after FinalizarTransacao returns, so a failed insert writes no log
                // entry.
                GravarLogEvento(Evento.BD_Inserir);
            }
            catch (Exception ex)
            {
                // Rethrows a new Exception carrying only the message text; the original exception
                // type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, closing the connection even when it came from
                // AcessoDados.
                DTransacao.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction: it optionally deletes by keysExclusao, then
        /// inserts every list item. AntesDeInserir and DepoisDeInserir are not raised here.
        /// </summary>
        public void Inserir(List<SalarioFamilia> ListSalarioFamilia, Hashtable keysExclusao)
        {
            clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Principal));

            try
            {
                DTransacao.IniciarTransacao();

                // An empty keysExclusao skips the delete, so the list is only added. Each entry
                // becomes a string parameter named "@" plus its key; for example, key dt_anomes
                // with value X gives @dt_anomes = "X".
                if (keysExclusao.Count > 0)
                {
                    foreach (object keyExclusao in keysExclusao.Keys)
                    {
                        DTransacao._ixvivexAddParametro("@" + keyExclusao, keysExclusao[keyExclusao].ToString());
                    }

                    DTransacao._ixvivexExecProcedure("dbo.pe_Salario_familia");
                }

                // Each pass copies the item onto this instance, so the parameters and the log
                // entry use the current item's values. After the loop, this instance keeps the
                // last item's values. An empty list inserts nothing but still commits the delete.
                for (int Ind = 0; Ind < ListSalarioFamilia.Count; Ind++)
                {
                    // Cleared on every pass so that parameters from the previous item, or from the
                    // delete step, are not sent again.
                    DTransacao.Parametros.Clear();
                    this.VlFaixainicial = ListSalarioFamilia[Ind].VlFaixainicial;
                    this.VlFaixafinal = ListSalarioFamilia[Ind].VlFaixafinal;
                    this.DtAnomes = ListSalarioFamilia[Ind].DtAnomes;
                    this.VlRemuneracao = ListSalarioFamilia[Ind].VlRemuneracao;

                    DTransacao._ixvivexAddParametro("@vl_faixainicial", System.Data.SqlDbType.Float, vlFaixainicial);
                    DTransacao._ixvivexAddParametro("@vl_faixafinal", System.Data.SqlDbType.Float, vlFaixafinal);
                    DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                    DTransacao._ixvivexAddParametro("@vl_remuneracao", System.Data.SqlDbType.Float, vlRemuneracao);

                    DTransacao._ixvivexExecProcedure("dbo.pi_Salario_familia");

                    // Logged per row inside the open transaction, before the single commit after
                    // the loop.
                    GravarLogEvento(Evento.BD_Inserir);
                }

                DTransacao.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DTransacao.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all four fields to pa_ and logs BD_Alterar. No transaction is begun here. Without
        /// AcessoDados it uses the parameterless clsAcessoDados constructor rather than the
        /// Principal connection.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                DTransacao._ixvivexAddParametro("@vl_faixainicial", System.Data.SqlDbType.Float, vlFaixainicial);
                DTransacao._ixvivexAddParametro("@vl_faixafinal", System.Data.SqlDbType.Float, vlFaixafinal);
                DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                DTransacao._ixvivexAddParametro("@vl_remuneracao", System.Data.SqlDbType.Float, vlRemuneracao);

                DTransacao._ixvivexExecProcedure("dbo.pa_Salario_familia");

                GravarLogEvento(Evento.BD_Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the three key fields to pe_, not VlRemuneracao. The batch Inserir uses the
        /// same procedure for its delete step.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                DTransacao._ixvivexAddParametro("@vl_faixainicial", System.Data.SqlDbType.Float, vlFaixainicial);
                DTransacao._ixvivexAddParametro("@vl_faixafinal", System.Data.SqlDbType.Float, vlFaixafinal);
                DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);

                DTransacao._ixvivexExecProcedure("dbo.pe_Salario_familia");

                GravarLogEvento(Evento.BD_Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed item by its three key fields in one transaction. Any failure stops
        /// the loop before FinalizarTransacao, and the error is rethrown.
        /// </summary>
        public void Excluir(List<SalarioFamilia> ListSalarioFamilia)
        {
            clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Principal));
            try
            {
                DTransacao.IniciarTransacao();
                
                for (int Ind = 0; Ind < ListSalarioFamilia.Count; Ind++)
                {
                    DTransacao.Parametros.Clear();
                    this.VlFaixainicial = ListSalarioFamilia[Ind].VlFaixainicial;
                    this.VlFaixafinal = ListSalarioFamilia[Ind].VlFaixafinal;
                    this.DtAnomes = ListSalarioFamilia[Ind].DtAnomes;

                    DTransacao._ixvivexAddParametro("@vl_faixainicial", System.Data.SqlDbType.Float, vlFaixainicial);
                    DTransacao._ixvivexAddParametro("@vl_faixafinal", System.Data.SqlDbType.Float, vlFaixafinal);
                    DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);

                    DTransacao._ixvivexExecProcedure("dbo.pe_Salario_familia");

                    GravarLogEvento(Evento.BD_Excluir);
                }
                
                DTransacao.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                DTransacao.FecharConexao();
            }
        }

        /// <summary>
        /// Empty keys return false without touching the database. Otherwise each key becomes a
        /// string parameter, and the procedure's return value decides: true only when its text is
        /// "1", so a return of 0 gives false.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            
            if (keys.Count > 0)
            {
                clsAcessoDados DRetorno = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    DRetorno._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                DRetorno._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                DRetorno._ixvivexExecProcedure("dbo.pc_Salario_familia_Existe");
                retorno = DRetorno.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados DTransacao = new clsAcessoDados();

                DTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return DTransacao._ixvivexGetDataTable("dbo.pc_Salario_familia");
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
                clsAcessoDados DTransacao = new clsAcessoDados();

                DTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    DTransacao._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return DTransacao._ixvivexGetDataTable("dbo.pc_Salario_familia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader instead of a table; the caller owns the reader and should close
        /// it after reading.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados DTransacao = new clsAcessoDados();

                DTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return DTransacao._ixvivexGetDataReader("dbo.pc_Salario_familia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader form of the keyed query. Parameters are built exactly as in the keyed Consultar,
        /// and the caller must close the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados DTransacao = new clsAcessoDados();

                DTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    DTransacao._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return DTransacao._ixvivexGetDataReader("dbo.pc_Salario_familia");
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
                clsAcessoDados DTransacao = new clsAcessoDados();

                DTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    DTransacao._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return DTransacao._ixvivexGetDataTable("dbo.pd_ConsSalariofamilia");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        
        #endregion "Métodos CRUD"

        #endregion "Procedimentos da Classe"
    }
}
