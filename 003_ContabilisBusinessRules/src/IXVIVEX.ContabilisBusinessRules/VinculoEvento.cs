/*
 * Maps one link record to SQL Server stored procedures: pi_Vinculo_evento inserts,
 * pa_Vinculo_evento updates, pe_Vinculo_evento deletes, and pc_Vinculo_evento queries, with
 * pc_Vinculo_evento_Existe checking existence. The instance methods send the normalized field
 * values through a clsAcessoDados, using AcessoDados when it is set and creating one otherwise.
 * The insert and bulk methods start a transaction, run their procedures, commit, and close the
 * connection in a finally block. Every write is then passed to Log along with the instance itself.
 * The static methods build their own data access object and turn hashtable entries into
 * '@'-prefixed parameters.
 */
using System;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe VinculoEvento
    /// </summary>
    public class VinculoEvento
    {
        #region Delegates
        /// <summary>
        /// Handlers receive the same data access object on which Inserir has already started a
        /// transaction, so their own commands can run inside it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, VinculoEvento v);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, VinculoEvento v);
        #endregion Delegates

        #region Eventos	
        /// <summary>
        /// Raised only by the single-record Inserir, before the parameter collection is cleared, so
        /// any parameters a handler leaves behind are not sent to pi_Vinculo_evento.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after pi_Vinculo_evento succeeds and before the commit; an exception from a
        /// handler skips FinalizarTransacao and is rethrown by Inserir.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion Eventos

        #region Atributos
        string[] keysName = { "cd_vinculo" };
        /// <summary>
        /// Stays null unless a caller assigns AcessoDados; while it is null, each instance method
        /// builds its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Acesso ao objeto de conexão ao banco de dados
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }


        private string cdVinculo = null;
        /// <summary>
        /// Código do Vínculo
        /// </summary> 
        [PrimaryKey]
        public string CdVinculo
        {
            get { return cdVinculo; }
            // Null or empty input is stored as null, and any other input is trimmed. For example,
            // " A1 " becomes "A1", and "   " becomes "" rather than null because it is not empty
            // before the trim.
            set { cdVinculo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nmVinculo = null;
        /// <summary>
        /// Nome do vinculo
        /// </summary> 
        public string NmVinculo
        {
            get { return nmVinculo; }
            set { nmVinculo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }


        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        #endregion Propriedades

        #region Métodos


        /// <summary>
        /// Passes this instance to Log, which is why the bulk methods copy each item into the
        /// fields before calling it.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
		
        /// <summary>
        /// Insere um registro de Vinculo do evento
        /// </summary>
        public void Inserir()
        {
            // When no AcessoDados was assigned, a new object is built with the default value of
            // clsAcessoDados.Conexao.
            clsAcessoDados acesso = acessoDados != null? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acesso.IniciarTransacao();
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(acesso, this);
                }
                // Clearing here drops parameters added by AntesDeInserir handlers or left on a
                // shared AcessoDados, so the procedure receives exactly the three below.
                acesso.Parametros.Clear();
            
                            acesso._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                            acesso._ixvivexAddParametro("@nm_vinculo", SqlDbType.VarChar, this.nmVinculo);
                            acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                

                acesso._ixvivexExecProcedure("dbo.pi_Vinculo_evento");
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acesso, this);
                }
                acesso.FinalizarTransacao();
                // The log is written only after the commit, so a failed insert writes no INCLUSAO
                // entry. A failure inside the logging itself still surfaces as an exception even
                // though the row is already committed.
                this.GravarLogEvento(Evento.INCLUSAO);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the message; the original
                // exception type and stack trace are not passed along.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on both success and failure, and it also closes an AcessoDados that the
                // caller supplied.
                acesso.FecharConexao();
            }
        }
        
        /// <summary>
        /// Deletes the rows matched by keysExclusao and then inserts every list item, all in one
        /// transaction. The events are not raised here. A null hashtable or list throws inside the
        /// try and is rewrapped. With an empty list, the call only deletes.
        /// </summary>
        public void Inserir(List<VinculoEvento> ListVinculoEvento, Hashtable keysExclusao)
        {
            clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acesso.IniciarTransacao();

                // An empty hashtable skips the delete, so the items are inserted alongside the
                // existing rows. For example, {"cd_vinculo": "A1"} sends @cd_vinculo = "A1" to
                // pe_Vinculo_evento.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acesso._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acesso._ixvivexExecProcedure("dbo.pe_Vinculo_evento");
                }

                for (int i = 0; i < ListVinculoEvento.Count; i++)
                {
                    acesso.Parametros.Clear();

                    // Each item is copied into this instance rather than read directly, so
                    // GravarLogEvento logs the current row; after the loop the instance holds the
                    // last item's values.
                    this.cdVinculo = ListVinculoEvento[i].CdVinculo;
                    this.nmVinculo = ListVinculoEvento[i].NmVinculo;
                    this.dtDesativacao = ListVinculoEvento[i].DtDesativacao;

                    acesso._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                    acesso._ixvivexAddParametro("@nm_vinculo", SqlDbType.VarChar, this.nmVinculo);
                    acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                    acesso._ixvivexExecProcedure("dbo.pi_Vinculo_evento");
                    // One INCLUSAO entry is written per row inside the loop, before
                    // FinalizarTransacao.
                    this.GravarLogEvento(Evento.INCLUSAO);
                }

                acesso.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
        

        /// <summary>
        /// Atualiza um registro Vinculo do evento
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this runs without IniciarTransacao and without FecharConexao. It
                // adds its parameters without clearing the collection, and it uses the
                // parameterless constructor.
                clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                acesso._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                acesso._ixvivexAddParametro("@nm_vinculo", SqlDbType.VarChar, this.nmVinculo);
                acesso._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                acesso._ixvivexExecProcedure("dbo.pa_Vinculo_evento");
                this.GravarLogEvento(Evento.ALTERACAO);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
		
        /// <summary>
        /// Exclui um registro Vinculo do evento
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Only the key is sent, to the same procedure that the bulk insert uses for
                // keysExclusao.
                acesso._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                acesso._ixvivexExecProcedure("dbo.pe_Vinculo_evento");
                this.GravarLogEvento(Evento.EXCLUSAO);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Exclui registros Vinculo do evento
        /// </summary>
        /// <param name="ListVinculoEvento">Objeto</param>
        public void Excluir(List<VinculoEvento> ListVinculoEvento)
        {
            clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                acesso.IniciarTransacao();

                for (int i = 0; i < ListVinculoEvento.Count; i++)
                {
                    acesso.Parametros.Clear();

                    // Only CdVinculo is copied from each item; NmVinculo and DtDesativacao on this
                    // instance keep their earlier values.
                    this.cdVinculo = ListVinculoEvento[i].CdVinculo;

                    acesso._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);

                    acesso._ixvivexExecProcedure("dbo.pe_Vinculo_evento");
                    this.GravarLogEvento(Evento.EXCLUSAO);
                }

                acesso.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acesso.FecharConexao();
            }
        }
		
        /// <summary>
        /// Verifica se um registro existe no banco de dados
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            // An empty hashtable returns false without calling the database. A null hashtable
            // throws, because this method has no try block.
            if (keys.Count > 0)
            {
                clsAcessoDados acesso = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // Each value is sent as its ToString() text whatever its type, so an integer 5
                    // arrives as "5".
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acesso._ixvivexExecProcedure("dbo.pc_Vinculo_evento_Existe");

                // Only a return value whose string form is "1" counts as existing; any other value
                // gives false.
                retorno = acesso.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return retorno;
        }

        /// <summary>
        /// Consulta registros Vinculo do evento
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <returns>Coleção - Object</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
               clsAcessoDados acesso = new clsAcessoDados();
               // busca is passed through unchanged; how it filters the rows is decided by
               // pc_Vinculo_evento.
               acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

               return acesso._ixvivexGetDataTable("dbo.pc_Vinculo_evento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Consulta o registro Vinculo do evento
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <param name="keys">Coleção de Chaves pra consulta</param>
        /// <returns>Coleção - Object</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Each key adds one more string parameter to the same pc_Vinculo_evento call,
                    // next to @busca. A null hashtable or a null value throws and is rewrapped.
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataTable("dbo.pc_Vinculo_evento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta registros Vinculo do evento
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <returns>Coleção - Object</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // The reader is handed straight back to the caller; this method keeps no reference
                // to it or to acesso.
                return acesso._ixvivexGetDataReader("dbo.pc_Vinculo_evento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta registros Vinculo do evento
        /// </summary>
        /// <param name="busca">Objeto</param>
        /// <param name="keys">Coleção de Chaves pra consulta</param>
        /// <returns>Coleção - Object</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataReader("dbo.pc_Vinculo_evento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion Métodos 
    }
}
