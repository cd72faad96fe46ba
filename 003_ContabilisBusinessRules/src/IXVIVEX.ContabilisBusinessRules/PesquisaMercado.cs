/*
 * Maps one row of the Pesquisa_mercado table, keyed by CNPJ and product number, to an object and
 * moves it to and from SQL Server through clsAcessoDados and stored procedures. Instance methods
 * write rows: pi_ inserts, pa_ updates, pe_ deletes and pd_SalvarPesquisaMercado saves. Static
 * methods query through pc_ and pd_ procedures and always open their own clsAcessoDados. The list
 * overloads of Inserir and Excluir copy each item into this object's own fields before sending it,
 * so afterwards the object holds the last item's values. Every successful write is logged from the
 * current field values.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

//Classe: PesquisaMercado.cs - Tabela: Pesquisa_mercado.sql
//Descrição: classe usada como macro para db tabela 'Pesquisa_mercado'
namespace _ixvivex.ContabilisBusinessRules
{
    #region T_PesquisaMercado
    public class PesquisaMercado
    {
        //AçãoPreenviva antes da Inserção
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PesquisaMercado p);
        /// <summary>
        /// Raised only by the single-row Inserir, after the transaction starts, so a handler can
        /// issue its own commands on the same clsAcessoDados; parameters a handler adds are
        /// discarded by the Clear that follows.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        //AçãoPreenviva depois da Inserção
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PesquisaMercado p);
        /// <summary>
        /// Raised after pi_Pesquisa_mercado runs but before FinalizarTransacao, so handler work
        /// shares the insert's transaction; the list overload of Inserir never raises it.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        //Chaves primárias Da tabela PesquisaMercado - Nome das Primarys, separados por virgula
        private string[] keysName = { "nu_cnpj", "sq_produto" };

        #region Macro
        /// <summary>
        /// When null, each method builds its own clsAcessoDados: Inserir, both list overloads and
        /// Salvar use Conexao.SAF, while Atualizar and the single-row Excluir use the parameterless
        /// constructor. A supplied instance is still closed by FecharConexao in the finally blocks
        /// of Inserir and the list overloads.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Usado para passar uma string de conexão diferente da padrão.
        /// </summary>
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
            set
            {
                // Null and empty input both become null; other input is trimmed, so " 123 " is
                // stored as "123".
                if (string.IsNullOrEmpty(value))
                    this.nuCnpj = null;
                else
                    this.nuCnpj = value.Trim();
            }
        }


        [PrimaryKey]
        public int SqProduto
        {
            get { return sqProduto; }
            set { sqProduto = value; }
        }


        private int sqProduto = 0;
        private double? vlItempesquisa = null;

        public double? VlItempesquisa
        {
            get { return vlItempesquisa; }
            set { vlItempesquisa = value; }
        }

        private DateTime? dtItempesquisa = null;

        public DateTime? DtItempesquisa
        {
            get { return dtItempesquisa; }
            set { dtItempesquisa = value; }
        }
        #endregion
        #region Log
        /// <summary>
        /// Salva dados da classe em arquivo texto
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            // The Log is built from this instance, so it records whatever the fields hold at call
            // time; this is why the list methods copy each item into this before logging.
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Insert
        public void Inserir()
        {
            clsAcessoDados acdados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SAF);

            try
            {
                // The transaction starts before AntesDeInserir fires, so handler commands are part
                // of the same transaction.
                acdados.IniciarTransacao();

                if (null != AntesDeInserir)
                {
                    AntesDeInserir(acdados, this);
                }

                // Clears parameters added by the handler and any left from earlier calls on a
                // shared acessoDados before the four insert parameters are added.
                acdados.Parametros.Clear();
                acdados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acdados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                acdados._ixvivexAddParametro("@vl_itempesquisa", SqlDbType.Float, this.vlItempesquisa);
                acdados._ixvivexAddParametro("@dt_itempesquisa", SqlDbType.DateTime, this.dtItempesquisa);
                acdados._ixvivexExecProcedure(@"dbo.pi_Pesquisa_mercado");

                if (null != DepoisDeInserir)
                {
                    DepoisDeInserir(acdados, this);
                }

                acdados.FinalizarTransacao();
                // The log is written only after FinalizarTransacao returns, so a failed insert is
                // not logged.
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception carrying only the original message; the finally
                // block still closes the connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                acdados.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally runs one delete described by keysExclusao, then inserts every list item, all
        /// inside one transaction. No events are raised here.
        /// </summary>
        public void Inserir(List<PesquisaMercado> ListPesquisaMercado, Hashtable keysExclusao)
        {
            clsAcessoDados acdados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SAF);

            try
            {
                acdados.IniciarTransacao();

                #region exclusao de exclusao

                // Each key becomes a string parameter named "@" plus the key. For example,
                // {"nu_cnpj": "A"} sends @nu_cnpj = "A" to pe_Pesquisa_mercado. No Clear runs
                // first, so parameters already on a shared acessoDados also go with this call. A
                // null keysExclusao throws here and surfaces as a plain Exception.
                if (keysExclusao.Count > 0)
                {
                    foreach (var keyExclusao in keysExclusao.Keys)
                    {
                        acdados._ixvivexAddParametro("@" + keyExclusao.ToString(), keysExclusao[keyExclusao].ToString());
                    }
                    acdados._ixvivexExecProcedure("dbo.pe_Pesquisa_mercado");
                }
                #endregion
                for (int i = 0; i < ListPesquisaMercado.Count; i++)
                {

                    // Removes the exclusion parameters and the previous item's parameters so each
                    // pi_ call gets exactly four.
                    acdados.Parametros.Clear();
                    this.nuCnpj = ListPesquisaMercado[i].NuCnpj;

                    this.sqProduto = ListPesquisaMercado[i].SqProduto;

                    this.vlItempesquisa = ListPesquisaMercado[i].VlItempesquisa;

                    this.dtItempesquisa = ListPesquisaMercado[i].DtItempesquisa;


                    acdados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acdados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                    acdados._ixvivexAddParametro("@vl_itempesquisa", SqlDbType.Float, this.vlItempesquisa);
                    acdados._ixvivexAddParametro("@dt_itempesquisa", SqlDbType.DateTime, this.dtItempesquisa);
                    acdados._ixvivexExecProcedure(@"dbo.pi_Pesquisa_mercado");

                    // Logs each item as it is inserted, before the transaction is finalized, so
                    // items logged before a later failure stay logged.
                    GravarLogEvento(Evento.Incluir);
                }
                acdados.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acdados.FecharConexao();
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Unlike Inserir, no transaction is started and no FecharConexao is called, and
        /// AntesDeInserir and DepoisDeInserir are not raised.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acdados = acessoDados != null ? acessoDados : new clsAcessoDados();

                acdados.Parametros.Clear();
                acdados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acdados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                acdados._ixvivexAddParametro("@vl_itempesquisa", SqlDbType.Float, this.vlItempesquisa);
                acdados._ixvivexAddParametro("@dt_itempesquisa", SqlDbType.DateTime, this.dtItempesquisa);
                acdados._ixvivexExecProcedure(@"dbo.pa_Pesquisa_mercado");

                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by the two key fields only. No transaction is started and the connection is not
        /// closed here.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acdados = acessoDados != null ? acessoDados : new clsAcessoDados();

                acdados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acdados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                acdados._ixvivexExecProcedure(@"dbo.pe_Pesquisa_mercado");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Deletes every listed row in one transaction, overwriting this object's NuCnpj and
        /// SqProduto with each item in turn; only the key fields of the items are read.
        /// </summary>
        public void Excluir(List<PesquisaMercado> ListPesquisaMercado)
        {
            clsAcessoDados acdados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SAF);

            try
            {
                acdados.IniciarTransacao();
                for (int i = 0; i < ListPesquisaMercado.Count; i++)
                {

                    acdados.Parametros.Clear();
                    this.nuCnpj = ListPesquisaMercado[i].NuCnpj;

                    this.sqProduto = ListPesquisaMercado[i].SqProduto;

                    acdados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acdados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, this.sqProduto);
                    acdados._ixvivexExecProcedure(@"dbo.pe_Pesquisa_mercado");
                    GravarLogEvento(Evento.Excluir);
                }
                acdados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acdados.FecharConexao();
            }

        }
        #endregion

        #region Manipulação

        /// <summary>
        /// Verify existence of a item in the database
        /// </summary>
        /// <param name="keys">Primary key name + value</param>
        public static bool Existe(Hashtable keys)
        {
            // An empty Hashtable returns false without contacting the database.
            bool retorno = false;

            if (keys.Count > 0)
            {
                var acessoDados = new clsAcessoDados();

                foreach (var key in keys.Keys)
                {
                    // Values are sent as strings. For example, {"sq_produto": 5} becomes
                    // @sq_produto = "5".
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // A return-value parameter, read back after the procedure runs, carries the
                // procedure's RETURN status.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure(@"dbo.pc_Pesquisa_mercado_Existe");
                // Only a returned value whose text is "1" counts as existing; any other value
                // gives false.
                retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return retorno;
        }

        /// <summary>
        /// Select Pesquisa_mercado based only on the index
        /// </summary>
        /// <returns>DataTable object</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Static, so it never uses an instance's AcessoDados setting; every query opens
                // its own clsAcessoDados.
                var acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Pesquisa_mercado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Select Pesquisa_mercado based on the index or additional key/value pairs
        /// </summary>
        /// <param name="keys">Key name + value</param>
        /// <returns>DataTable object</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                var acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each extra key is added as "@" plus the key name with a string value. A null
                // value throws on ToString and is rethrown as a plain Exception.
                foreach (var key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pc_Pesquisa_mercado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Select Pesquisa_mercado based only on the index. This method relies in a live connection with the server. 
        /// </summary>
        /// <returns>SqlDataReader object</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                var acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // No finally closes the connection here, so the reader can still read rows after
                // return; disposing it is left to the caller.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Pesquisa_mercado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Select Pesquisa_mercado based on key/value pairs. This method relies in a live connection with the server. 
        /// </summary>
        /// <param name="keys">Key name + value</param>
        /// <returns>SqlDataReader object</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                var acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (var key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDados._ixvivexGetDataReader("dbo.pc_Pesquisa_mercado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                var acessoDados = new clsAcessoDados();

                foreach (var key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsPesquisaMercado");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        private string dtAno = null;

        public string DtAno
        {
            get { return dtAno; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    this.dtAno = null;
                else
                    this.dtAno = value.Trim();
            }
        }

        /// <summary>
        /// Lets a caller track Salvar's progress with one notification per saved item.
        /// </summary>
        public delegate void PesquisaMercadoSalvaEventHandler(ProgressBarEventArgs l);
        public event PesquisaMercadoSalvaEventHandler PesquisaMercadoSalva;

        /// <summary>
        /// Saves each item under this object's NuCnpj and DtAno, taking only SqProduto and
        /// VlItempesquisa from the list. It always opens a new SAF connection and ignores
        /// AcessoDados. It starts no transaction, so each procedure call is sent on its own and
        /// rows saved before a failure are not undone here.
        /// </summary>
        public void Salvar(List<PesquisaMercado> ListPesquisaMercado)
        {
            clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados(clsAcessoDados.Conexao.SAF);

            try
            {
                for (int i = 0; i < ListPesquisaMercado.Count; i++)
                {

                    _ixvivexAcessoDados.Parametros.Clear();
                    _ixvivexAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                    _ixvivexAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    _ixvivexAcessoDados._ixvivexAddParametro("@sq_produto", SqlDbType.Int, ListPesquisaMercado[i].SqProduto);
                    // Sent as SqlDbType.Money, whereas the other write methods send the value as
                    // Float.
                    _ixvivexAcessoDados._ixvivexAddParametro("@vl_itemPesquisa", SqlDbType.Money, ListPesquisaMercado[i].VlItempesquisa);

                    _ixvivexAcessoDados._ixvivexExecProcedure(@"dbo.pd_SalvarPesquisaMercado");

                    // A separate object is built for logging so this instance's fields stay
                    // unchanged, unlike the list overloads of Inserir and Excluir.
                    PesquisaMercado item = new PesquisaMercado();
                    item.NuCnpj = this.NuCnpj;
                    item.SqProduto = ListPesquisaMercado[i].SqProduto;
                    item.VlItempesquisa = ListPesquisaMercado[i].VlItempesquisa;

                    DateTime dtGmt = DateTime.UtcNow;
                    // Uses the Windows time zone id; FindSystemTimeZoneById throws
                    // TimeZoneNotFoundException where that id is not available. The timestamp is
                    // taken for each item inside the loop.
                    TimeZoneInfo tzInfo = TimeZoneInfo.FindSystemTimeZoneById("E. South America Standard Time");
                    DateTime dtLocal = TimeZoneInfo.ConvertTimeFromUtc(dtGmt, tzInfo);
                    item.DtItempesquisa = dtLocal;

                    // Logged as Alterar even though the row is written by
                    // pd_SalvarPesquisaMercado.
                    item.GravarLogEvento(Evento.Alterar);

                    if (PesquisaMercadoSalva != null)
                        PesquisaMercadoSalva(new ProgressBarEventArgs(ListPesquisaMercado.Count, i + 1));
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection even when an item fails partway through the list.
                _ixvivexAcessoDados.FecharConexao();
            }

        }
    }
    #endregion
}
