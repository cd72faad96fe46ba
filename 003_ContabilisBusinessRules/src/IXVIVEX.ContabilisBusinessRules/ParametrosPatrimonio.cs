/*
 * Persists one row per nu_cnpj holding six bool flags and a nullable nuTomboinicial, sent as Bit
 * and Int parameters to the dbo.*Parametros_patrimonio stored procedures. Instance methods use the
 * clsAcessoDados set in AcessoDados, or a new one for each call. The list forms of Inserir and
 * Excluir copy each item into this instance before calling the procedure and logging, all within
 * one transaction. The static methods create their own clsAcessoDados and send Hashtable entries
 * as "@key" string parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ParametrosPatrimonio
    {
        #region Delegates

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosPatrimonio p);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosPatrimonio p);

        #endregion

        #region Fields

        /// <summary>
        /// Single key column, matching NuCnpj, the only property marked PrimaryKeyAttribute.
        /// </summary>
        private string[] keysName = new string[] {"nu_cnpj"};

        /// <summary>
        /// When set, every instance method uses it. Both Inserir methods and the list Excluir call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// The bool fields default to false, so a new instance sends 0 for every flag not
        /// explicitly set.
        /// </summary>
        private bool flDepreciapatrimonio;

        /// <summary>
        /// The only nullable value besides nuCnpj. Null is handed to the Int parameter as is.
        /// </summary>
        private int? nuTomboinicial;

        private bool flDataentrada;

        private bool flDatatombo;

        private string nuCnpj = null;

        private bool flTomboautomatico;

        private bool flResidualdepreciacao;

        private bool flTombougsuperior;

        #endregion

        #region Events

        public event AntesDeInserirEventHandler AntesDeInserir;

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Properties

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        public bool FlDepreciapatrimonio
        {
            get { return flDepreciapatrimonio; }
            set { flDepreciapatrimonio = value; }
        }

        public int? NuTomboinicial
        {
            get { return nuTomboinicial; }
            set { nuTomboinicial = value; }
        }

        public bool FlDataentrada
        {
            get { return flDataentrada; }
            set { flDataentrada = value; }
        }

        public bool FlDatatombo
        {
            get { return flDatatombo; }
            set { flDatatombo = value; }
        }

        [PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or "" is stored as null and anything else is trimmed, so " 123 " becomes "123".
            // "   " becomes "", since the emptiness test runs before Trim.
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        public bool FlTomboautomatico
        {
            get { return flTomboautomatico; }
            set { flTomboautomatico = value; }
        }

        public bool FlResidualdepreciacao
        {
            get { return flResidualdepreciacao; }
            set { flResidualdepreciacao = value; }
        }

        public bool FlTombougsuperior
        {
            get { return flTombougsuperior; }
            set { flTombougsuperior = value; }
        }

        #endregion


        /// <summary>
        /// Log receives this instance, so it sees the fields as they stand when called. The list
        /// methods copy each item into the fields before calling this.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Uses the caller's AcessoDados when set, otherwise a new object on Conexao.Padrao.
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // Started before AntesDeInserir, so handlers receive the object after
                // IniciarTransacao.
                _AcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(_AcessoDados, this);

                // Drops any parameters left by the handlers or earlier calls on a shared object
                // before the insert set is built.
                _AcessoDados.Parametros.Clear();
                _AcessoDados._ixvivexAddParametro("@fl_depreciapatrimonio", SqlDbType.Bit, flDepreciapatrimonio);
                _AcessoDados._ixvivexAddParametro("@nu_tomboinicial", SqlDbType.Int, nuTomboinicial);
                _AcessoDados._ixvivexAddParametro("@fl_dataentrada", SqlDbType.Bit, flDataentrada);
                _AcessoDados._ixvivexAddParametro("@fl_datatombo", SqlDbType.Bit, flDatatombo);
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@fl_tomboautomatico", SqlDbType.Bit, flTomboautomatico);
                _AcessoDados._ixvivexAddParametro("@fl_residualdepreciacao", SqlDbType.Bit, flResidualdepreciacao);
                _AcessoDados._ixvivexAddParametro("@fl_tombougsuperior", SqlDbType.Bit, flTombougsuperior);

                // No output parameter is registered and nothing is read back; the row is
                // identified by the nuCnpj this instance already holds.
                _AcessoDados._ixvivexExecProcedure("dbo.pi_Parametros_patrimonio");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(_AcessoDados, this);

                // Reached only if the handlers and the procedure all succeeded. The log entry
                // follows FinalizarTransacao.
                _AcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // The rethrown Exception keeps only the original message, not its type or stack
                // trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, including for a caller-supplied AcessoDados.
                _AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Salva uma lista de ParametrosPatrimonio
        /// </summary>
        /// <param name="ListParametrosPatrimonio">Coleção de ParametrosPatrimonio que será inserida.</param>
        /// <param name="keysExclusao">
        /// Tabela hash das chaves (Key/Value) que será passada na procedure de exclusão. Cuidado para não passar chaves que não correspondem com a tabela de exclusão.    
        /// </param>
        public void Inserir(List<ParametrosPatrimonio> ListParametrosPatrimonio, Hashtable keysExclusao)
        {
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                _AcessoDados.IniciarTransacao();

                // With entries present, each is sent as "@key" with its value's ToString, so
                // {nu_cnpj: "123"} sends @nu_cnpj = "123". pe_Parametros_patrimonio then runs once
                // before any insert, in the same transaction. An empty Hashtable deletes nothing.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object chave in keysExclusao.Keys)
                    {
                        _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }

                    _AcessoDados._ixvivexExecProcedure("dbo.pe_Parametros_patrimonio");
                }

                // Inserts follow list order. An empty list still reaches FinalizarTransacao after
                // any deletion.
                for (int i = 0; i < ListParametrosPatrimonio.Count; i++)
                {
                    // Removes the exclusion keys and the previous row's parameters before this
                    // row's set is added.
                    _AcessoDados.Parametros.Clear();
                    // The copied fields feed the parameters and are what GravarLogEvento sees.
                    // After the loop this instance holds the last item's values.
                    this.flDepreciapatrimonio = ListParametrosPatrimonio[i].FlDepreciapatrimonio;
                    this.nuTomboinicial = ListParametrosPatrimonio[i].NuTomboinicial;
                    this.flDataentrada = ListParametrosPatrimonio[i].FlDataentrada;
                    this.flDatatombo = ListParametrosPatrimonio[i].FlDatatombo;
                    this.nuCnpj = ListParametrosPatrimonio[i].NuCnpj;
                    this.flTomboautomatico = ListParametrosPatrimonio[i].FlTomboautomatico;
                    this.flResidualdepreciacao = ListParametrosPatrimonio[i].FlResidualdepreciacao;
                    this.flTombougsuperior = ListParametrosPatrimonio[i].FlTombougsuperior;
                    _AcessoDados._ixvivexAddParametro("@fl_depreciapatrimonio", SqlDbType.Bit, flDepreciapatrimonio);
                    _AcessoDados._ixvivexAddParametro("@nu_tomboinicial", SqlDbType.Int, nuTomboinicial);
                    _AcessoDados._ixvivexAddParametro("@fl_dataentrada", SqlDbType.Bit, flDataentrada);
                    _AcessoDados._ixvivexAddParametro("@fl_datatombo", SqlDbType.Bit, flDatatombo);
                    _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _AcessoDados._ixvivexAddParametro("@fl_tomboautomatico", SqlDbType.Bit, flTomboautomatico);
                    _AcessoDados._ixvivexAddParametro("@fl_residualdepreciacao", SqlDbType.Bit, flResidualdepreciacao);
                    _AcessoDados._ixvivexAddParametro("@fl_tombougsuperior", SqlDbType.Bit, flTombougsuperior);

                    _AcessoDados._ixvivexExecProcedure("dbo.pi_Parametros_patrimonio");

                    // Logged once per row inside the loop, before FinalizarTransacao.
                    GravarLogEvento(Evento.Incluir);
                }

                _AcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _AcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field to pa_Parametros_patrimonio, with nu_cnpj among them. It neither
        /// clears Parametros nor starts a transaction or calls FecharConexao. Without AcessoDados
        /// it uses new clsAcessoDados().
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@fl_depreciapatrimonio", SqlDbType.Bit, flDepreciapatrimonio);
                _AcessoDados._ixvivexAddParametro("@nu_tomboinicial", SqlDbType.Int, nuTomboinicial);
                _AcessoDados._ixvivexAddParametro("@fl_dataentrada", SqlDbType.Bit, flDataentrada);
                _AcessoDados._ixvivexAddParametro("@fl_datatombo", SqlDbType.Bit, flDatatombo);
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _AcessoDados._ixvivexAddParametro("@fl_tomboautomatico", SqlDbType.Bit, flTomboautomatico);
                _AcessoDados._ixvivexAddParametro("@fl_residualdepreciacao", SqlDbType.Bit, flResidualdepreciacao);
                _AcessoDados._ixvivexAddParametro("@fl_tombougsuperior", SqlDbType.Bit, flTombougsuperior);

                _AcessoDados._ixvivexExecProcedure("dbo.pa_Parametros_patrimonio");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by nu_cnpj alone; every flag and nuTomboinicial are ignored.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                _AcessoDados._ixvivexExecProcedure("dbo.pe_Parametros_patrimonio");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui uma lista de ParametrosPatrimonio. A Classe tem que ser uma classe cheia (que existe no banco de dados), pois a exclusão de uma classe não cheia pode causar efeitos graves.
        /// </summary>
        /// <param name="ListParametrosPatrimonio">Coleção que serão excluídos do Banco de dados</param>
        public void Excluir(List<ParametrosPatrimonio> ListParametrosPatrimonio)
        {
            clsAcessoDados _AcessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                // All deletions share one transaction, and FinalizarTransacao is reached only
                // after each item's procedure and log call succeeded.
                _AcessoDados.IniciarTransacao();

                for (int i = 0; i < ListParametrosPatrimonio.Count; i++)
                {
                    _AcessoDados.Parametros.Clear();
                    // Only nuCnpj is copied, so GravarLogEvento receives the item's key alongside
                    // whatever flag values this instance held before.
                    this.nuCnpj = ListParametrosPatrimonio[i].NuCnpj;
                    _AcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

                    _AcessoDados._ixvivexExecProcedure("dbo.pe_Parametros_patrimonio");

                    GravarLogEvento(Evento.Excluir);
                }



                _AcessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _AcessoDados.FecharConexao();
            }
        }

        public static Boolean Existe(Hashtable keys)
        {
            bool Existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                foreach (Object chave in keys.Keys)
                {
                    _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                _AcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                _AcessoDados._ixvivexExecProcedure("dbo.pc_Parametros_patrimonio_Existe");

                // Only a return value whose text is "1" yields true; any other value yields false.
                Existe = (_AcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }

            return Existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _AcessoDados._ixvivexGetDataTable("dbo.pc_Parametros_patrimonio");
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
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                return _AcessoDados._ixvivexGetDataTable("dbo.pc_Parametros_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same search as Consultar(string) but returns the helper's SqlDataReader instead
        /// of a filled DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _AcessoDados._ixvivexGetDataReader("dbo.pc_Parametros_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _AcessoDados = new clsAcessoDados();
                _AcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object chave in keys.Keys)
                {
                    _AcessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }

                return _AcessoDados._ixvivexGetDataReader("dbo.pc_Parametros_patrimonio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
