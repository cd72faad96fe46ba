/*
 * Manages one fee-payment document type (key, name and optional deactivation date) in SQL Server,
 * using clsAcessoDados to call stored procedures named pi_, pa_, pe_ and pc_Tipo_doc_pagamento.
 * The instance write methods send this object's fields, and the static Existe and Consultar
 * methods build their own access object from a hashtable of named keys or search text. Inserir and
 * the list-based Excluir bracket their calls with IiciarTransacao and FinalizarTransacao and close
 * the connection in finally. Atualizar and the single Excluir run one procedure without those
 * calls. Each write ends by logging this instance with Insert, Update or Delete.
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
    /// Representa o tipo de documento de pagamento de honorários
    /// </summary>
    public class TipoDocPagamento
    {
        private string[] keysName = new string[] { "tp_docPagamento" };

        /// <summary>
        /// When the caller leaves this null, the write methods create a new access object. When it
        /// is set, they run on it, and Inserir and the list Excluir close its connection before
        /// returning.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string tpDocpagamento = null;
        private string nmTipodocpagamento = null;
        private DateTime? dtDesativacao = null;

        /// <summary>
        /// Both delegates take the access object whose transaction Inserir has already begun, plus
        /// the entity, so handler calls run before FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoDocPagamento t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoDocPagamento t);

        public event AntesDeInserirEventHandler AntesDeInserir = null;
        public event DepoisDeInserirEventHandler DepoisDeInserir = null;


        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey]
        public string TpDocpagamento
        {
            get { return this.tpDocpagamento; }
            // Null and "" both become null, and other text is trimmed, so " BOL " becomes "BOL".
            // Whitespace-only input such as "  " passes the emptiness test first and ends up as
            // "".
            set { this.tpDocpagamento = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        public string  NmTipodocpagamento
        {
            get { return this.nmTipodocpagamento; }
            set { this.nmTipodocpagamento = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return this.dtDesativacao; }
            set { this.dtDesativacao = value; }
        }

        /// <summary>
        /// Creates a Log around this instance and records the event. Because the list methods copy
        /// each item into this object before calling it, the entry reflects the current item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Adiciona um(a) TipoDocPagamento
        /// </summary>
        public void Inserir()
        {
            // The caller's access object is used if one was set; otherwise a new one is built with
            // the default Conexao value. The local name hides the field for the rest of the
            // method.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                // The before-insert handler sees the open transaction and runs before Parametros
                // is cleared, so it can make its own procedure calls.
                if (AntesDeInserir != null) 
                {
                    this.AntesDeInserir(acessoDados, this);
                }

                // Clears whatever the handler or earlier calls added, so pi_Tipo_doc_pagamento
                // receives only the three values below.
                acessoDados.Parametros.Clear();

                acessoDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, tpDocpagamento);
                acessoDados._ixvivexAddParametro("@nm_tipodocpagamento", SqlDbType.VarChar, nmTipodocpagamento);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                
                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_doc_pagamento");
                
                // Runs before FinalizarTransacao. An exception here jumps to the catch block, and
                // no Insert entry is written.
                if (DepoisDeInserir != null) 
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                // Logging happens only after FinalizarTransacao returns without error.
                this.GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Failures, including those from handlers, surface as a new Exception holding only
                // the original message text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection on every path, whether the access object was created here
                // or supplied by the caller.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Adiciona vários itens de TipoDocPagamento à base de dados
        /// </summary>
        /// <param name="keysExclusao">
        /// HashTable com os parametros a serem exluídos antes de inserir os dados passados.
        /// Exemplos:
        /// HashTable keysExclusao = new HashTable();
        /// keysExclusao.add("NomeParamatroSemArroba", Valor);
        /// </param>
        public void Inserir(List<TipoDocPagamento> ListTipoDocPagamento, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                // With an empty hashtable no delete runs. Otherwise every key is sent as "@" + key
                // with its value's ToString, and pe_Tipo_doc_pagamento runs once. For example,
                // {"tp_docpagamento": "B"} calls it with @tp_docpagamento = "B".
                if (keysExclusao.Count > 0)
                {
                    foreach (object keyExclusao in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + keyExclusao.ToString(), keysExclusao[keyExclusao].ToString());
                    }

                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_doc_pagamento");
                }

                // Each pass starts by clearing Parametros, which also removes the exclusion
                // parameters before the first insert call.
                for (int i = 0; i < ListTipoDocPagamento.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    // The item's values are copied into this instance so that the parameters and
                    // the Log(this) entry both describe it. When the loop ends, this object holds
                    // the last item's values.
                    this.tpDocpagamento = ListTipoDocPagamento[i].TpDocpagamento;
                    this.nmTipodocpagamento = ListTipoDocPagamento[i].NmTipodocpagamento;
                    this.dtDesativacao = ListTipoDocPagamento[i].DtDesativacao;

                    acessoDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
                    acessoDados._ixvivexAddParametro("@nm_tipodocpagamento", SqlDbType.VarChar, this.nmTipodocpagamento);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_doc_pagamento");
                    // One Insert entry is written per item, inside the loop and before
                    // FinalizarTransacao.
                    this.GravarLogEvento(Evento.Insert);
                }

                // An empty list with an empty hashtable still opens and finalizes a transaction in
                // which no procedure ran.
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
        /// Sends key, name and deactivation date to pa_Tipo_doc_pagamento and then logs Update,
        /// without calling IniciarTransacao, FinalizarTransacao or FecharConexao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Falls back to the parameterless clsAcessoDados constructor rather than the
                // Conexao overload used by the transactional methods.
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
                acessoDados._ixvivexAddParametro("@nm_tipodocpagamento", SqlDbType.VarChar, this.nmTipodocpagamento);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                
                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_doc_pagamento");
                this.GravarLogEvento(Evento.Update);
                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Passes only the key to pe_Tipo_doc_pagamento, the same procedure the bulk methods use,
        /// and logs Delete afterwards.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_doc_pagamento");
                this.GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deleta vários itens de TipoDocPagamento contidos em uma lista
        /// </summary>
        /// <param name="ListTipoDocPagamento">Lista de itens de TipoDocPagamento para ser excluída</param>
        public void Excluir(List<TipoDocPagamento> ListTipoDocPagamento)
        {   
            // Every delete in the list runs in one transaction that is finalized after the loop
            // completes.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                for (int i = 0; i < ListTipoDocPagamento.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    // Only the key is overwritten, so the name and deactivation date on this
                    // instance are left as they were.
                    this.tpDocpagamento = ListTipoDocPagamento[i].TpDocpagamento;

                    acessoDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_doc_pagamento");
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
        /// Verifica se um item de TipoDocPagamento existe na base de dados 
        /// </summary>
        /// <param name="keys">HashTable com os parametros usados como chave de pesquisa</param>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            // Returns false without a database call when no keys are given. Exceptions are not
            // caught here and reach the caller as thrown.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // A Bit return-value parameter is added before the call and read afterwards. Its
                // value's string form must equal "1" for the result to be true.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_doc_pagamento_Existe");

                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        /// <summary>
        /// Pesquisa vários itens de TipoDocPagamento na base de dados
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Static queries always create their own access object and never use an instance's
                // AcessoDados.
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_doc_pagamento");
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

                // Adds one "@" + key parameter per hashtable entry beside @busca, with values sent
                // as strings. For example, {"nm_tipodocpagamento": "Recibo"} adds
                // @nm_tipodocpagamento = "Recibo".
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_doc_pagamento");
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
                // Same procedure and parameter as Consultar, but the open SqlDataReader is
                // returned instead of a DataTable.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_doc_pagamento");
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
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_doc_pagamento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
