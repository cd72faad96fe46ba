/*
 * Reads and writes expense-request reinforcement records keyed by CNPJ, year and sequence number,
 * through stored procedures run on a clsAcessoDados object. Instance methods insert, update,
 * delete or renumber the record held in the fields, and batch methods do the same for a list.
 * Static methods query, check existence and generate a process number. When the AcessoDados
 * property is set, every instance method runs on that object; otherwise it builds its own. Inserts
 * and process changes run in a transaction, call AntesDeInserir before building their parameters,
 * and then commit and log through Log. The batch methods copy each list item into this instance's
 * own fields, so afterwards the instance holds the last item's values.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ReforcoSolicitacaoDespesa
    {
        #region "Variaveis privadas "
        /// <summary>
        /// Column names of the composite key, matching the three [PrimaryKey] properties.
        /// </summary>
        string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_reforco" };
        /// <summary>
        /// Optional shared data-access object. Inserir, the batch methods and AlterarProcesso call
        /// FecharConexao on it in their finally blocks, even when it was supplied by the caller.
        /// </summary>
        clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        /// <summary>
        /// Plain int rather than nullable, so it reads 0 until set or until Inserir reads it back
        /// from the procedure's output parameter.
        /// </summary>
        private int sqReforco;
        private Nullable<int> nuProcesso;
        private Nullable<int> cdSolicitacao;
        private Nullable<DateTime> dtReforco;
        private Nullable<double> vlReforco;
        private string dsMotivo = null;
        private string dtAnomes = null;
        #endregion

        #region "Eventos"
        /// <summary>
        /// Handlers receive the same clsAcessoDados on which the transaction was started, so they
        /// can run commands through it before the commit.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ReforcoSolicitacaoDespesa r);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after sqReforco has been filled from the output parameter and before the commit,
        /// so handlers can use the new sequence number.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ReforcoSolicitacaoDespesa r);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region "Propriedades"
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Null or empty becomes null and anything else is trimmed, so " 12345 " is stored as
            // "12345". A whitespace-only value trims to an empty string, not to null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public int SqReforco
        {
            get { return sqReforco; }
            set { sqReforco = value; }
        }

        public Nullable<int> NuProcesso
        {
            get { return nuProcesso; }
            set { nuProcesso = value; }
        }

        public Nullable<int> CdSolicitacao
        {
            get { return cdSolicitacao; }
            set { cdSolicitacao = value; }
        }

        public Nullable<DateTime> DtReforco
        {
            get { return dtReforco; }
            set { dtReforco = value; }
        }

        public Nullable<double> VlReforco
        {
            get { return vlReforco; }
            set { vlReforco = value; }
        }

        public string DsMotivo
        {
            get { return dsMotivo; }
            set { dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        #endregion

        #region "Metodos privados "

        /// <summary>
        /// Log is built from this object, so it records the field values as they are at the moment
        /// of the call.
        /// </summary>
        void GravarLogEvento(Evento evento)
        {
            Log D = new Log(this);

            D.Gravar(evento);
        }
        #endregion

        #region "Metodos Públicos"
        /// <summary>
        /// Inserts the current fields as a new row and writes the sequence number generated by the
        /// procedure back into sqReforco.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados _D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            // Any failure is rethrown as a plain Exception that carries only the message, so
            // callers cannot catch it by its original type.
            try
            {
                _D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(_D, this);

                // Clearing here discards any parameters that an AntesDeInserir handler left on the
                // shared object, so they don't reach the insert procedure.
                _D.Parametros.Clear();
                // sq_reforco is sent only as an output parameter. Whatever SqReforco holds
                // beforehand is ignored and replaced by the value the procedure assigns.
                _D._ixvivexAddParametro("@sq_reforco", SqlDbType.Int, ParameterDirection.Output);
                _D.Parametros["@sq_reforco"].Size = 4;
                _D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                _D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                _D._ixvivexAddParametro("@dt_reforco", SqlDbType.DateTime, dtReforco);
                _D._ixvivexAddParametro("@vl_reforco", SqlDbType.Float, vlReforco);
                _D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                _D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                _D._ixvivexExecProcedure("dbo.pi_Reforco_solicitacao_despesa");

                // The output goes through ToString before conversion, so a null output would reach
                // Convert.ToInt32 as an empty string and throw.
                this.sqReforco = Convert.ToInt32(_D.Parametros["@sq_reforco"].Value.ToString());

                if (DepoisDeInserir != null)
                    DepoisDeInserir(_D, this);

                // The log is written after the commit, so a failure in GravarLogEvento is still
                // rethrown even though the row is already saved.
                _D.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
            finally
            {
                // The connection closes on both success and failure.
                _D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction. It first deletes the rows matching
        /// keysExclusao, then inserts each list item.
        /// </summary>
        public void Inserir(List<ReforcoSolicitacaoDespesa> ListReforcoSolicitacaoDespesa, Hashtable keysExclusao)
        {
            clsAcessoDados _D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                _D.IniciarTransacao();
                // An empty hashtable skips the delete. A null one throws here, and the throw is
                // rewrapped as a plain Exception.
                if (keysExclusao.Count > 0)
                {
                    foreach (object objKey in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter named after it, so key "nu_cnpj" with value
                        // 123 is sent as "@nu_cnpj" = "123". All values go as strings.
                        _D._ixvivexAddParametro("@" + objKey.ToString(), keysExclusao[objKey].ToString());
                    }
                    _D._ixvivexExecProcedure("dbo.pe_Reforco_solicitacao_despesa");
                }

                for (int intDetalhes = 0; intDetalhes < ListReforcoSolicitacaoDespesa.Count; intDetalhes++)
                {
                    // Clearing at the top of each pass drops the delete's parameters before the
                    // first insert and the previous item's parameters on later passes.
                    _D.Parametros.Clear();
                    // Item values are copied into this instance so that Log, built from this, sees
                    // the current item. sqReforco is not copied and no output parameter is added,
                    // so generated sequence numbers are not read back.
                    this.nuCnpj = ListReforcoSolicitacaoDespesa[intDetalhes].NuCnpj;
                    this.dtAno = ListReforcoSolicitacaoDespesa[intDetalhes].DtAno;
                    this.nuProcesso = ListReforcoSolicitacaoDespesa[intDetalhes].NuProcesso;
                    this.cdSolicitacao = ListReforcoSolicitacaoDespesa[intDetalhes].CdSolicitacao;
                    this.dtReforco = ListReforcoSolicitacaoDespesa[intDetalhes].DtReforco;
                    this.vlReforco = ListReforcoSolicitacaoDespesa[intDetalhes].VlReforco;
                    this.dsMotivo = ListReforcoSolicitacaoDespesa[intDetalhes].DsMotivo;
                    this.dtAnomes = ListReforcoSolicitacaoDespesa[intDetalhes].DtAnomes;
                    _D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                    _D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                    _D._ixvivexAddParametro("@dt_reforco", SqlDbType.DateTime, dtReforco);
                    _D._ixvivexAddParametro("@vl_reforco", SqlDbType.Float, vlReforco);
                    _D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    _D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                    _D._ixvivexExecProcedure("dbo.pi_Reforco_solicitacao_despesa");

                    // Logged per item before the commit, so items that were logged can still be
                    // lost if a later item fails.
                    GravarLogEvento(Evento.Inserir);
                }
                _D.FinalizarTransacao();
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
            finally
            {
                _D.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all fields, including the key sqReforco, to the update procedure. Unlike the
        /// insert, it starts no transaction and does not close the connection.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // The fallback uses the parameterless constructor, whereas the insert and batch
                // methods pass Conexao.Padrao.
                clsAcessoDados _D = acessoDados != null ? acessoDados : new clsAcessoDados();
                _D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _D._ixvivexAddParametro("@sq_reforco", SqlDbType.Int, sqReforco);
                _D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
                _D._ixvivexAddParametro("@cd_solicitacao", SqlDbType.Int, cdSolicitacao);
                _D._ixvivexAddParametro("@dt_reforco", SqlDbType.DateTime, dtReforco);
                _D._ixvivexAddParametro("@vl_reforco", SqlDbType.Float, vlReforco);
                _D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                _D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                _D._ixvivexExecProcedure("dbo.pa_Reforco_solicitacao_despesa");

                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
        }

        /// <summary>
        /// Deletes the single row identified by the three key fields, without a transaction.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados _D = acessoDados != null ? acessoDados : new clsAcessoDados();
                _D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _D._ixvivexAddParametro("@sq_reforco", SqlDbType.Int, sqReforco);

                _D._ixvivexExecProcedure("dbo.pe_Reforco_solicitacao_despesa");

                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
        }

        /// <summary>
        /// Deletes each listed row by its three key fields inside one transaction, copying each
        /// item's key into this instance before logging it.
        /// </summary>
        public void Excluir(List<ReforcoSolicitacaoDespesa> ListReforcoSolicitacaoDespesa)
        {
            clsAcessoDados _D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                _D.IniciarTransacao();

                for (int intDetalhes = 0; intDetalhes < ListReforcoSolicitacaoDespesa.Count; intDetalhes++)
                {
                    _D.Parametros.Clear();
                    this.nuCnpj = ListReforcoSolicitacaoDespesa[intDetalhes].NuCnpj;
                    this.dtAno = ListReforcoSolicitacaoDespesa[intDetalhes].DtAno;
                    this.sqReforco = ListReforcoSolicitacaoDespesa[intDetalhes].SqReforco;
                    _D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _D._ixvivexAddParametro("@sq_reforco", SqlDbType.Int, sqReforco);
                    _D._ixvivexExecProcedure("dbo.pe_Reforco_solicitacao_despesa");

                    GravarLogEvento(Evento.Excluir);
                }
                _D.FinalizarTransacao();
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
            finally
            {
                _D.FecharConexao();
            }
        }

        #endregion

        #region "Metodos Estaticos Públicos"
        /// <summary>
        /// With an empty hashtable it returns false without touching the database.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool Existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados _D = new clsAcessoDados();
                foreach (object objKey in keys.Keys)
                {
                    _D._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }
                // The procedure's return value is read back, and the result is true only when its
                // text is exactly "1".
                _D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                _D._ixvivexExecProcedure("dbo.pc_Reforco_solicitacao_despesa_Existe");
                Existe = _D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return Existe;
        }

        /// <summary>
        /// Returns the rows that the query procedure matches for busca alone.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados _D = new clsAcessoDados();
                _D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return _D._ixvivexGetDataTable("dbo.pc_Reforco_solicitacao_despesa");
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _D = new clsAcessoDados();

                _D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object objKey in keys.Keys)
                {
                    _D._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return _D._ixvivexGetDataTable("dbo.pc_Reforco_solicitacao_despesa");
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
        }

        /// <summary>
        /// The SqlDataReader is handed back open, so the caller must read it and dispose of it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados _D = new clsAcessoDados();
                _D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return _D._ixvivexGetDataReader("dbo.pc_Reforco_solicitacao_despesa");
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _D = new clsAcessoDados();

                _D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object objKey in keys.Keys)
                {
                    _D._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return _D._ixvivexGetDataReader("dbo.pc_Reforco_solicitacao_despesa");
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
        }

        /// <summary>
        /// Runs on the caller's D rather than a new object, so it can run inside a transaction the
        /// caller has already opened. The clear wipes any parameters the caller had added to D.
        /// </summary>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
        {
            try
            {
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                // The procedure's single value is parsed as an int. A null or non-numeric result
                // throws.
                return int.Parse((D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoReforcoSolicDespesa")).ToString());

            }
            catch (Exception e) { throw (new Exception(e.Message)); }

        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object objKey in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + objKey.ToString(), keys[objKey].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsReforco_solicitacao_despesa");
            }
            catch (Exception e) { throw (new Exception(e.Message)); }
        }
        #endregion 

        /// <summary>
        /// Moves this record from its current process number, nuProcesso, to nuProcessoNovo, and
        /// returns the flag the procedure reports. It raises AntesDeInserir, not a separate event.
        /// </summary>
        public  bool AlterarProcesso (int nuProcessoNovo)
        {
            clsAcessoDados _D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            Boolean fl_alterado = false;
            try
            {
                _D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(_D, this);

                // No Parametros.Clear is called first, so parameters already on a supplied
                // acessoDados are sent along with these.
                _D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The reinforcement sequence is passed under the name "@sq_empenho". The literal
                // "ReforcoSD" in @tp_processo tells the shared procedure which kind of record to
                // renumber.
                _D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqReforco);
                _D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
                _D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.Int, nuProcesso);
                _D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.Int, nuProcessoNovo);
                _D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "ReforcoSD");

                _D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");

                // A bit output arrives as "True" or "False" once converted to text, which
                // Boolean.Parse accepts. nuProcesso on this instance is left unchanged.
                fl_alterado = Boolean.Parse(_D.Parametros["@fl_alterado"].Value.ToString());

                _D.FinalizarTransacao();

                GravarLogEvento(Evento.Atualizar);

            }
            catch (Exception e) { throw e; }
            finally
            {
                // The connection closes whether or not the change succeeded. Failures are rethrown
                // with "throw e", which keeps the exception type but restarts its stack trace
                // here.
                _D.FecharConexao();
            }
            return fl_alterado;

        }  
    }
}
