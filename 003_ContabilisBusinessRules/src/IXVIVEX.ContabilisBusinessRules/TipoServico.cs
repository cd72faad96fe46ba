// FileName:    TipoServico.cs
// Created:     28/02/2022 15:10:23

#region NameSpaces

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

#endregion

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Represents one service-type record (code, name and optional deactivation date) and maps it
    /// onto stored procedures for insert, update, delete, existence checks and queries. Instance
    /// methods send the object's current field values, and the list overloads copy each list item
    /// into this same instance before sending it. The database access object is either the one set
    /// through AcessoDados or a new one created for the call. Inserir and both list overloads run
    /// inside one transaction and close the connection in finally. Every method that catches an
    /// error rethrows a new Exception carrying only the original message.
    /// </summary>
    public class TipoServico
    {
        #region Attributes [Private]
        /// <summary>
        /// Name of the key column, matching the TpServico property marked as primary key.
        /// </summary>
        private string[] keysName = { "tp_servico" };    //Vetor com o nome da(s) chave(s)
        /// <summary>
        /// When null, each method creates its own access object; when set, every call shares this
        /// object's connection and parameters.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string tpServico = null;
        private string nmTiposervico = null;
        private Nullable<DateTime> dtDesativacao = null;
        #endregion

        #region Events
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoServico t);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoServico t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Properties [Public]

        public clsAcessoDados AcessoDados
        {
            set { acessoDados = value; }
            get { return acessoDados; }
        }
        [PrimaryKey]
        public string TpServico
        {
            // Null or empty becomes null, and anything else is trimmed, e.g. "  AB " gives "AB";
            // whitespace-only "   " is not empty, so it is stored as "" rather than null.
            set { tpServico= string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return tpServico; }
        }
        public string NmTiposervico
        {
            set { nmTiposervico= string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nmTiposervico; }
        }
        public Nullable<DateTime> DtDesativacao
        {
            set { dtDesativacao = value; }
            get { return dtDesativacao; }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// The log receives this instance, so it records the field values current at the moment of
        /// the call; in the list overloads these are the values of the item just copied.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log oLog = new Log(this);
            oLog.Gravar(evento);
        }
        #endregion

        #region Metodos [Publics]

        public void Inserir()
        {
            // Without an injected object, a new one is opened on the named resource connection.
            clsAcessoDados acessoDB = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao._ixvivexResource) : acessoDados;
            try
            {
                acessoDB.IniciarTransacao();
                // evento antes de inserir
                if (AntesDeInserir != null)
                {
                    // Handlers get the same access object, so database work they do runs inside
                    // this transaction before the insert.
                    AntesDeInserir(acessoDB, this);
                }

                // Clearing first stops parameters left on a shared access object from being sent
                // to the insert procedure.
                acessoDB.Parametros.Clear();
                acessoDB._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                acessoDB._ixvivexAddParametro("@nm_tiposervico", SqlDbType.VarChar, nmTiposervico);
                acessoDB._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                acessoDB._ixvivexExecProcedure("dbo.pi_Tipo_servico");

                // evento depois de inserir
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDB, this);
                }
                // The transaction is finished before the log is written, so an error raised by
                // logging still reaches the caller even though the row is already stored.
                acessoDB.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);

            }
            catch (Exception erro)
            {
                // Only the message survives; the original exception type and stack trace are not
                // passed on.
                throw new Exception(erro.Message);
            }
            finally
            {
                // Runs on success and failure alike, and also closes an injected access object.
                acessoDB.FecharConexao();
            }

        }

        /// <summary>
        /// Deletes the rows matched by keysExclusao, then inserts every list item, all in one
        /// transaction; with an empty keysExclusao no delete runs.
        /// </summary>
        public void Inserir(List<TipoServico> ListTipoServico, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDB = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao._ixvivexResource) : acessoDados;
            try
            {
                acessoDB.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter of the same name with its value as a
                        // string, e.g. key "tp_servico" with value "A1" gives @tp_servico = "A1".
                        acessoDB._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDB._ixvivexExecProcedure("dbo.pe_Tipo_servico");
                }


                for (int i = 0; i < ListTipoServico.Count; i++)
                {
                    // Clearing on each pass also removes the deletion parameters before the first
                    // insert.
                    acessoDB.Parametros.Clear();
                    // Overwrites this instance's fields, so after the loop the object holds the
                    // last item's values.
                    this.tpServico = ListTipoServico[i].TpServico;
                    this.nmTiposervico = ListTipoServico[i].NmTiposervico;
                    this.dtDesativacao = ListTipoServico[i].DtDesativacao;

                    acessoDB._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                    acessoDB._ixvivexAddParametro("@nm_tiposervico", SqlDbType.VarChar, nmTiposervico);
                    acessoDB._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    acessoDB._ixvivexExecProcedure("dbo.pi_Tipo_servico");
                    // One log entry per item, written before the transaction is finished.
                    GravarLogEvento(Evento.Inserir);
            }

                acessoDB.FinalizarTransacao();

            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                acessoDB.FecharConexao();
            }
        }

        public void Atualizar()
        {
            try
            {
                // No transaction is started and the connection is not closed here, unlike Inserir.
                clsAcessoDados acessoDB = acessoDados == null ? new clsAcessoDados() : acessoDados;

                acessoDB._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                acessoDB._ixvivexAddParametro("@nm_tiposervico", SqlDbType.VarChar, nmTiposervico);
                acessoDB._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                acessoDB._ixvivexExecProcedure("dbo.pa_Tipo_servico");
                GravarLogEvento(Evento.Alterar);

            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                // Removal is by code only; the name and date fields are not sent.
                clsAcessoDados acessoDB = acessoDados == null ? new clsAcessoDados() : acessoDados;

                acessoDB._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                acessoDB._ixvivexExecProcedure("dbo.pe_Tipo_servico");
                GravarLogEvento(Evento.Excluir);

            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Deletes each listed item by its code in one transaction; only TpServico is copied into
        /// this instance.
        /// </summary>
        public void Excluir(List<TipoServico> ListTipoServico)
        {
            clsAcessoDados acessoDB = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao._ixvivexResource) : acessoDados;
            try
            {
                acessoDB.IniciarTransacao();
                for (int i = 0; i < ListTipoServico.Count; i++)
                {
                    acessoDB.Parametros.Clear();
                    this.tpServico = ListTipoServico[i].TpServico;

                    acessoDB._ixvivexAddParametro("@tp_servico", SqlDbType.VarChar, tpServico);
                    acessoDB._ixvivexExecProcedure("dbo.pe_Tipo_servico");
                    GravarLogEvento(Evento.Excluir);

                }
                acessoDB.FinalizarTransacao();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                acessoDB.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without touching the database when no keys are given.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool acao = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDB = new clsAcessoDados();

                // passando as chaves
                foreach (Object key in keys.Keys)
                {
                    acessoDB._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Adds the procedure's return value as an output slot, which is read once the
                // procedure has run.
                acessoDB._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDB._ixvivexExecProcedure("dbo.pc_Tipo_servico_Existe");
                // Only a return value of "1" counts as found; any other value gives false.
                acao = acessoDB.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return acao;

        }

        public static DataTable Consultar(string busca = null)
        {
            try
            {
                clsAcessoDados acessoDB = new clsAcessoDados();

                acessoDB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDB._ixvivexGetDataTable("dbo.pc_Tipo_servico");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Uses the same query procedure as the single-argument overload, adding one parameter per
        /// key in the same way as Existe.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDB = new clsAcessoDados();

                acessoDB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // passando as chaves                
                foreach (Object key in keys.Keys)
                {
                    acessoDB._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDB._ixvivexGetDataTable("dbo.pc_Tipo_servico");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // passando os parâmetros
                clsAcessoDados acessoDB = new clsAcessoDados();

                acessoDB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The access object is left open here, since the returned reader still reads
                // through its connection.
                return acessoDB._ixvivexGetDataReader("dbo.pc_Tipo_servico");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // passando os parâmetros
                clsAcessoDados acessoDB = new clsAcessoDados();

                acessoDB._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // passando as chaves
                foreach (Object key in keys.Keys)
                {
                    acessoDB._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Like the overload above, the reader is returned open and the caller must close
                // it.
                return acessoDB._ixvivexGetDataReader("dbo.pc_Tipo_servico");
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        #endregion
    }
}
