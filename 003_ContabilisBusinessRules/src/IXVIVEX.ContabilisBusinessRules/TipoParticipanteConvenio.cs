/*
 * Maps one participant-type record to stored procedures for insert, update, delete, existence
 * check and search, passing its two fields as named parameters. Instance methods read and write
 * the private fields and run through either the caller-supplied AcessoDados object or a new one.
 * The list overloads reuse this instance's fields for each item, so afterwards it holds the last
 * item's values. The single insert raises AntesDeInserir and DepoisDeInserir while the transaction
 * is open, and each write is logged through a Log built from this instance. Static methods create
 * their own data-access object and take filters as a Hashtable whose keys become parameter names.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Data;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoParticipanteConvenio
    {
        /// <summary>
        /// Handlers get the data-access object with the transaction already started, along with the
        /// record about to be inserted; they run before the insert parameters are built.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D,TipoParticipanteConvenio t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoParticipanteConvenio t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new string[] {"tp_participante"};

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
        /// Key value supplied by the caller; it is sent as an input to the insert procedure, not
        /// read back from it.
        /// </summary>
        private int tpParticipante;
        [PrimaryKeyAttribute]
        public int TpParticipante
        {
            get
            {
                return tpParticipante;
            }
            set
            {
                tpParticipante = value;
            }
        }

        private string nmTipoparticipante = null;
        public string NmTipoparticipante
        {
            get
            {
                return nmTipoparticipante;
            }
            set
            {
                // Null or empty input is stored as null and other input is trimmed, so " Ana "
                // becomes "Ana"; whitespace-only input such as "  " is not empty, so it trims to
                // "" rather than null.
                nmTipoparticipante = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }   
        /// <summary>
        /// Builds a Log around this instance, so the entry reflects the field values at the moment
        /// of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log oLog = new Log(this);
            oLog.Gravar(evento);
        }
        /// <summary>
        /// Inserts this record in a transaction. The log entry is written only after
        /// FinalizarTransacao, and the finally block closes the connection even when AcessoDados
        /// was supplied by the caller.
        /// </summary>
        public void Inserir()
        {
            // Uses the injected data-access object when set, otherwise creates one on the Padrao
            // connection.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acessoDados.IniciarTransacao();
                
                if (this.AntesDeInserir != null)
                {
                   this.AntesDeInserir(acessoDados, this);
                }

                // Clears any parameters a handler added so they do not reach the insert procedure.
                acessoDados.Parametros.Clear();

                acessoDados._ixvivexAddParametro("@tp_participante", SqlDbType.Int, tpParticipante);

                acessoDados._ixvivexAddParametro("@nm_tipoparticipante", SqlDbType.VarChar, nmTipoparticipante);

                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_participante_convenio");

                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception ex)
            {
                // Callers see a plain Exception carrying only the message; the original type and
                // stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        public void Inserir(List<TipoParticipanteConvenio> ListTipoParticipanteConvenio, System.Collections.Hashtable keysExclusao)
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
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_participante_convenio");
                }

                for (int x = 0; x < ListTipoParticipanteConvenio.Count; x++)
                {
                    // Cleared per item so the delete keys and the previous item's values are not
                    // sent again.
                    acessoDados.Parametros.Clear();
                    // Copies the item into this instance's fields, which the log entry then reads;
                    // the list item itself is not changed.
                    tpParticipante = ListTipoParticipanteConvenio[x].TpParticipante; 
                    nmTipoparticipante = ListTipoParticipanteConvenio[x].NmTipoparticipante; 

                    acessoDados._ixvivexAddParametro("@tp_participante", SqlDbType.Int, tpParticipante);

                    acessoDados._ixvivexAddParametro("@nm_tipoparticipante", SqlDbType.VarChar, nmTipoparticipante);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_participante_convenio");
                    // Logs per item while the transaction is still open, before
                    // FinalizarTransacao.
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
        /// Updates through dbo.pa_Tipo_participante_convenio using the current field values; no
        /// transaction is started here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@tp_participante", SqlDbType.Int, tpParticipante);

                acessoDados._ixvivexAddParametro("@nm_tipoparticipante", SqlDbType.VarChar, nmTipoparticipante);

                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_participante_convenio");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

       
        /// <summary>
        /// Deletes by the current key alone; the name is not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@tp_participante", SqlDbType.Int, tpParticipante);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_participante_convenio");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed record by key in one transaction. Only the key is copied into this
        /// instance, so NmTipoparticipante keeps its earlier value in the log entries.
        /// </summary>
        public void Excluir(List<TipoParticipanteConvenio> ListTipoParticipanteConvenio)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();


                for (int x = 0; x < ListTipoParticipanteConvenio.Count; x++)
                {
                    acessoDados.Parametros.Clear();
                    tpParticipante = ListTipoParticipanteConvenio[x].TpParticipante; 

                    acessoDados._ixvivexAddParametro("@tp_participante", SqlDbType.Int, tpParticipante);

                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_participante_convenio");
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
        /// Returns false with no database call when keys is empty. Otherwise each key becomes a
        /// string parameter "@"+key, and the result is true only when the procedure's return value
        /// reads as "1".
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

                // Return-value slot, read after the procedure runs.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_participante_convenio_Existe");

                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        /// <summary>
        /// Runs the search procedure with only the free-text filter and returns the rows as a
        /// DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_participante_convenio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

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

                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_participante_convenio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same search as Consultar but returns a forward-only SqlDataReader instead of a filled
        /// DataTable.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_participante_convenio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader variant of the filtered search; filter keys are added exactly as in Consultar.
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

                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_participante_convenio");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }     
    }
}
