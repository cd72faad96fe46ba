/*
 * Reads and writes exemption records through stored procedures, with one instance carrying the
 * record's fields and a clsAcessoDados object that runs each call. The instance methods put the
 * fields into named parameters and run an insert, update or delete procedure, then write a log
 * entry built from the instance. The list overloads and the single Inserir open a transaction, run
 * their calls inside it, and close the connection in a finally block. The static methods each
 * build a fresh clsAcessoDados and turn the keys in a Hashtable into "@"-prefixed parameters for
 * lookup procedures.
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
    /// <summary>
    /// One instance is one exemption record, and it is also the worker for the list operations,
    /// which copy each element's values into its own fields before every call.
    /// </summary>
    public class Isencao
    {
        #region Contantes

        /// <summary>
        /// Código para situação: Aguardando Deferimento.
        /// </summary>
        public const string AGUARDANDO_DEFERIMENTO = "A";

        /// <summary>
        /// Código para situação: Deferido.
        /// </summary>
        public const string DEFERIDO = "D";

        /// <summary>
        /// Código para situação: Indeferido.
        /// </summary>
        public const string INDEFERIDO = "I";

        #endregion Contantes

        #region Propriedades

        /// <summary>
        /// Acesso aos dados.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        ///Campo PrimaryKey
        /// </summary>
        [PrimaryKey]

        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Nullable, so an unset value reaches the procedures as a null int parameter.
        /// </summary>
        public int? SqImovel
        {
            get { return sqImovel; }
            set { sqImovel = value; }
        }

        public int? SqContribuinte
        {
            get { return sqContribuinte; }
            set { sqContribuinte = value; }
        }

        public int? SqEconomico
        {
            get { return sqEconomico; }
            set { sqEconomico = value; }
        }

        /// <summary>
        /// Not nullable, so an unset value goes to the procedures as 0.
        /// </summary>
        public int SqTributo
        {
            get { return sqTributo; }
            set { sqTributo = value; }
        }

        /// <summary>
        /// Uses the same rule as NuCnpj: null or empty becomes null, and anything else is trimmed.
        /// </summary>
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        ///Campo PrimaryKey
        /// </summary>
        [PrimaryKey]

        public int SqIsencao
        {
            get { return sqIsencao; }
            set { sqIsencao = value; }
        }

        /// <summary>
        ///Data e hora autal do pedido.
        /// </summary>
        public DateTime DtPedido
        {
            get { return dtPedido; }
            set { dtPedido = value; }
        }

        /// <summary>
        /// Nullable, unlike the other dates, which go out as DateTime.MinValue if never set.
        /// </summary>
        public DateTime? DtResposta
        {
            get { return dtResposta; }
            set { dtResposta = value; }
        }

        public DateTime DtInicial
        {
            get { return dtInicial; }
            set { dtInicial = value; }
        }

        public DateTime DtTermino
        {
            get { return dtTermino; }
            set { dtTermino = value; }
        }

        /// <summary>
        /// Situação da isenção deferido, indeferido e aguardando deferimento.
        /// </summary>
        public string FlSituacao
        {
            get { return flSituacao; }
            set { flSituacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public int SqMotivoisencao
        {
            get { return sqMotivoisencao; }
            set { sqMotivoisencao = value; }
        }

        #endregion Propriedades

        #region Funções Privadas

        /// <summary>
        /// The Log is built from this instance, so it sees whatever field values the instance holds
        /// at the moment of the call. That is why the list methods copy each element in before
        /// logging it.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log Log = new Log(this);
            Log.Gravar(evento);
        }

        #endregion Funções Privadas

        #region Eventos

        /// <summary>
        /// Raised only by the parameterless Inserir, after IniciarTransacao and before any
        /// parameters are set. The handler gets the same data-access object the insert will use.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Isencao i);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised only by the parameterless Inserir, after sqIsencao has been filled and before
        /// FinalizarTransacao, so a handler can read the new key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Isencao i);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion Eventos

        #region Funções Públicas

        /// <summary>
        /// Insere novo registro
        /// </summary>
        public void Inserir()
        {
            // Falls back to a new object on the intranet connection string when no AcessoDados was
            // assigned.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.IntranetConnectionString);

            try
            {
                try
                {
                    // The handlers and the insert procedure run after this call.
                    // FinalizarTransacao is reached only if every step up to it succeeds; any
                    // exception skips it and goes to the finally block.
                    acessoDados.IniciarTransacao();

                    //DISPARAR EVENTO ANTES DE INSERIR.
                    if (AntesDeInserir != null)
                    {
                        //DISPARAR EVENTO.
                        AntesDeInserir(acessoDados, this);
                    }

                    // Clearing here drops any parameters an AntesDeInserir handler left behind, so
                    // the procedure receives only the list below.
                    acessoDados.Parametros.Clear();
                    // The new key comes back through this output parameter. Its Size of 4 is the
                    // byte width of an int.
                    acessoDados._ixvivexAddParametro("@sq_isencao", SqlDbType.Int, ParameterDirection.Output);
                    acessoDados.Parametros["@sq_isencao"].Size = 4;
                    acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                    acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                    acessoDados._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                    acessoDados._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                    acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.Text, dsObservacao);
                    acessoDados._ixvivexAddParametro("@dt_pedido", SqlDbType.DateTime, dtPedido);
                    acessoDados._ixvivexAddParametro("@dt_resposta", SqlDbType.DateTime, dtResposta);
                    acessoDados._ixvivexAddParametro("@dt_inicial", SqlDbType.DateTime, dtInicial);
                    acessoDados._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, dtTermino);
                    acessoDados._ixvivexAddParametro("@fl_situacao", SqlDbType.Char, flSituacao);
                    acessoDados._ixvivexAddParametro("@sq_motivoisencao", SqlDbType.Int, sqMotivoisencao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Isencao");
                    // The output value is read as text and parsed, so a returned 57 becomes "57"
                    // and then 57. A null output would make ToString throw, and the outer catch
                    // would rethrow it.
                    this.sqIsencao = System.Convert.ToInt32(acessoDados.Parametros["@sq_isencao"].Value.ToString());

                    // DISPARAR EVENTO DEPOIS DE INSERIR.
                    if (DepoisDeInserir != null)
                    {
                        DepoisDeInserir(acessoDados, this);
                    }

                    // The log is written only after the transaction has been finalized, so a
                    // failed insert leaves no Incluir entry.
                    acessoDados.FinalizarTransacao();
                    this.GravarLogEvento(Evento.Incluir);


                }
                catch (Exception ex)
                {
                    // The message is kept and the exception is rethrown as a plain Exception,
                    // while the finally still closes the connection.
                    throw new Exception(ex.Message);
                }
            }
            finally
            {
                // Fecha a conexão
                acessoDados.FecharConexao();
            }
            
        }

        /// <summary>
        /// Insere uma lista de registro
        /// </summary>
        public void Inserir(List<Isencao> ListIsencao, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.IntranetConnectionString);

            try
            {
                try
                {
                    acessoDados.IniciarTransacao();

                    // The delete runs only when keysExclusao has entries. Each key name becomes a
                    // parameter name, so a key "sq_tributo" with value 5 is sent as "@sq_tributo"
                    // = "5". A null value in the table makes ToString throw.
                    if (keysExclusao.Count > 0)
                    {
                        foreach (object chave in keysExclusao.Keys)
                        {
                            acessoDados._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                        }
                        acessoDados._ixvivexExecProcedure("dbo.pe_Isencao");
                    }

                    for (int i = 0; i < ListIsencao.Count; i++)
                    {
                        // Clearing at the start of each pass also drops the exclusion parameters
                        // added above, so the first insert does not inherit them.
                        acessoDados.Parametros.Clear();
                        // Each element's field values are copied into this instance, and after the
                        // loop the instance holds the last element's values. An empty list runs no
                        // inserts but still finalizes the transaction.
                        this.nuCnpj = ListIsencao[i].NuCnpj;
                        this.sqImovel = ListIsencao[i].SqImovel;
                        this.sqContribuinte = ListIsencao[i].SqContribuinte;
                        this.sqEconomico = ListIsencao[i].SqEconomico;
                        this.sqTributo = ListIsencao[i].SqTributo;
                        this.dsObservacao = ListIsencao[i].DsObservacao;
                        this.dtPedido = ListIsencao[i].DtPedido;
                        this.dtResposta = ListIsencao[i].DtResposta;
                        this.dtInicial = ListIsencao[i].DtInicial;
                        this.dtTermino = ListIsencao[i].DtTermino;
                        this.flSituacao = ListIsencao[i].FlSituacao;
                        this.sqMotivoisencao = ListIsencao[i].SqMotivoisencao;

                        acessoDados._ixvivexAddParametro("@nu_cnpj",        SqlDbType.VarChar,  nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_imovel",      SqlDbType.Int,      sqImovel);
                        acessoDados._ixvivexAddParametro("@sq_contribuinte",SqlDbType.Int,      sqContribuinte);
                        acessoDados._ixvivexAddParametro("@sq_economico",   SqlDbType.Int,      sqEconomico);
                        acessoDados._ixvivexAddParametro("@sq_tributo",     SqlDbType.Int,      sqTributo);
                        acessoDados._ixvivexAddParametro("@ds_observacao",  SqlDbType.Text,     dsObservacao);
                        acessoDados._ixvivexAddParametro("@dt_pedido",      SqlDbType.DateTime, dtPedido);
                        acessoDados._ixvivexAddParametro("@dt_resposta",    SqlDbType.DateTime, dtResposta);
                        acessoDados._ixvivexAddParametro("@dt_inicial",     SqlDbType.DateTime, dtInicial);
                        acessoDados._ixvivexAddParametro("@dt_termino",     SqlDbType.DateTime, dtTermino);
                        acessoDados._ixvivexAddParametro("@fl_situacao",    SqlDbType.Char,     flSituacao);
                        acessoDados._ixvivexAddParametro("@sq_motivoisencao",SqlDbType.Int,     sqMotivoisencao);
                        acessoDados._ixvivexExecProcedure("dbo.pi_Isencao");
                        // One Incluir entry is logged per element, each built from that element's
                        // copied values. These entries are written before FinalizarTransacao, so
                        // they exist even if a later element fails.
                        this.GravarLogEvento(Evento.Incluir);

                    }
                    acessoDados.FinalizarTransacao();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza registro
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,  nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                acessoDados._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                acessoDados._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.Text, dsObservacao);
                // The procedure receives sqIsencao together with all the other fields, so the
                // record has to have been loaded or inserted first.
                acessoDados._ixvivexAddParametro("@sq_isencao", SqlDbType.Int, sqIsencao);
                acessoDados._ixvivexAddParametro("@dt_pedido", SqlDbType.DateTime, dtPedido);
                acessoDados._ixvivexAddParametro("@dt_resposta", SqlDbType.DateTime, dtResposta);
                acessoDados._ixvivexAddParametro("@dt_inicial", SqlDbType.DateTime, dtInicial);
                acessoDados._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, dtTermino);
                acessoDados._ixvivexAddParametro("@fl_situacao", SqlDbType.Char, flSituacao);
                acessoDados._ixvivexAddParametro("@sq_motivoisencao", SqlDbType.Int, sqMotivoisencao);
                 acessoDados._ixvivexExecProcedure("dbo.pa_Isencao");
                this.GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deleta registro
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                
                acessoDados._ixvivexAddParametro("@sq_isencao", SqlDbType.Int, sqIsencao);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,  nuCnpj);
                acessoDados._ixvivexExecProcedure("dbo.pe_Isencao");
                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by nu_cnpj and sq_imovel for each element, inside one transaction. It overwrites
        /// only those two fields on this instance, and leaves the others unchanged.
        /// </summary>
        public void Excluir(List<Isencao> ListIsencao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.IntranetConnectionString);

            try
            {
                try
                {
                    acessoDados.IniciarTransacao();
                    for (int i = 0; i < ListIsencao.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        this.nuCnpj = ListIsencao[i].NuCnpj;
                        this.sqImovel = ListIsencao[i].SqImovel;

                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                        acessoDados._ixvivexExecProcedure("dbo.pe_Isencao");
                        // The Excluir log is built from this instance, which at this point holds
                        // the current element's nuCnpj and sqImovel. Its other fields are still
                        // the instance's own.
                        this.GravarLogEvento(Evento.Excluir);

                    }
                    acessoDados.FinalizarTransacao();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                
                // The procedure's return value is read through this parameter after the call.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit,ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Isencao_Existe");
                // Only a return value whose text is "1" counts as existing. For example 1 gives
                // true, while 0 or any other value gives false.
                existe = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return existe;
        }

        /// <summary>
        /// The search text goes to pc_Isencao, and the rows come back as a DataTable. Any failure
        /// is rethrown as a plain Exception with the same message.
        /// </summary>
        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                System.Data.DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Isencao");
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                System.Data.DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Isencao");
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reader from pc_Isencao directly, so the caller reads the rows and is left to
        /// dispose of it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Isencao");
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
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object chave in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + chave.ToString(), keys[chave].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Isencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// ConsultarIsencao
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object chave in keys.Keys)
                {
                    // Concatenating with "@" converts the key to a string, the same as the
                    // explicit ToString in the other lookups.
                    acessoDados._ixvivexAddParametro("@" + chave, keys[chave].ToString());
                }
                // Queries pd_Tributos_ObterIsencao rather than pc_Isencao, with the same busca and
                // key parameters.
                return acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterIsencao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }    
        }

        /// <summary>
        /// Sends the same thirteen parameters as Atualizar, but to pd_Tributos_AlterarIsencao. It
        /// has the same fallback to a new data-access object and no transaction.
        /// </summary>
        public void AtualizarIsencao()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
                acessoDados._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, sqContribuinte);
                acessoDados._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                acessoDados._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, sqTributo);
                acessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.Text, dsObservacao);
                acessoDados._ixvivexAddParametro("@sq_isencao", SqlDbType.Int, sqIsencao);
                acessoDados._ixvivexAddParametro("@dt_pedido", SqlDbType.DateTime, dtPedido);
                acessoDados._ixvivexAddParametro("@dt_resposta", SqlDbType.DateTime, dtResposta);
                acessoDados._ixvivexAddParametro("@dt_inicial", SqlDbType.DateTime, dtInicial);
                acessoDados._ixvivexAddParametro("@dt_termino", SqlDbType.DateTime, dtTermino);
                acessoDados._ixvivexAddParametro("@fl_situacao", SqlDbType.Char, flSituacao);
                acessoDados._ixvivexAddParametro("@sq_motivoisencao", SqlDbType.Int, sqMotivoisencao);
                acessoDados._ixvivexExecProcedure("dbo.pd_Tributos_AlterarIsencao");
                this.GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }


        #endregion Funções Públicas

        #region Variáveis

        /// <summary>
        /// Holds the names of the two key columns, sq_isencao and nu_cnpj, which match the two
        /// properties marked PrimaryKey.
        /// </summary>
        private string[] keysName = new string[] {"sq_isencao", "nu_cnpj"};
        clsAcessoDados acessoDados = null;

        /// <summary>
        /// Campo CHAR não nulo.
        /// </summary>
        private string nuCnpj = null;

        /// <summary>
        /// Campo código da estrutura (inteiro) Nullable
        /// </summary>
        private int? sqImovel;

        /// <summary>
        ///Campo código da estrutura (inteiro) Nullable
        /// </summary>
        private int? sqContribuinte;

        /// <summary>
        /// Campo código da estrutura (inteiro) Nullable
        /// </summary>
        private int? sqEconomico;

        /// <summary>
        /// Campo código da estrutura (inteiro) não nulo
        /// </summary>
        private int sqTributo;

        /// <summary>
        /// Campo Text nullable
        /// </summary>
        private string dsObservacao = null;
        private int sqIsencao;
        private DateTime dtPedido;
        private DateTime? dtResposta;
        private DateTime dtInicial;
        private DateTime dtTermino;
        private string flSituacao = null;
        private int sqMotivoisencao;

        #endregion Variáveis

    }
}
