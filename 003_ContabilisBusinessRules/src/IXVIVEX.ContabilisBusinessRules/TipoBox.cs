/*
 * Maps a record keyed by a CNPJ number and a sequence number onto dbo stored procedures. Each
 * operation fills parameters on a clsAcessoDados and executes one procedure. Instance methods
 * reuse an injected AcessoDados or build their own. Inserir and the list methods wrap their work
 * in a transaction and call FecharConexao in finally. Unlike the other keys, the sequence number
 * is not supplied by the caller on a single insert: the procedure returns it through an output
 * parameter, and the method stores it back on the instance. Writes are logged through Log, and
 * static queries use a fresh data-access object with "@"+key parameters taken from a Hashtable.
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
    public class TipoBox
    {
        #region _Global_

        /*Nomes das chaves da classe*/
        private string[] keysName = new string[] { "sq_tipoBox", "nu_cnpj" };
        /// <summary>
        /// Null until AcessoDados is set; the static methods never use it.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        #endregion

        #region _Delegates_
        /// <summary>
        /// Raised only by the single-row Inserir. DepoisDeInserir runs after SqTipobox has been
        /// filled from the output parameter, so its handlers can read the new key.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D , TipoBox t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, TipoBox t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region _Propriedades_
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #region Chaves
        /// <summary>
        /// Null or empty input becomes null, and other text is trimmed; whitespace-only input ends
        /// up as an empty string.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
          get { return nuCnpj; }
          set { nuCnpj = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }
        [PrimaryKey]
        public int SqTipobox
        {
          get { return sqTipobox; }
          set { sqTipobox = value; }
        }
        #endregion

        public String NmTipo
        {
          get { return nmTipo; }
          set { nmTipo = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }
        /// <summary>
        /// Same trimming rule as the other text properties.
        /// </summary>
        public String DsFormula
        {
          get { return dsFormula; }
          set { dsFormula = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }
        #endregion

        #region _Atributos Globais_
        private string nuCnpj = null;
        /// <summary>
        /// The list methods overwrite nuCnpj, nmTipo and dsFormula (and, in Excluir, sqTipobox)
        /// with each item's values, leaving the last item's values behind.
        /// </summary>
        private int sqTipobox;
        private string nmTipo = null;
        private string dsFormula = null;
        #endregion
	
        private void GravarLogEvento(Evento evento)
        {
            _ixvivex.Dominus.Log Log = new _ixvivex.Dominus.Log(this);

            Log.Gravar(evento);
        }

        /* Inserir */
        public void Inserir()
        {
            // Without an injected object, a ConexaoTemporaria one is built; FecharConexao runs on
            // it in finally.
            _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoTemporaria);

            try
            {
                Ds.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(Ds, this);

                Ds.Parametros.Clear();

                // Declared as an output parameter with no input value, so the procedure supplies
                // the sequence number.
                Ds._ixvivexAddParametro("@sq_tipobox", System.Data.SqlDbType.TinyInt, ParameterDirection.Output);
                Ds.Parametros["@sq_tipobox"].Size = 1;
                Ds._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                Ds._ixvivexAddParametro("@nm_tipo", System.Data.SqlDbType.VarChar, this.nmTipo);
                Ds._ixvivexAddParametro("@ds_formula", System.Data.SqlDbType.VarChar, this.dsFormula);

                
                Ds._ixvivexExecProcedure("dbo.pi_Tipo_box");
                // The value is converted through its text; a null or non-numeric output makes
                // Convert.ToInt32 throw, which the catch below wraps.
                this.SqTipobox = Convert.ToInt32(Ds.Parametros["@sq_tipobox"].Value.ToString());
                if (DepoisDeInserir != null)
                    DepoisDeInserir(Ds, this);
                // FinalizarTransacao follows DepoisDeInserir, and GravarLogEvento runs after it
                // with the new key already set.
                Ds.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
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
        public void Inserir(List<TipoBox> ListTipoBox, Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoTemporaria);

            try
            {
              Ds.IniciarTransacao();

              if(keysExclusao.Count > 0)
              {
                  // Unlike the per-row loop, Parametros is not cleared first, so these parameters
                  // join whatever the data-access object already holds.
                  foreach (Object key in keysExclusao.Keys)
                  {
                      Ds._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                  }

                  Ds._ixvivexExecProcedure("dbo.pe_Tipo_box");
              }
              
              for (int i = 0; i < ListTipoBox.Count; i++)
              {
                  Ds.Parametros.Clear();
                  this.nuCnpj = ListTipoBox[i].NuCnpj;
                  this.nmTipo = ListTipoBox[i].NmTipo;
                  this.dsFormula = ListTipoBox[i].DsFormula;

                  // No @sq_tipobox here, so the generated value is neither passed nor read back
                  // and this.sqTipobox keeps its earlier value.
                  Ds._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                  Ds._ixvivexAddParametro("@nm_tipo", System.Data.SqlDbType.VarChar, this.nmTipo);
                  Ds._ixvivexAddParametro("@ds_formula", System.Data.SqlDbType.VarChar, this.dsFormula);


                  Ds._ixvivexExecProcedure("dbo.pi_Tipo_box");

                  // Logs with this instance, which holds the item just copied in.
                  GravarLogEvento(Evento.Inclusao);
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
        public void Atualizar()
        {
            try
            {
                // Parametros is not cleared before adding, so a reused AcessoDados must have no
                // leftover parameters. No transaction or FecharConexao either.
                _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();

                Ds._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                Ds._ixvivexAddParametro("@sq_tipobox", System.Data.SqlDbType.TinyInt, this.sqTipobox);
                Ds._ixvivexAddParametro("@nm_tipo", System.Data.SqlDbType.VarChar, this.nmTipo);
                Ds._ixvivexAddParametro("@ds_formula", System.Data.SqlDbType.VarChar, this.dsFormula);


                Ds._ixvivexExecProcedure("dbo.pa_Tipo_box");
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
            // Deletes by sq_tipobox and nu_cnpj without clearing parameters, opening a transaction
            // or closing the connection.
            try
            {
                _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();

                Ds._ixvivexAddParametro("@sq_tipobox", System.Data.SqlDbType.TinyInt, this.sqTipobox);
                Ds._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                Ds._ixvivexExecProcedure("dbo.pe_Tipo_box");
                GravarLogEvento(Evento.Exclusao);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public void Excluir(List<TipoBox> ListTipoBox)
        {
            _ixvivex.Dados.clsAcessoDados Ds = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.ConexaoTemporaria);

            try
            {
              Ds.IniciarTransacao();
              for (int i = 0; i < ListTipoBox.Count; i++)
              {
                  Ds.Parametros.Clear();
                  this.nuCnpj = ListTipoBox[i].NuCnpj;
                  // Unlike the list Inserir, each item's SqTipobox is copied and sent, because
                  // deletion needs both keys.
                  this.sqTipobox = ListTipoBox[i].SqTipobox;
                  Ds._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                  Ds._ixvivexAddParametro("@sq_tipobox", System.Data.SqlDbType.TinyInt, this.sqTipobox);
                  Ds._ixvivexExecProcedure("dbo.pe_Tipo_box");
                  GravarLogEvento(Evento.Exclusao);

              }
              // Reached only when every deletion succeeded; any failure skips it and goes through
              // catch to FecharConexao.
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
            // An empty table returns false without a database call.
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    Ds._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                Ds._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                Ds._ixvivexExecProcedure("dbo.pc_Tipo_box_Existe");
                // True only when the Bit return value's text is "1".
                result = (Ds.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return result;
        }

        /* Consultar */
        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                // Loads every row pc_Tipo_box returns for busca into a DataTable.
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return Ds._ixvivexGetDataTable("dbo.pc_Tipo_box");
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
                // keys must not be null; each entry adds an "@"+key string parameter next to
                // @busca.
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Ds._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Ds._ixvivexGetDataTable("dbo.pc_Tipo_box");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /* Consultar (SqlDataReader) */
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // Same call as Consultar, but returns a forward-only SqlDataReader instead of a
                // loaded table.
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return Ds._ixvivexGetDataReader("dbo.pc_Tipo_box");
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
                // Reader variant of the keyed Consultar; a null key value throws on ToString and
                // is rethrown as a plain Exception.
                _ixvivex.Dados.clsAcessoDados Ds = new _ixvivex.Dados.clsAcessoDados();
                Ds._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    Ds._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return Ds._ixvivexGetDataReader("dbo.pc_Tipo_box");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

    }
}
