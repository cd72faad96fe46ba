/*
 * Maps one tax-regime row, keyed by state code and regime code, onto stored procedures named after
 * the table. Inserir calls pi_Tipo_regime, Atualizar calls pa_Tipo_regime, Excluir calls
 * pe_Tipo_regime, and Consultar and Existe call the pc_ procedures. Each write method uses the
 * injected access object if one is set, or else makes its own. It then loads named parameters from
 * the instance fields and runs one procedure. The list variants copy each item into this
 * instance's fields before every call. The insert paths run between IniciarTransacao and
 * FinalizarTransacao, and every write ends by passing this instance to Log.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One instance carries the row values, an optional shared access object and the insert event
    /// handlers. The list methods reuse it as a working record, overwriting its fields item by
    /// item.
    /// </summary>
    public class TipoRegime
    {

        /// <summary>
        /// Handlers get the same access object the insert uses, already after IniciarTransacao, so
        /// any work they run on it happens inside the same bracket and before FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, TipoRegime t);
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, TipoRegime t);

        /// <summary>
        /// Raised only by the single-row Inserir; the list overload of Inserir never fires either
        /// event.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #region Atributos Internos
        private String[] keysName = { "sg_uf", "tp_regime" };
        /// <summary>
        /// When null, each write method builds its own access object; when a caller sets it,
        /// several operations can run on one shared access object.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private String sgUf = null;

        private String tpRegime = null;

        private String nmRegime = null;

        private DateTime? dtDesativacao = null;

        #endregion // end of Atributos Internos

        #region Propriedades Publicas
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        //PK
        [_ixvivex.Dados.PrimaryKey]
        public String SgUf
        {
            get { return this.sgUf; }
            // Null or empty input is stored as null, and anything else is trimmed: " SP " becomes
            // "SP" and "" becomes null, but "   " becomes "" because the emptiness test runs
            // before the trim.
            set { this.sgUf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        //PK
        [_ixvivex.Dados.PrimaryKey]
        public String TpRegime
        {
            get { return this.tpRegime; }
            set { this.tpRegime = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public String NmRegime
        {
            get { return this.nmRegime; }
            set { this.nmRegime = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public DateTime? DtDesativacao
        {
            get { return this.dtDesativacao; }
            set { this.dtDesativacao = value; }
        }

        #endregion // end of Propriedades Publicas

        #region Logs Evento
        /// <summary>
        /// Log is built from this instance, so it sees the field values at the moment of the call.
        /// The list methods depend on this by logging right after copying each item into the
        /// fields.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            _ixvivex.Dominus.Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion // end of Logs Evento

        #region Métodos


        /// <summary>
        /// Insere uma nova TipoRegime com b aose nos atributos da classe
        /// </summary>
        public void Inserir()
        {
            // Falls back to a new access object on the BASE connection; the finally block closes
            // whichever one is used, including an injected one.
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BASE);
            try
            {
                acessoDados.IniciarTransacao();

                // Runs before Parametros is cleared, so a handler may add and run its own
                // parameters on the access object without disturbing the insert.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acessoDados, this);
                }

                // The clear is required because the access object may be shared or may still hold
                // parameters from a handler or an earlier call.
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, tpRegime);
                acessoDados._ixvivexAddParametro("@nm_regime", SqlDbType.VarChar, nmRegime);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_regime");

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acessoDados, this);
                }

                // The log entry is written only after FinalizarTransacao has run, so a failed
                // insert leaves no log entry.
                acessoDados.FinalizarTransacao();

                this.GravarLogEvento(Evento.Incluir);
            }
            catch (Exception e)
            {
                // Any failure, whether from a handler, the procedure or the log, surfaces as a
                // plain Exception carrying only the original message.
                throw new Exception(e.Message);
            }
            finally
            {
                acessoDados.FecharConexao();
            }
        }
        #region Insert lista
        /// <summary>
        /// Replaces a set of rows. First the rows matching keysExclusao are deleted through
        /// pe_Tipo_regime, then every list item is inserted, all inside one IniciarTransacao
        /// bracket. The insert events are not raised.
        /// </summary>
        public void Inserir(List<TipoRegime> ListTipoRegime, System.Collections.Hashtable keysExclusao)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BASE);
            try
            {
                acessoDados.IniciarTransacao();

                // An empty table skips the delete, so the call only appends. For example, keys
                // {sg_uf: "SP"} send @sg_uf = "SP" to pe_Tipo_regime before the list is inserted.
                if (keysExclusao.Count > 0)
                {
                    acessoDados.Parametros.Clear();
                    foreach (Object key in keysExclusao.Keys)
                    {
                        // Each value is sent as its ToString text with no SqlDbType, and the
                        // parameter name is "@" followed by the key.
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_regime");
                }
                for (int i = 0; i < ListTipoRegime.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    // Copying into the fields rather than the properties keeps the item's already
                    // normalised values. After the loop, this instance holds the last item's data.
                    this.sgUf = ListTipoRegime[i].SgUf;
                    this.tpRegime = ListTipoRegime[i].TpRegime;
                    this.nmRegime = ListTipoRegime[i].NmRegime;
                    this.dtDesativacao = ListTipoRegime[i].DtDesativacao;
                    acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    acessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, tpRegime);
                    acessoDados._ixvivexAddParametro("@nm_regime", SqlDbType.VarChar, nmRegime);
                    acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    acessoDados._ixvivexExecProcedure("dbo.pi_Tipo_regime");
                    // One log entry per item, each written before FinalizarTransacao runs.
                    this.GravarLogEvento(Evento.Incluir);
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


        #endregion // end of Insert lista


        /// <summary>
        /// Atualiza um  TipoRegime com base nos atributos da classe
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike the insert paths, the fallback uses the parameterless constructor, and
                // this method calls neither IniciarTransacao nor FecharConexao.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, tpRegime);
                acessoDados._ixvivexAddParametro("@nm_regime", SqlDbType.VarChar, nmRegime);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                // All four fields are sent. The key fields identify the row and the other two
                // carry the new values; a null name or date is passed as null.
                acessoDados._ixvivexExecProcedure("dbo.pa_Tipo_regime");

                this.GravarLogEvento(Evento.Alterar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Exclui um  TipoRegime com base nos atributos da classe
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the two key fields are sent; the name and deactivation date play no part in
                // the delete.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados.Parametros.Clear();
                acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                acessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, tpRegime);
                acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_regime");

                this.GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by key inside one IniciarTransacao bracket. Only the key fields
        /// are copied, so this instance's name and date keep their earlier values. An empty list
        /// still runs IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public void Excluir(List<TipoRegime> ListTipoRegime)
        {
            clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BASE);
            try
            {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListTipoRegime.Count; i++)
                {
                    acessoDados.Parametros.Clear();
                    this.sgUf = ListTipoRegime[i].SgUf;
                    this.tpRegime = ListTipoRegime[i].TpRegime;
                    acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    acessoDados._ixvivexAddParametro("@tp_regime", SqlDbType.Char, tpRegime);
                    acessoDados._ixvivexExecProcedure("dbo.pe_Tipo_regime");
                    this.GravarLogEvento(Evento.Excluir);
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
        /// Retorna se a chave do TipoRegime já existe na base de dados.
        /// </summary>
        /// <returns></returns>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            // With an empty key table the method returns false without any database call.
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Reads the procedure's return value into the parameter named ReturnValue once it
                // has run.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Tipo_regime_Existe");
                // True only when that value's text is exactly "1".
                existe = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return existe;
        }

        /// <summary>
        /// Retorna dados da tabela TipoRegime com base na busca
        /// </summary>
        /// <returns></returns>
        public static DataTable Consultar(string busca)
        {
            // Uses a fresh access object every time; the search text goes into @busca unchanged.
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                // Returns the whole result of pc_Tipo_regime as a DataTable.
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_regime");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Tipo_regime");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Runs the same query as Consultar(busca) but returns a SqlDataReader. Nothing here calls
        /// FecharConexao, so the caller must close the reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_regime");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Reader form of the keyed Consultar; the caller owns the returned reader and must close
        /// it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Tipo_regime");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion // end of Métodos
    }

}
