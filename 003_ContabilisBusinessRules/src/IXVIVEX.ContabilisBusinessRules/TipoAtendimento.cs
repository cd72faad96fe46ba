/*
 * Maps records keyed by sq_tipoAtendimento onto stored procedures through a clsAcessoDados
 * instance, covering insert, update and delete plus static existence checks and queries. Instance
 * methods reuse the AcessoDados object if one is set, otherwise they create their own. Both
 * Inserir overloads and the list-based Excluir run inside a transaction and call FecharConexao in
 * finally, while Atualizar and the single Excluir do neither. Most methods rethrow any failure as
 * a plain Exception with only the original message, so callers lose the original exception type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoAtendimento
    {
        /// <summary>
        /// Handlers receive the same clsAcessoDados after IniciarTransacao, so any command they run
        /// shares the insert's transaction and precedes the insert procedure.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoAtendimento t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after the generated key has been copied into SqTipoatendimento and before
        /// FinalizarTransacao, so handlers can use the new key inside the same transaction.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoAtendimento t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        /// <summary>
        /// When set, instance methods use this object instead of creating one; Inserir and the
        /// list-based Excluir still call FecharConexao on it in their finally blocks.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        #region Campos
        private string[] keysName = { "sq_tipoAtendimento" };
        private clsAcessoDados acessoDados = null;
        private int sqTipoatendimento;
        private string nmTipoatendimento = null;
        private DateTime? dtDesativacao;

        
        #endregion

        #region Propriedades
        [PrimaryKey]
        public int SqTipoatendimento
        {
            get { return sqTipoatendimento; }
            set { sqTipoatendimento = value; }
        }
        public string NmTipoatendimento
        {
            get { return nmTipoatendimento; }
            set
            {
                // Null or empty input is stored as null and anything else is trimmed, e.g. "
                // Geral " becomes "Geral"; whitespace-only "   " is not empty, so it trims to ""
                // rather than null.
                nmTipoatendimento =
                  String.IsNullOrEmpty(value)
                  ? null
                  : value.Trim();
            }
        }
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }
        #endregion
        /// <summary>
        /// The Log is built from this instance, so it records whatever field values the object
        /// holds at the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }
        #region Métodos
        #region Inserir
        public void Inserir()
        {
            // The fallback connection uses Conexao.Padrao, unlike Atualizar and Excluir(), which
            // call the parameterless constructor.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                // Clearing here also drops any parameters an AntesDeInserir handler left on the
                // shared object, so they are not sent to the insert procedure.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, ParameterDirection.Output);
                // The output parameter is sized to the four bytes of a SQL int so the procedure
                // can return the generated key.
                D.Parametros["@sq_tipoatendimento"].Size = 4;
                D._ixvivexAddParametro("@nm_tipoatendimento", SqlDbType.VarChar, nmTipoatendimento);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Tipo_atendimento");
                // The generated key is read only after the procedure runs; a null output would
                // become "" and fail Convert.ToInt32, jumping to catch before FinalizarTransacao.
                this.sqTipoatendimento = Convert.ToInt32(D.Parametros["@sq_tipoatendimento"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();

                // Logging happens after FinalizarTransacao, so an error while logging is still
                // thrown from Inserir after the transaction step.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        } // Inserir
        /// <summary>
        /// Deletes by the keysExclusao filters first, then inserts each list item through this
        /// instance's fields, so this ends up holding the last item's name and date. New keys are
        /// not read back. An empty keysExclusao skips the delete.
        /// </summary>
        public void Inserir(List<TipoAtendimento> ListTipoAtendimento, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named "@" plus the key, e.g. key
                        // "x" with value 7 sends @x = "7".
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Tipo_atendimento");
                }

                for (int i = 0; i < ListTipoAtendimento.Count; i++)
                {
                    // The first clear also removes the exclusion parameters added above, so each
                    // insert gets only its own two values.
                    D.Parametros.Clear();
                    this.nmTipoatendimento = ListTipoAtendimento[i].NmTipoatendimento;
                    this.dtDesativacao = ListTipoAtendimento[i].DtDesativacao;
                    D._ixvivexAddParametro("@nm_tipoatendimento", SqlDbType.VarChar, nmTipoatendimento);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Tipo_atendimento");
                    // Each row is logged while this still holds that row's copied values.
                    GravarLogEvento(Evento.Inserir);
                }

                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        #endregion

        /// <summary>
        /// Runs the update procedure for the current SqTipoatendimento outside any transaction,
        /// with no Parametros.Clear and no FecharConexao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, sqTipoatendimento);
                D._ixvivexAddParametro("@nm_tipoatendimento", SqlDbType.VarChar, nmTipoatendimento);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Tipo_atendimento");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the row matching the current SqTipoatendimento, then logs a Deletar event.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, sqTipoatendimento);
                D._ixvivexExecProcedure("dbo.pe_Tipo_atendimento");

                GravarLogEvento(Evento.Deletar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its key inside one transaction; this keeps the last item's key
        /// afterwards.
        /// </summary>
        public void Excluir(List<TipoAtendimento> ListTipoAtendimento)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListTipoAtendimento.Count; i++)
                {
                    D.Parametros.Clear();
                    this.sqTipoatendimento = ListTipoAtendimento[i].SqTipoatendimento;
                    D._ixvivexAddParametro("@sq_tipoatendimento", SqlDbType.Int, sqTipoatendimento);
                    D._ixvivexExecProcedure("dbo.pe_Tipo_atendimento");

                    GravarLogEvento(Evento.Deletar);
                }
                D.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        #region Métodos Estáticos

        public static bool Existe(Hashtable keys)
        {
            bool ret = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Tipo_atendimento_Existe");

                ret = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return ret;
        } // Existe

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Tipo_atendimento");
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
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Tipo_atendimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // consultar

        /// <summary>
        /// Runs the same query as Consultar but returns an SqlDataReader instead of a filled
        /// DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Tipo_atendimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Combines the filtered parameters of Consultar(busca, keys) with reader output.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Tipo_atendimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // consultar

        #endregion

        #endregion
    }
}
