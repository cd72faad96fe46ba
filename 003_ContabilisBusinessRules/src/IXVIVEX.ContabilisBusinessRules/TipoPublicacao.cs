/*
 * Maps one publication-type record, keyed by a text code, to stored procedures for insert, update,
 * delete, existence check and search. The code, name and deactivation date travel as parameters,
 * and both text setters turn null or empty input into null and trim the rest. Instance methods use
 * the caller-supplied AcessoDados or a new one, the list methods reuse this instance's fields for
 * each item, and each write is logged through a Log built from this instance. Static methods build
 * their own data-access object; ConsultarCompleto sends the same filter shape to
 * dbo.pd_ConsVeiculoPublicacaoLicitacao instead of the plain search procedure.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Data;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoPublicacao
    {
        /// <summary>
        /// Handlers receive the data-access object with its transaction already started, before the
        /// insert parameters are built.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D,TipoPublicacao t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoPublicacao t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new string[] {"tp_publicacao"};

        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }
        /// <summary>
        /// Caller-supplied text key; because the setter maps "" to null, an empty code reaches the
        /// procedures as null.
        /// </summary>
        private string tpPublicacao = null;
        [PrimaryKeyAttribute]
        public string TpPublicacao
        {
            get
            {
                return tpPublicacao;
            }
            set
            {
                // Example: " AB " is stored as "AB", while "   " is not empty and so trims to ""
                // rather than null.
                tpPublicacao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        private string nmTipopublicacao = null;
        public string NmTipopublicacao
        {
            get
            {
                return nmTipopublicacao;
            }
            set
            {
                nmTipopublicacao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }   
        /// <summary>
        /// Nullable date sent as given to insert and update.
        /// </summary>
        private DateTime? dtDesativacao;
        public DateTime? DtDesativacao
        {
            get
            {
                return dtDesativacao;
            }
            set
            {
                dtDesativacao = value;
            }
        }   
        /// <summary>
        /// Builds the Log from this instance, so the entry uses whatever field values it holds at
        /// that moment.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log oLog = new Log(this);
            oLog.Gravar(evento);
        }
        /// <summary>
        /// Inserts in one transaction: handlers run first with the open data-access object, then
        /// parameters are cleared and rebuilt. DepoisDeInserir runs after the procedure, and the
        /// log follows the commit. The finally block closes the connection in every case, including
        /// a caller-supplied one.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                
                if (this.AntesDeInserir != null)
                {
                   this.AntesDeInserir(acessoDados, this);
                }

                // Drops any parameters added by AntesDeInserir handlers.
                acessoDados.Parametros.Clear();

                acessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);

                acessoDados._ixvivexAddParametro("@nm_tipopublicacao", SqlDbType.VarChar, nmTipopublicacao);

                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_publicacao");

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; the original exception type and stack
                // trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        public void Inserir(List<TipoPublicacao> ListTipoPublicacao, System.Collections.Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_publicacao");
                }

                for (int x = 0; x < ListTipoPublicacao.Count; x++)
                {
                    // Reset per item so neither the delete keys nor the previous item's values are
                    // sent again.
                    acessoDados.Parametros.Clear();
                    // This instance's fields serve as scratch for each item, so after the loop
                    // they hold the last item's values.
                    tpPublicacao = ListTipoPublicacao[x].TpPublicacao; 
                    nmTipopublicacao = ListTipoPublicacao[x].NmTipopublicacao; 
                    dtDesativacao = ListTipoPublicacao[x].DtDesativacao; 

                    acessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);

                    acessoDados._ixvivexAddParametro("@nm_tipopublicacao", SqlDbType.VarChar, nmTipopublicacao);

                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_publicacao");
                    // Logged per item before the commit, using this instance's current field
                    // values.
                    GravarLogEvento(Evento.Insercao);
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
        /// Updates the row keyed by the current tpPublicacao with the current name and date; no
        /// transaction is started here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);

                acessoDados._ixvivexAddParametro("@nm_tipopublicacao", SqlDbType.VarChar, nmTipopublicacao);

                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_publicacao");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

       
        /// <summary>
        /// Deletes by the current code only.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_publicacao");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed code in one transaction. Only TpPublicacao is copied in, so the name
        /// and date in this instance stay unchanged for the log entries.
        /// </summary>
        public void Excluir(List<TipoPublicacao> ListTipoPublicacao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();


                for (int x = 0; x < ListTipoPublicacao.Count; x++)
                {
                    acessoDados.Parametros.Clear();
                    tpPublicacao = ListTipoPublicacao[x].TpPublicacao; 

                    acessoDados._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, tpPublicacao);

                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_publicacao");
                    GravarLogEvento(Evento.Exclusao);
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
        /// Returns false without touching the database for an empty table. Otherwise it sends each
        /// key as "@"+key with a string value and reports true only when the return value reads
        /// "1".
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_publicacao_Existe");

                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        /// <summary>
        /// Free-text search returned as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds one string parameter per filter entry; a Hashtable has no fixed order, so
        /// parameters are added in whatever order it enumerates.
        /// </summary>
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same free-text search as a forward-only SqlDataReader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered search as a reader; filters are added as in Consultar.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_publicacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }     


        public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsVeiculoPublicacaoLicitacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } 
    }
}
