/*
 * Holds one table row keyed only by a trimmed text key, with an optional double amount, and reads
 * and writes it through stored procedures. The write methods fill parameters from the two fields,
 * call pi_, pa_ or pe_, and log each write through a Log built on this instance. The single insert
 * and both batch methods run inside one transaction and close the connection in finally. The batch
 * methods copy each list item onto this instance first, so the shared fields feed both the
 * parameters and the log. The static methods create a fresh clsAcessoDados per call.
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
    public class SalarioMinimo
    {
        #region "Construtores"

        #endregion "Construtores"

        #region "Variáveis"

        private string dtAnomes = null;
        private double? vlSalariominimo;

        /// <summary>
        /// Column name of the single [PrimaryKey] property, DtAnomes.
        /// </summary>
        private string[] keysName = {"dt_anoMes"};

        /// <summary>
        /// Optional shared data-access object. When it is null, write methods create their own;
        /// when it is set, Inserir and the batch Excluir still close its connection in finally.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion "Variáveis"

        #region "Evento"

        #region "Delegates"
        /// <summary>
        /// Handlers receive the access object holding the open transaction, so their work commits
        /// with the insert. Both events are raised only by the single-row Inserir.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, SalarioMinimo s);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, SalarioMinimo s);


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
        public string DtAnomes 
        {
            get { return dtAnomes; }
            // Null or empty becomes null. Other text is trimmed, so " ab " becomes "ab" and "   "
            // becomes "" rather than null.
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public double? VlSalariominimo 
        {
            get { return vlSalariominimo; }
            set { vlSalariominimo = value; }
        }

        #endregion "Propriedades"


        #region "Procedimentos da Classe"

        #region "GravaLogEvento"

        /// <summary>
        /// Each call builds a new Log over this instance, so the entry reflects the current
        /// DtAnomes and VlSalariominimo.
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
            // Uses the injected AcessoDados if present; otherwise it opens a new object on the
            // Principal connection.
            clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Principal));

            try
            {
                DTransacao.IniciarTransacao();

                // Raised after IniciarTransacao, so a handler's work runs inside the same
                // transaction.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(DTransacao, this);
                }

                // Clears anything a handler added, so only the two insert parameters reach
                // pi_Salario_minimo.
                DTransacao.Parametros.Clear();
                DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                DTransacao._ixvivexAddParametro("@vl_salariominimo", System.Data.SqlDbType.Float, vlSalariominimo);

                DTransacao._ixvivexExecProcedure("dbo.pi_Salario_minimo");

                // Raised before the commit; an exception from a handler skips FinalizarTransacao
                // and is rethrown with only its message.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(DTransacao, this);
                }

                DTransacao.FinalizarTransacao();

                // Written only after a successful commit.
                GravarLogEvento(Evento.BD_Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection on success or failure, including one supplied through
                // AcessoDados.
                DTransacao.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes by keysExclusao, then inserts every list item, all in one transaction
        /// and without raising the insert events.
        /// </summary>
        public void Inserir(List<SalarioMinimo> ListSalarioMinimo, Hashtable keysExclusao)
        {
            clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Principal));

            try
            {
                DTransacao.IniciarTransacao();

                // An empty keysExclusao skips the delete. Otherwise each entry becomes a string
                // parameter named "@" plus its key, and pe_Salario_minimo runs once before any
                // insert.
                if (keysExclusao.Count > 0)
                {
                    foreach (object keyExclusao in keysExclusao.Keys)
                    {
                        DTransacao._ixvivexAddParametro("@" + keyExclusao, keysExclusao[keyExclusao].ToString());
                    }

                    DTransacao._ixvivexExecProcedure("dbo.pe_Salario_minimo");
                }

                // Copies each item onto this instance so the parameters and the per-row log use
                // its values; afterwards this instance holds the last item. An empty list still
                // commits the delete.
                for (int Ind = 0; Ind < ListSalarioMinimo.Count; Ind++)
                {
                    DTransacao.Parametros.Clear();
                    this.DtAnomes = ListSalarioMinimo[Ind].DtAnomes;
                    this.VlSalariominimo = ListSalarioMinimo[Ind].VlSalariominimo;

                    DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                    DTransacao._ixvivexAddParametro("@vl_salariominimo", System.Data.SqlDbType.Float, vlSalariominimo);

                    DTransacao._ixvivexExecProcedure("dbo.pi_Salario_minimo");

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
        /// Sends both fields to pa_Salario_minimo and logs BD_Alterar, with no transaction begun.
        /// Without AcessoDados it uses the parameterless constructor.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);
                DTransacao._ixvivexAddParametro("@vl_salariominimo", System.Data.SqlDbType.Float, vlSalariominimo);

                DTransacao._ixvivexExecProcedure("dbo.pa_Salario_minimo");

                GravarLogEvento(Evento.BD_Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only DtAnomes is sent to pe_Salario_minimo, the same procedure used by the delete step
        /// of the batch Inserir.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());

                DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);

                DTransacao._ixvivexExecProcedure("dbo.pe_Salario_minimo");

                GravarLogEvento(Evento.BD_Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed key in one transaction, clearing parameters per pass and logging
        /// each row before the final commit.
        /// </summary>
        public void Excluir(List<SalarioMinimo> ListSalarioMinimo)
        {
            clsAcessoDados DTransacao = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Principal));
            try
            {
                DTransacao.IniciarTransacao();
                
                for (int Ind = 0; Ind < ListSalarioMinimo.Count; Ind++)
                {
                    DTransacao.Parametros.Clear();
                    this.DtAnomes = ListSalarioMinimo[Ind].DtAnomes;

                    DTransacao._ixvivexAddParametro("@dt_anomes", System.Data.SqlDbType.VarChar, dtAnomes);

                    DTransacao._ixvivexExecProcedure("dbo.pe_Salario_minimo");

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
        /// Empty keys return false with no database call. Otherwise the result is true only when
        /// the return value's text is "1".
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
                DRetorno._ixvivexExecProcedure("dbo.pc_Salario_minimo_Existe");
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

                return DTransacao._ixvivexGetDataTable("dbo.pc_Salario_minimo");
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

                return DTransacao._ixvivexGetDataTable("dbo.pc_Salario_minimo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a SqlDataReader; the caller owns it and should close it after reading.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados DTransacao = new clsAcessoDados();

                DTransacao._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                return DTransacao._ixvivexGetDataReader("dbo.pc_Salario_minimo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader form of the keyed query, with parameters built the same way.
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

                return DTransacao._ixvivexGetDataReader("dbo.pc_Salario_minimo");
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
