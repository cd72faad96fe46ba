/*
 * Keeps commitment-category rows, identified by a single text code with a name and an optional
 * deactivation date, in step with the database through stored procedures. Each write method reads
 * the object's own fields, hands them as named parameters to a clsAcessoDados (the AcessoDados one
 * if present, else a fresh one), executes a procedure and gives this instance to Dominus.Log.
 * Inserir, the list Inserir and the list Excluir bracket their work with
 * IniciarTransacao/FinalizarTransacao and close the connection in finally. The static query
 * methods create their own access object and map Hashtable entries to "@"+key parameters. Caught
 * exceptions come back out as new Exceptions that keep only the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
    public class CategoriaEmpenho
    {
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, CategoriaEmpenho c);
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, CategoriaEmpenho c);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        string[] keysName = { "cd_categoria" };

        _ixvivex.Dados.clsAcessoDados acessoDados = null;

        /// <summary>
        /// Every instance method uses an object placed here. The Inserir overloads and the list
        /// Excluir also call FecharConexao on it, even though the caller supplied it.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        string cdCategoria = null;
        [_ixvivex.Dados.PrimaryKey]
        public string CdCategoria
        {
            get { return cdCategoria; }
            set
            {
                // Both null and "" become null, and other text is trimmed: " A1 " is stored as
                // "A1", while "  " trims to "" and stays non-null.
                cdCategoria = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        string nmCategoria = null;
        public string NmCategoria
        {
            get { return nmCategoria; }
            set
            {
                // Uses the same normalisation as CdCategoria, so a blank name reaches
                // @nm_categoria as null.
                nmCategoria = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        DateTime? dtDesativacao = null;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set
            {
                dtDesativacao = value;

            }
        }

        /// <summary>
        /// The log receives this object. In the list methods the fields were just overwritten with
        /// the current item, so that is what the instance holds at the moment.
        /// </summary>
        private void GravarLogEvento(Dominus.Evento evento)
        {
            Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Sequence: start the transaction, raise AntesDeInserir, rebuild the parameters, execute
        /// dbo.pi_Categoria_empenho, raise DepoisDeInserir, finish the transaction, then log. An
        /// exception before FinalizarTransacao means no finish and no log entry, but FecharConexao
        /// still runs.
        /// </summary>
        public void Inserir()
        {
            // Conexao.Padrao is used only when no AcessoDados was assigned.
            _ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();

                // Handlers share the access object after IniciarTransacao. Whatever parameters
                // they add are wiped by the Clear that follows.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@cd_categoria", System.Data.SqlDbType.VarChar, cdCategoria);
                acessoDados._ixvivexAddParametro("@nm_categoria", System.Data.SqlDbType.VarChar, nmCategoria);
                acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pi_Categoria_empenho");

                // Called while the insert parameters are still in Parametros and before
                // FinalizarTransacao. A throwing handler prevents both the finish and the log.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                this.GravarLogEvento(Dominus.Evento.Inserção);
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
        /// Runs an optional bulk delete and then one insert per list element, all inside a single
        /// transaction span. The insert events are not raised. An empty list with an empty
        /// keysExclusao does nothing but the transaction calls and the close.
        /// </summary>
        public void Inserir(List<CategoriaEmpenho> ListCategoriaEmpenho, Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                // The delete runs only when keysExclusao has entries. For example,
                // {"cd_categoria": "A1"} becomes @cd_categoria = "A1", and
                // dbo.pe_Categoria_empenho executes once with every such parameter.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    acessoDados._ixvivexExecProcedure("dbo.pe_Categoria_empenho");
                }
                for (int cont = 0; cont < ListCategoriaEmpenho.Count; cont++)
                {
                    // Clearing at the top of each pass also discards the delete parameters before
                    // the first insert.
                    acessoDados.Parametros.Clear();
                    // Each element's already-trimmed values are written straight into the fields,
                    // leaving this instance with the final element's data when the loop ends.
                    this.cdCategoria = ListCategoriaEmpenho[cont].CdCategoria;
                    this.nmCategoria = ListCategoriaEmpenho[cont].NmCategoria;
                    this.dtDesativacao = ListCategoriaEmpenho[cont].DtDesativacao;
                    acessoDados._ixvivexAddParametro("@cd_categoria", System.Data.SqlDbType.VarChar, cdCategoria);
                    acessoDados._ixvivexAddParametro("@nm_categoria", System.Data.SqlDbType.VarChar, nmCategoria);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Categoria_empenho");
                    // Logged inside the loop, ahead of FinalizarTransacao, so elements handled
                    // before a failing one have already been logged.
                    this.GravarLogEvento(Dominus.Evento.Inserção);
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
        /// Passes all three fields to dbo.pa_Categoria_empenho and logs Alteração, without
        /// transaction calls or FecharConexao. When no AcessoDados is set, the access object comes
        /// from the parameterless constructor.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();

                acessoDados._ixvivexAddParametro("@cd_categoria", System.Data.SqlDbType.VarChar, cdCategoria);
                acessoDados._ixvivexAddParametro("@nm_categoria", System.Data.SqlDbType.VarChar, nmCategoria);
                acessoDados._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pa_Categoria_empenho");

                this.GravarLogEvento(Dominus.Evento.Alteração);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();

                acessoDados._ixvivexAddParametro("@cd_categoria", System.Data.SqlDbType.VarChar, cdCategoria);
                acessoDados._ixvivexExecProcedure("dbo.pe_Categoria_empenho");

                this.GravarLogEvento(Dominus.Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every element by its code in one transaction span. An empty list still starts
        /// and finishes the transaction.
        /// </summary>
        public void Excluir(List<CategoriaEmpenho> ListCategoriaEmpenho)
        {
            _ixvivex.Dados.clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();

                for (int cont = 0; cont < ListCategoriaEmpenho.Count; cont++)
                {
                    acessoDados.Parametros.Clear();
                    // Only the code is overwritten, so nmCategoria and dtDesativacao keep the
                    // values they had before the call.
                    cdCategoria = ListCategoriaEmpenho[cont].CdCategoria;
                    acessoDados._ixvivexAddParametro("@cd_categoria", System.Data.SqlDbType.VarChar, cdCategoria);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Categoria_empenho");

                    this.GravarLogEvento(Dominus.Evento.Exclusão);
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
        /// With no entries, false is returned and no database call is made. There is no catch here,
        /// so failures reach the caller as thrown.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existeReg = false;
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                foreach (Object key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), (Object)keys[key].ToString());

                // A Bit parameter in the ReturnValue direction, read back by the name
                // "ReturnValue" after the procedure runs.
                acessoDados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Categoria_empenho_Existe");

                // Anything other than the exact text "1" counts as not found.
                existeReg = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return existeReg;
        }

        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                System.Data.DataTable tabela = acessoDados._ixvivexGetDataTable("dbo.pc_Categoria_empenho");

                return tabela;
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
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), (Object)keys[key].ToString());

                System.Data.DataTable tabela = acessoDados._ixvivexGetDataTable("dbo.pc_Categoria_empenho");

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Nothing is closed before returning, so closing the reader is up to the caller.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                System.Data.SqlClient.SqlDataReader sqlDataReader = acessoDados._ixvivexGetDataReader("dbo.pc_Categoria_empenho");

                return sqlDataReader;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acessoDados = new _ixvivex.Dados.clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), (Object)keys[key].ToString());

                System.Data.SqlClient.SqlDataReader sqlDataReader = acessoDados._ixvivexGetDataReader("dbo.pc_Categoria_empenho");

                return sqlDataReader;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
