/*
 * Stores and reads cash-entry types (key, name and optional deactivation date) in SQL Server by
 * calling pi_, pa_, pe_ and pc_Tipo_entrada stored procedures through clsAcessoDados. Instance
 * methods send this object's fields, and the static Existe and Consultar methods build a separate
 * access object from search text or a hashtable whose keys become parameter names. Inserir and the
 * list-based Excluir wrap their work in IniciarTransacao/FinalizarTransacao and close the
 * connection in finally. Atualizar and the single Excluir run a single procedure without those
 * calls. Each write is followed by a Log entry for this instance.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using _ixvivex.Dados;
    using _ixvivex.Dominus;

    /// <summary>
    /// Representa os tipos de entrada em um recurso de caixa (geralmente são créditos) 
    /// </summary>
    public class TipoEntrada
    {
        private string[] keysName = new string[] { "tp_entrada" };

        /// <summary>
        /// If a caller sets this, the write methods use it in place of a new access object, and
        /// Inserir and the list Excluir close its connection in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string tpEntrada = null;
        private string nmTipoentrada = null;
        private DateTime? dtDesativacao = null;

        /// <summary>
        /// Handlers of both types receive the access object with Inserir's transaction already
        /// started, plus this entity, and run before FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoEntrada t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoEntrada t);

        public event AntesDeInserirEventHandler AntesDeInserir = null;
        public event DepoisDeInserirEventHandler DepoisDeInserir = null;


        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey]
        public string TpEntrada
        {
            get { return this.tpEntrada; }
            // Null and "" become null, and anything else is trimmed, so " CX " is stored as "CX".
            // A value of only spaces is not caught by the emptiness test and is stored as "".
            set { this.tpEntrada = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        public string  NmTipoentrada
        {
            get { return this.nmTipoentrada; }
            set { this.nmTipoentrada = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return this.dtDesativacao; }
            set { this.dtDesativacao = value; }
        }

        /// <summary>
        /// Records the event through a Log built from this instance. The list methods copy each
        /// item into this instance beforehand, so the log describes that item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Adiciona um(a) TipoEntrada
        /// </summary>
        public void Inserir()
        {
            // The local access object is either the assigned field or a new instance built with
            // the default Conexao value, and it hides the field for the rest of the method.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                // Called inside the transaction and before Parametros is cleared, so the handler
                // can use the access object for its own procedure calls.
                if (AntesDeInserir != null) 
                {
                    this.AntesDeInserir(acessoDados, this);
                }

                // Clearing here makes sure pi_Tipo_entrada gets only the three parameters below
                // and nothing left by the handler.
                acessoDados.Parametros.Clear();

                acessoDados._ixvivexAddParametro("@tp_entrada", SqlDbType.VarChar, tpEntrada);
                acessoDados._ixvivexAddParametro("@nm_tipoentrada", SqlDbType.VarChar, nmTipoentrada);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                
                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_entrada");
                
                // Runs before FinalizarTransacao. If the handler throws, control goes to the catch
                // block and nothing is logged.
                if (DepoisDeInserir != null) 
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                // The Insert entry is written only after FinalizarTransacao succeeds.
                this.GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Any error reaches the caller as a new Exception with just the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed on every path, including one supplied through
                // AcessoDados.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Adiciona vários itens de TipoEntrada à base de dados
        /// </summary>
        /// <param name="keysExclusao">
        /// HashTable com os parametros a serem exluídos antes de inserir os dados passados.
        /// Exemplos:
        /// HashTable keysExclusao = new HashTable();
        /// keysExclusao.add("NomeParamatroSemArroba", Valor);
        /// </param>
        public void Inserir(List<TipoEntrada> ListTipoEntrada, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                // Delete runs only when the hashtable has entries. Each entry is sent as "@" + key
                // with the value's ToString, and pe_Tipo_entrada is called once. For example,
                // {"tp_entrada": "E1"} calls it with @tp_entrada = "E1".
                if (keysExclusao.Count > 0)
                {
                    foreach (object keyExclusao in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + keyExclusao.ToString(), keysExclusao[keyExclusao].ToString());
                    }

                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_entrada");
                }

                // Parametros is cleared at the start of each iteration, which also discards the
                // exclusion parameters before the first insert.
                for (int i = 0; i < ListTipoEntrada.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    // Loads the item into this instance so that the parameters and the Log(this)
                    // entry match it. After the loop, this object keeps the last item's values.
                    this.tpEntrada = ListTipoEntrada[i].TpEntrada;
                    this.nmTipoentrada = ListTipoEntrada[i].NmTipoentrada;
                    this.dtDesativacao = ListTipoEntrada[i].DtDesativacao;

                    acessoDados._ixvivexAddParametro("@tp_entrada", SqlDbType.VarChar, this.tpEntrada);
                    acessoDados._ixvivexAddParametro("@nm_tipoentrada", SqlDbType.VarChar, this.nmTipoentrada);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_entrada");
                    // Writes one Insert entry per item, inside the loop and before
                    // FinalizarTransacao.
                    this.GravarLogEvento(Evento.Insert);
                }

                // With an empty list and no exclusion keys, the transaction is opened and
                // finalized without any procedure call.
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
        /// Sends the three current fields to pa_Tipo_entrada and logs Update. It starts no
        /// transaction and does not call FecharConexao itself.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless constructor, whereas the transactional methods pass a
                // Conexao value.
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@tp_entrada", SqlDbType.VarChar, this.tpEntrada);
                acessoDados._ixvivexAddParametro("@nm_tipoentrada", SqlDbType.VarChar, this.nmTipoentrada);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                
                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_entrada");
                this.GravarLogEvento(Evento.Update);
                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Passes only the key to pe_Tipo_entrada, the procedure the bulk methods also use, and
        /// then logs Delete.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@tp_entrada", SqlDbType.VarChar, this.tpEntrada);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_entrada");
                this.GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deleta vários itens de TipoEntrada contidos em uma lista
        /// </summary>
        /// <param name="ListTipoEntrada">Lista de itens de TipoEntrada para ser excluída</param>
        public void Excluir(List<TipoEntrada> ListTipoEntrada)
        {   
            // All deletes in the list run under one transaction that is finalized after the loop.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                for (int i = 0; i < ListTipoEntrada.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    // Only the key is copied, so this instance's name and date keep their earlier
                    // values.
                    this.tpEntrada = ListTipoEntrada[i].TpEntrada;

                    acessoDados._ixvivexAddParametro("@tp_entrada", SqlDbType.VarChar, this.tpEntrada);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_entrada");
                    this.GravarLogEvento(Evento.Delete);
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
        /// Verifica se um item de TipoEntrada existe na base de dados 
        /// </summary>
        /// <param name="keys">HashTable com os parametros usados como chave de pesquisa</param>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            // No keys means a result of false with no database call. There is no try/catch here,
            // so errors propagate unchanged.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The Bit return value is read after the call, and only a value whose string form
                // is "1" yields true.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_entrada_Existe");

                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        /// <summary>
        /// Pesquisa vários itens de TipoEntrada na base de dados
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Every static query builds a new access object independent of any instance.
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_entrada");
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
                clsAcessoDados acessoDados = new clsAcessoDados();

                 acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // One "@" + key parameter is added per hashtable entry next to @busca, with values
                // passed as strings. For example, {"nm_tipoentrada": "Venda"} adds @nm_tipoentrada
                // = "Venda".
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_entrada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Uses the same procedure and parameter as Consultar but returns the open
                // SqlDataReader rather than a DataTable.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_entrada");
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

                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_entrada");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
