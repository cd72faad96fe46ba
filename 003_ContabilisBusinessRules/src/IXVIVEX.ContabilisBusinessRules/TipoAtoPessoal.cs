/*
 * Maps a record keyed by state code and personal-act type onto database stored procedures. Every
 * operation fills named parameters on a clsAcessoDados and runs one dbo procedure. Instance
 * methods reuse an injected AcessoDados when one is set; otherwise they build their own. Inserir
 * and the list methods wrap their work in IniciarTransacao/FinalizarTransacao and call
 * FecharConexao in finally. The insert events run inside that span on the same object. Every write
 * records an Inclusao, Alteracao or Exclusao event through Log. Static queries create a fresh
 * data-access object per call and turn each Hashtable entry into an "@"+key parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoAtoPessoal
    {
        #region _Global_

        /*Nomes das chaves da classe*/
        private string[] keysName = new string[] { "sg_uf", "tp_atoPessoal" };
        /// <summary>
        /// Null until AcessoDados is set; null makes each instance method construct its own
        /// data-access object.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        #endregion

        #region _Delegates_
        /// <summary>
        /// Only the single-row Inserir raises these events. Handlers get the data-access object
        /// after IniciarTransacao and before FinalizarTransacao, so their own calls on it fall
        /// inside the same span as the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D , TipoAtoPessoal t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, TipoAtoPessoal t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region _Propriedades_
        /// <summary>
        /// Static methods ignore this property. Inserir and both list methods call FecharConexao on
        /// it in finally, so an injected object is closed by them too.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #region Chaves
        /// <summary>
        /// Null or empty input is stored as null, and anything else is trimmed. " SP " is stored as
        /// "SP", while "   " becomes an empty string rather than null, because IsNullOrEmpty counts
        /// its three characters.
        /// </summary>
        [PrimaryKey]
        public String SgUf
        {
          get { return sgUf; }
          set { sgUf = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }
        [PrimaryKey]
        public String TpAtopessoal
        {
          get { return tpAtopessoal; }
          set { tpAtopessoal = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }
        #endregion

        public String NmAtopessoal
        {
          get { return nmAtopessoal; }
          set { nmAtopessoal = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }
        /// <summary>
        /// Same normalisation as the other text fields, but every write passes it as SqlDbType.Char
        /// instead of VarChar.
        /// </summary>
        public String TpGrupo
        {
          get { return tpGrupo; }
          set { tpGrupo = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }
        public DateTime? DtDesativacao
        {
          get { return dtDesativacao; }
          set { dtDesativacao = value; }
        }
        #endregion
        
        #region _Atributos Globais_
        /// <summary>
        /// All start null. The list methods overwrite them with each item's values, so after a
        /// batch this instance holds the last item's data.
        /// </summary>
        private string sgUf = null;
        private string tpAtopessoal = null;
        private string nmAtopessoal = null;
        private string tpGrupo = null;
        private DateTime? dtDesativacao = null;
        #endregion
	
        private void GravarLogEvento(Evento evento)
        {
            // Log receives this instance, so it sees the field values current at the moment of the
            // call.
            _ixvivex.Dominus.Log Log = new _ixvivex.Dominus.Log(this);

            Log.Gravar(evento);
        }

        /* Inserir */
        public void Inserir()
        {
            // Without an injected object, a new one is built with ConexaoTemporaria; it is closed
            // in finally either way.
            _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoTemporaria);

            try
            {
                // The transaction starts before AntesDeInserir so that handler work shares it.
                Ds.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(Ds, this);

                // Drops any parameters a handler or earlier call left on the object, so only the
                // five below reach the procedure.
                Ds.Parametros.Clear();

                Ds._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, this.sgUf);
                Ds._ixvivexAddParametro("@tp_atopessoal", System.Data.SqlDbType.VarChar, this.tpAtopessoal);
                Ds._ixvivexAddParametro("@nm_atopessoal", System.Data.SqlDbType.VarChar, this.nmAtopessoal);
                Ds._ixvivexAddParametro("@tp_grupo", System.Data.SqlDbType.Char, this.tpGrupo);
                Ds._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);

                
                Ds._ixvivexExecProcedure("dbo.pi_Tipo_ato_pessoal");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(Ds, this);
                // FinalizarTransacao runs only after DepoisDeInserir returns; an exception in
                // either handler skips it.
                Ds.FinalizarTransacao();

                // Logging comes after FinalizarTransacao, so a logging failure still surfaces as
                // an exception even though that step already ran.
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the message; the original
                // exception type is not kept.
                throw new Exception(e.Message);
            }
            finally
            {
              Ds.FecharConexao();
            }
        }
        /// <summary>
        /// keysExclusao must not be null, because Count is read unconditionally. An empty table
        /// skips the deletion, and an empty list inserts nothing. The insert events are not raised
        /// here.
        /// </summary>
        public void Inserir(List<TipoAtoPessoal> ListTipoAtoPessoal, Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoTemporaria);

            try
            {
              Ds.IniciarTransacao();

              // Deletion runs first, in the same transaction, so that matching rows can be removed
              // before the list is written back.
              if(keysExclusao.Count > 0)
              {
                  Ds.Parametros.Clear();
                  foreach (Object key in keysExclusao.Keys)
                  {
                      // Values go in as strings with no SqlDbType. A key "sg_uf" mapped to "SP"
                      // becomes parameter @sg_uf = "SP", and a null value throws on ToString.
                      Ds._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                  }

                  Ds._ixvivexExecProcedure("dbo.pe_Tipo_ato_pessoal");
              }
              
              for (int i = 0; i < ListTipoAtoPessoal.Count; i++)
              {
                  Ds.Parametros.Clear();
                  // Copying into this instance's fields is what lets GravarLogEvento log the
                  // current item.
                  this.sgUf = ListTipoAtoPessoal[i].SgUf;
                  this.tpAtopessoal = ListTipoAtoPessoal[i].TpAtopessoal;
                  this.nmAtopessoal = ListTipoAtoPessoal[i].NmAtopessoal;
                  this.tpGrupo = ListTipoAtoPessoal[i].TpGrupo;
                  this.dtDesativacao = ListTipoAtoPessoal[i].DtDesativacao;

                  Ds._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, this.sgUf);
                  Ds._ixvivexAddParametro("@tp_atopessoal", System.Data.SqlDbType.VarChar, this.tpAtopessoal);
                  Ds._ixvivexAddParametro("@nm_atopessoal", System.Data.SqlDbType.VarChar, this.nmAtopessoal);
                  Ds._ixvivexAddParametro("@tp_grupo", System.Data.SqlDbType.Char, this.tpGrupo);
                  Ds._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);


                  Ds._ixvivexExecProcedure("dbo.pi_Tipo_ato_pessoal");

                  GravarLogEvento(Evento.Inclusao);
              }
              // Reached only if every row succeeded; any failure jumps to catch and FecharConexao
              // without finishing the transaction.
              Ds.FinalizarTransacao();
            }
            catch (Exception e)
            {
              throw new Exception(e.Message);
            }
            finally
            {
              Ds.FecharConexao();
            }
        }
        public void Atualizar()
        {
            try
            {
                // No transaction and no FecharConexao here, and the default constructor is used
                // instead of ConexaoTemporaria.
                _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                Ds.Parametros.Clear();

                // The two key fields identify the row, and the other three carry the new values.
                Ds._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, this.sgUf);
                Ds._ixvivexAddParametro("@tp_atopessoal", System.Data.SqlDbType.VarChar, this.tpAtopessoal);
                Ds._ixvivexAddParametro("@nm_atopessoal", System.Data.SqlDbType.VarChar, this.nmAtopessoal);
                Ds._ixvivexAddParametro("@tp_grupo", System.Data.SqlDbType.Char, this.tpGrupo);
                Ds._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, this.dtDesativacao);


                Ds._ixvivexExecProcedure("dbo.pa_Tipo_ato_pessoal");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /* Excluir */
        public void Excluir()
        {
            // Deletes by the two key fields only, with no transaction or FecharConexao, like
            // Atualizar.
            try
            {
                _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                Ds.Parametros.Clear();

                Ds._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, this.sgUf);
                Ds._ixvivexAddParametro("@tp_atopessoal", System.Data.SqlDbType.VarChar, this.tpAtopessoal);
                Ds._ixvivexExecProcedure("dbo.pe_Tipo_ato_pessoal");
                GravarLogEvento(Evento.Exclusao);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public void Excluir(List<TipoAtoPessoal> ListTipoAtoPessoal)
        {
            // Each item needs only SgUf and TpAtopessoal. One exception stops the loop before
            // FinalizarTransacao.
            _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoTemporaria);

            try
            {
              Ds.IniciarTransacao();
              for (int i = 0; i < ListTipoAtoPessoal.Count; i++)
              {
                  Ds.Parametros.Clear();
                  this.sgUf = ListTipoAtoPessoal[i].SgUf;
                  this.tpAtopessoal = ListTipoAtoPessoal[i].TpAtopessoal;
                  Ds._ixvivexAddParametro("@sg_uf", System.Data.SqlDbType.VarChar, this.sgUf);
                  Ds._ixvivexAddParametro("@tp_atopessoal", System.Data.SqlDbType.VarChar, this.tpAtopessoal);
                  Ds._ixvivexExecProcedure("dbo.pe_Tipo_ato_pessoal");
                  GravarLogEvento(Evento.Exclusao);

              }
              Ds.FinalizarTransacao();
            }
            catch (Exception e)
            {
              throw new Exception(e.Message);
            }
            finally
            {
              Ds.FecharConexao();
            }
        }
        public static bool Existe(Hashtable keys)
        {
            bool result = false;
            // An empty table returns false without touching the database.
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    Ds._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // The procedure's return code is read into a Bit parameter. Only a value whose
                // text is "1" counts as existing; any other value, including "0", gives false.
                Ds._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                Ds._ixvivexExecProcedure("dbo.pc_Tipo_ato_pessoal_Existe");
                result = (Ds.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return result;
        }

        /* Consultar */
        public static System.Data.DataTable Consultar(string busca)
        {
            // busca is the only filter; the result is loaded fully into a DataTable.
            try
            {
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return Ds._ixvivexGetDataTable("dbo.pc_Tipo_ato_pessoal");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static System.Data.DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                // keys must not be null. Each entry adds an extra "@"+key string parameter next to
                // @busca for the same procedure.
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Ds._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Ds._ixvivexGetDataTable("dbo.pc_Tipo_ato_pessoal");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /* Consultar (SqlDataReader) */
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            // Same procedure and parameters as Consultar, but returns a forward-only SqlDataReader
            // instead of a loaded table.
            try
            {
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return Ds._ixvivexGetDataReader("dbo.pc_Tipo_ato_pessoal");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // Reader variant of the keyed Consultar; keys must not be null.
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Ds._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Ds._ixvivexGetDataReader("dbo.pc_Tipo_ato_pessoal");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /* Consutar Completo*/
        public static System.Data.DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Same parameter building as the keyed Consultar, but calls
                // pd_ConsTipo_ato_pessoal, a different procedure from the pc_ one.
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                {
                    Ds._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Ds._ixvivexGetDataTable("dbo.pd_ConsTipo_ato_pessoal");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
