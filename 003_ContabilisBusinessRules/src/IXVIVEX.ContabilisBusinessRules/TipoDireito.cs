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
    /// São tipos de direitos autorais e conexos para a classificação dos direitos a que está sendo cadastrado o titular.
    /// Classe: TipoDireito 
    /// </summary>
    public class TipoDireito
    {
        private string[] keysName = new string[] { "tp_direito" };

        /// <summary>
        /// Optional access object supplied by the caller. When it is null, each write method
        /// creates its own. When it is set, the write methods run on it, and Inserir and the list
        /// Excluir then close its connection in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string tpDireito = null;
        private string nmTipodireito = null;
        private DateTime? dtDesativacao = null;

        /// <summary>
        /// Both handler types receive the access object on which Inserir already started the
        /// transaction, plus the entity being inserted, so any calls they make on it happen before
        /// FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoDireito t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoDireito t);

        public event AntesDeInserirEventHandler AntesDeInserir = null;
        public event DepoisDeInserirEventHandler DepoisDeInserir = null;


        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey]
        public string TpDireito
        {
            get { return this.tpDireito; }
            // Null and "" are both stored as null, and any other text is trimmed, so " DA "
            // becomes "DA". Because the emptiness test runs before Trim, "   " is stored as an
            // empty string rather than null.
            set { this.tpDireito = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        public string  NmTipodireito
        {
            get { return this.nmTipodireito; }
            set { this.nmTipodireito = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return this.dtDesativacao; }
            set { this.dtDesativacao = value; }
        }

        /// <summary>
        /// Hands this instance to a new Log together with the event. The list methods copy each
        /// item into this instance's fields first, so each entry is built from the current item.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Adiciona um(a) TipoDireito
        /// </summary>
        public void Inserir()
        {
            // The local variable shadows the field, so the rest of the method uses either the
            // caller's access object or a new one built with the default Conexao value.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                // The handler runs after the transaction starts but before the parameters are
                // cleared, so it may use the access object for its own procedure calls.
                if (AntesDeInserir != null) 
                {
                    this.AntesDeInserir(acessoDados, this);
                }

                // Clearing here drops anything the handler or earlier calls left in Parametros, so
                // pi_Tipo_direito receives exactly the three parameters below.
                acessoDados.Parametros.Clear();

                acessoDados._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, tpDireito);
                acessoDados._ixvivexAddParametro("@nm_tipodireito", SqlDbType.VarChar, nmTipodireito);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                
                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_direito");
                
                // The after-insert handler runs before FinalizarTransacao. If it throws, the
                // method skips straight to the catch block and no Insert entry is logged.
                if (DepoisDeInserir != null) 
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                // The log is written only after FinalizarTransacao returns, so a failed insert
                // leaves no Insert entry.
                this.GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Any failure, including one raised by a handler, reaches the caller as a plain
                // Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, and also closes a caller-supplied AcessoDados.
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Adiciona vários itens de TipoDireito à base de dados
        /// </summary>
        /// <param name="keysExclusao">
        /// HashTable com os parametros a serem exluídos antes de inserir os dados passados.
        /// Exemplos:
        /// HashTable keysExclusao = new HashTable();
        /// keysExclusao.add("NomeParamatroSemArroba", Valor);
        /// </param>
        public void Inserir(List<TipoDireito> ListTipoDireito, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                // An empty hashtable skips the delete step. Otherwise each key becomes a parameter
                // named "@" + key holding the value's ToString, and pe_Tipo_direito runs once with
                // all of them. For example, {"tp_direito": "X"} calls the delete procedure with
                // @tp_direito = "X".
                if (keysExclusao.Count > 0)
                {
                    foreach (object keyExclusao in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + keyExclusao.ToString(), keysExclusao[keyExclusao].ToString());
                    }

                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_direito");
                }

                // Parametros is cleared at the top of every pass, which also removes the exclusion
                // parameters before the first insert.
                for (int i = 0; i < ListTipoDireito.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    // Copies the item into this instance's fields, so the parameters and the
                    // Log(this) entry refer to that item. After the loop, this object keeps the
                    // last item's values.
                    this.tpDireito = ListTipoDireito[i].TpDireito;
                    this.nmTipodireito = ListTipoDireito[i].NmTipodireito;
                    this.dtDesativacao = ListTipoDireito[i].DtDesativacao;

                    acessoDados._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, this.tpDireito);
                    acessoDados._ixvivexAddParametro("@nm_tipodireito", SqlDbType.VarChar, this.nmTipodireito);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_direito");
                    this.GravarLogEvento(Evento.Insert);
                }

                // An empty list with no exclusion keys still opens and finalizes a transaction
                // that made no procedure calls.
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
        /// Sends the current key, name and deactivation date to pa_Tipo_direito and then logs
        /// Update. It makes no IniciarTransacao, FinalizarTransacao or FecharConexao calls of its
        /// own.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Uses the parameterless clsAcessoDados constructor, unlike the transactional
                // methods, which pass a Conexao value.
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, this.tpDireito);
                acessoDados._ixvivexAddParametro("@nm_tipodireito", SqlDbType.VarChar, this.nmTipodireito);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                
                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_direito");
                this.GravarLogEvento(Evento.Update);
                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the key field to pe_Tipo_direito, the same procedure the bulk methods use,
        /// and then logs Delete.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, this.tpDireito);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_direito");
                this.GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deleta vários itens de TipoDireito contidos em uma lista
        /// </summary>
        /// <param name="ListTipoDireito">Lista de itens de TipoDireito para ser excluída</param>
        public void Excluir(List<TipoDireito> ListTipoDireito)
        {   
            // All deletes share one transaction that is finalized only after every item has been
            // processed.
            clsAcessoDados acessoDados = this.acessoDados ?? new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acessoDados.IniciarTransacao();

                for (int i = 0; i < ListTipoDireito.Count; i++)
                {
                    acessoDados.Parametros.Clear();

                    // Only the key is copied, so this instance's name and deactivation date keep
                    // whatever values they held before.
                    this.tpDireito = ListTipoDireito[i].TpDireito;

                    acessoDados._ixvivexAddParametro("@tp_direito", SqlDbType.VarChar, this.tpDireito);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_direito");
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
        /// Verifica se um item de TipoDireito existe na base de dados 
        /// </summary>
        /// <param name="keys">HashTable com os parametros usados como chave de pesquisa</param>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            // An empty hashtable returns false without touching the database. Nothing here is
            // wrapped in try/catch, so database errors reach the caller unchanged.
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The Bit return-value parameter is read back after execution and compared through
                // ToString with "1", so only a return of 1 counts as existing.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_direito_Existe");

                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        /// <summary>
        /// Pesquisa vários itens de TipoDireito na base de dados
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Static queries always build a fresh access object; an AcessoDados set on an
                // instance plays no part here.
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_direito");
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

                // Each key becomes "@" + key next to @busca, with its value sent as a string. For
                // example, {"nm_tipodireito": "Autoral"} adds @nm_tipodireito = "Autoral".
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_direito");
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
                // Runs the same query procedure as Consultar but hands back the SqlDataReader
                // instead of a filled DataTable.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_direito");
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
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_direito");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
