/*
 * Holds one TipoResponsavel record (a text key, a name, an optional hierarchy number and an
 * optional deactivation date) and moves it to and from the database through stored procedures
 * called on a clsAcessoDados object. Unlike an identity key, the key is supplied by the caller and
 * sent as an ordinary input on insert, update and delete. Inserir and the list overloads run
 * between IniciarTransacao and FinalizarTransacao and close the connection in finally. Atualizar
 * and the single Excluir send their parameters on a new or supplied object without a transaction.
 * The static methods query dbo.pc_Tipo_responsavel and dbo.pc_Tipo_responsavel_Existe.
 */
namespace _ixvivex.ContabilisBusinessRules
{
    using _ixvivex.Dados;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public class TipoResponsavel
    {
        private int? nuHierarquia;
        private DateTime? dtDesativacao;
        private string[] keysName = new string[] { "tp_responsavel" };
        /// <summary>
        /// When set through AcessoDados, the instance methods use this object in place of a new
        /// one, and the transactional ones call FecharConexao on it when they end.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string tpResponsavel = null;
        private string nmTiporesponsavel = null;

        /// <summary>
        /// Raised only by the single-record Inserir, after IniciarTransacao has been called, with
        /// the same clsAcessoDados the insert then uses.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get
            {
                return this.acessoDados;
            }
            set
            {
                this.acessoDados = value;
            }
        }

        /// <summary>
        /// The key is text chosen by the caller. It is trimmed and an empty value becomes null, so
        /// "  G " is stored as "G".
        /// </summary>
        [PrimaryKey]
        public string TpResponsavel
        {
            get
            {
                return this.tpResponsavel;
            }
            set
            {
                this.tpResponsavel = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        public string NmTiporesponsavel
        {
            get
            {
                return this.nmTiporesponsavel;
            }
            set
            {
                // A value of only spaces passes the emptiness check and is trimmed to "", not
                // null.
                this.nmTiporesponsavel = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Sent as SmallInt, so the database can store only values from -32768 to 32767. Null is
        /// passed through as the nullable value.
        /// </summary>
        public int? NuHierarquia
        {
            get
            {
                return this.nuHierarquia;
            }
            set
            {
                this.nuHierarquia = value;
            }
        }

        public DateTime? DtDesativacao
        {
            get
            {
                return this.dtDesativacao;
            }
            set
            {
                this.dtDesativacao = value;
            }
        }

        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Order matters: the transaction is opened, then AntesDeInserir runs, then parameters are
        /// cleared so nothing a handler added is sent, then the insert, then DepoisDeInserir, then
        /// FinalizarTransacao and the log. An exception skips FinalizarTransacao and is rethrown as
        /// a new Exception carrying only the message; the connection is closed either way.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDados;
            if (this.acessoDados != null)
            {
                acessoDados = this.acessoDados;
            }
            else
            {
                acessoDados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }
            try
            {
                acessoDados.IniciarTransacao();
                if (this.AntesDeInserir != null)
                {
                    this.AntesDeInserir(acessoDados, this);
                }
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, this.tpResponsavel);
                acessoDados._ixvivexAddParametro("@nm_tiporesponsavel", SqlDbType.VarChar, this.nmTiporesponsavel);
                acessoDados._ixvivexAddParametro("@nu_hierarquia", SqlDbType.SmallInt, this.nuHierarquia);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_responsavel");
                if (this.DepoisDeInserir != null)
                {
                    this.DepoisDeInserir(acessoDados, this);
                }
                acessoDados.FinalizarTransacao();
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        public void Inserir(List<TipoResponsavel> ListTipoResponsavel, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados;
            if (this.acessoDados != null)
            {
                acessoDados = this.acessoDados;
            }
            else
            {
                acessoDados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }
            try
            {
                acessoDados.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object chave in keysExclusao.Keys)
                    {
                        acessoDados._ixvivexAddParametro("@" + chave.ToString(), keysExclusao[chave].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_responsavel");
                }
                // Each pass clears the parameters, which also drops the delete parameters added
                // above. Every item is copied into this instance, so the log sees that item. After
                // the loop, the instance holds the last item's values.
                for (int i = 0; i < ListTipoResponsavel.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    this.tpResponsavel = ListTipoResponsavel[i].TpResponsavel;
                    this.nmTiporesponsavel = ListTipoResponsavel[i].NmTiporesponsavel;
                    this.nuHierarquia = ListTipoResponsavel[i].NuHierarquia;
                    this.dtDesativacao = ListTipoResponsavel[i].DtDesativacao;
                    acessoDados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, this.tpResponsavel);
                    acessoDados._ixvivexAddParametro("@nm_tiporesponsavel", SqlDbType.VarChar, this.nmTiporesponsavel);
                    acessoDados._ixvivexAddParametro("@nu_hierarquia", SqlDbType.SmallInt, this.nuHierarquia);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_responsavel");
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.Inclusao);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all four fields to dbo.pa_Tipo_responsavel, with tp_responsavel identifying the
        /// row. No transaction is opened and the connection is not closed here. Parameters are not
        /// cleared, so a supplied AcessoDados must not carry leftover ones.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDados;
                if (this.acessoDados != null)
                {
                    acessoDados = this.acessoDados;
                }
                else
                {
                    acessoDados = new clsAcessoDados();
                }
                acessoDados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, this.tpResponsavel);
                acessoDados._ixvivexAddParametro("@nm_tiporesponsavel", SqlDbType.VarChar, this.nmTiporesponsavel);
                acessoDados._ixvivexAddParametro("@nu_hierarquia", SqlDbType.SmallInt, this.nuHierarquia);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_responsavel");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only the key to dbo.pe_Tipo_responsavel and then logs an Exclusao event.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDados;
                if (this.acessoDados != null)
                {
                    acessoDados = this.acessoDados;
                }
                else
                {
                    acessoDados = new clsAcessoDados();
                }
                acessoDados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, this.tpResponsavel);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_responsavel");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its key in one transaction. After the loop, tpResponsavel holds the
        /// last item's key; with an empty list, only the transaction calls run.
        /// </summary>
        public void Excluir(List<TipoResponsavel> ListTipoResponsavel)
        {
            clsAcessoDados acessoDados;
            if (this.acessoDados != null)
            {
                acessoDados = this.acessoDados;
            }
            else
            {
                acessoDados = new clsAcessoDados(default(clsAcessoDados.Conexao));
            }
            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListTipoResponsavel.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    this.tpResponsavel = ListTipoResponsavel[i].TpResponsavel;
                    acessoDados._ixvivexAddParametro("@tp_responsavel", SqlDbType.VarChar, this.tpResponsavel);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_responsavel");
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.Exclusao);
                }
                acessoDados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// An empty Hashtable returns false without calling the database. Otherwise the procedure's
        /// return value is compared as text with "1". There is no try/catch, so errors keep their
        /// original type.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retVal = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object k in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_responsavel_Existe");
                retVal = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retVal;
        }

        /// <summary>
        /// busca defaults to null, so Consultar() passes a null search parameter to
        /// dbo.pc_Tipo_responsavel.
        /// </summary>
        public static DataTable Consultar(string busca = null)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_responsavel");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object o in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_responsavel");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an unread SqlDataReader, so the caller must read it and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_responsavel");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds key filters in the same way as Consultar(string, Hashtable), but returns a reader
        /// that the caller must close.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object o in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + o.ToString(), keys[o].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_responsavel");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Handlers get the clsAcessoDados running the insert, with the transaction already
        /// started, and the instance being inserted.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoResponsavel t);

        /// <summary>
        /// Raised after dbo.pi_Tipo_responsavel has run and before FinalizarTransacao, so an
        /// exception thrown by a handler ends in the catch.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoResponsavel t);
    }
}
