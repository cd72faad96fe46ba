/*
 * Maps one process-type record to stored procedures for insert, update, delete, existence check
 * and search. Its numeric key comes from the database: inserts declare @sq_tipoprocesso as an
 * output parameter and copy the returned value into the instance, and the list insert also writes
 * it back into each item. Instance methods run through the caller-supplied AcessoDados object or a
 * new one, raise AntesDeInserir and DepoisDeInserir only in the single insert, and log each write
 * through a Log built from this instance. Static methods build their own data-access object and
 * turn Hashtable keys into "@"-prefixed parameters.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Data;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoProcesso
    {
        /// <summary>
        /// Handlers receive the data-access object with its transaction started, before any insert
        /// parameters exist.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D,TipoProcesso t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoProcesso t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new string[] {"sq_tipoProcesso"};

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
        /// Filled from the insert procedure's output parameter; for update and delete it must
        /// already hold the stored key.
        /// </summary>
        private int sqTipoprocesso;
        public int SqTipoprocesso
        {
            get
            {
                return sqTipoprocesso;
            }
            set
            {
                sqTipoprocesso = value;
            }
        }

        private string dsTipoprocesso = null;
        public string DsTipoprocesso
        {
            get
            {
                return dsTipoprocesso;
            }
            set
            {
                // Null or "" becomes null and anything else is trimmed, so "  Recurso " is stored
                // as "Recurso".
                dsTipoprocesso = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }   
        /// <summary>
        /// Nullable; a null date is passed to the insert and update procedures as given.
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
        private void GravarLogEvento(Evento evento)
        {
            Log oLog = new Log(this);
            oLog.Gravar(evento);
        }
        /// <summary>
        /// Inserts this record in a transaction and reads back its generated key before
        /// DepoisDeInserir runs, so handlers already see the new SqTipoprocesso. The connection is
        /// closed in finally, including a caller-supplied one.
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

                // Drops any parameters that AntesDeInserir handlers added.
                acessoDados.Parametros.Clear();

                // Output parameter with Size 4, the byte width of an int; its value exists only
                // after the procedure runs.
                acessoDados._ixvivexAddParametro("@sq_tipoprocesso", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_tipoprocesso"].Size = 4;

                acessoDados._ixvivexAddParametro("@ds_tipoprocesso", SqlDbType.VarChar, dsTipoprocesso);

                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_processo");
                // Converts through the string form; if the procedure leaves no value, the
                // conversion throws and the catch rethrows before FinalizarTransacao is reached.
                sqTipoprocesso = System.Convert.ToInt32(acessoDados.Parametros["@sq_tipoprocesso"].Value.ToString());
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }

                acessoDados.FinalizarTransacao();
                // Logged only after the commit.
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

        /// <summary>
        /// Deletes by keysExclusao (skipped when it is empty), then inserts each list item in one
        /// transaction. Each item's DsTipoprocesso and DtDesativacao are sent, never its
        /// SqTipoprocesso. The generated key is written back into that item, so after inserting two
        /// items each holds its own new key and this instance holds the second.
        /// </summary>
        public void Inserir(List<TipoProcesso> ListTipoProcesso, System.Collections.Hashtable keysExclusao)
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
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_processo");
                }

                for (int x = 0; x < ListTipoProcesso.Count; x++)
                {
                    // Clears the delete keys or the previous item's parameters before building
                    // this item's.
                    acessoDados.Parametros.Clear();
                    dsTipoprocesso = ListTipoProcesso[x].DsTipoprocesso; 
                    dtDesativacao = ListTipoProcesso[x].DtDesativacao; 

                    acessoDados._ixvivexAddParametro("@sq_tipoprocesso", SqlDbType.Int, ParameterDirection.Output);
                    acessoDados.Parametros["@sq_tipoprocesso"].Size = 4;

                    acessoDados._ixvivexAddParametro("@ds_tipoprocesso", SqlDbType.VarChar, dsTipoprocesso);

                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_processo");
                    sqTipoprocesso = System.Convert.ToInt32(acessoDados.Parametros["@sq_tipoprocesso"].Value.ToString());
                    // Writes the key back so callers can use the list items afterwards.
                    ListTipoProcesso[x].SqTipoprocesso = sqTipoprocesso;
                    // Logged per item before the commit, with this instance holding the current
                    // item's values.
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
        /// Updates the record identified by the current sqTipoprocesso with the current description
        /// and date; no transaction is opened here.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@sq_tipoprocesso", SqlDbType.Int, sqTipoprocesso);

                acessoDados._ixvivexAddParametro("@ds_tipoprocesso", SqlDbType.VarChar, dsTipoprocesso);

                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_processo");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

       
        /// <summary>
        /// Deletes by the current key only; the other fields are not sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@sq_tipoprocesso", SqlDbType.Int, sqTipoprocesso);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_processo");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed record by key in one transaction. Only SqTipoprocesso is copied into
        /// this instance, so log entries carry the other fields as they were before the call.
        /// </summary>
        public void Excluir(List<TipoProcesso> ListTipoProcesso)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                acessoDados.IniciarTransacao();


                for (int x = 0; x < ListTipoProcesso.Count; x++)
                {
                    acessoDados.Parametros.Clear();
                    sqTipoprocesso = ListTipoProcesso[x].SqTipoprocesso; 

                    acessoDados._ixvivexAddParametro("@sq_tipoprocesso", SqlDbType.Int, sqTipoprocesso);

                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_processo");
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

                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_processo_Existe");

                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        /// <summary>
        /// Free-text search through dbo.pc_Tipo_processo, returned as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_processo");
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

                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_processo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the same free-text search as a forward-only SqlDataReader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar,
                    busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_processo");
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

                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_processo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }     
    }
}
