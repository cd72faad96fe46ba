/*
 * Reads and writes absence records through stored procedures, mapping this class's fields onto
 * procedure parameters via a clsAcessoDados object. Writing methods fill parameters, run one
 * procedure per record, and write an audit entry through GravarLogEvento. The transactional
 * methods follow a fixed order: IniciarTransacao, parameter setup and execution,
 * FinalizarTransacao, then FecharConexao in finally. The list-based methods copy each item into
 * this instance's own fields before sending it, so afterwards the instance holds the last item's
 * values. The static query methods build a fresh access object and turn each Hashtable entry into
 * an extra "@"+key parameter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Falta
    {
        #region [ Atributos e Eventos ]

        /// <summary>
        /// Handlers receive the access object after IniciarTransacao, so any work they do on it
        /// runs inside the same transaction; only the parameterless Inserir raises this event.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Falta f);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised by the parameterless Inserir after pi_Falta runs but before FinalizarTransacao,
        /// so an exception in a handler goes to the catch block and the commit call is never
        /// reached.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Falta f);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = { "nu_cnpj", "dt_ano", "nu_cpfFunc", "nu_matricula", "sq_lancamento", "dt_Falta" };

        /// <summary>
        /// When set, Inserir, Atualizar, Excluir and both list methods reuse this object instead of
        /// creating one; the transactional ones still call FecharConexao on it in finally.
        /// InserirCompleto and AtualizarCompleto ignore it and always create their own.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #region [ Chaves Primárias ]

        /// <summary>
        /// Like the other string setters, null or empty becomes null and anything else is trimmed:
        /// " 123 " is stored as "123", while "   " passes the empty check and is stored as "".
        /// </summary>
        private string nuCnpj = null;
        /// <summary>
        /// The six properties carrying this attribute are the same six fields that Excluir sends to
        /// pe_Falta.
        /// </summary>
        [_ixvivex.Dados.PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAno = null;
        [_ixvivex.Dados.PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuCpffunc = null;
        [_ixvivex.Dados.PrimaryKey]
        public string NuCpffunc
        {
            get { return nuCpffunc; }
            set { nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string nuMatricula = null;
        [_ixvivex.Dados.PrimaryKey]
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private int sqLancamento;
        [_ixvivex.Dados.PrimaryKey]
        public int SqLancamento
        {
            get { return sqLancamento; }
            set { sqLancamento = value; }
        }

        private DateTime dtFalta;
        [_ixvivex.Dados.PrimaryKey]
        public DateTime DtFalta
        {
            get { return dtFalta; }
            set { dtFalta = value; }
        }

        #endregion

        private string dsObservacao = null;
        public string DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string qtHora = null;
        public string QtHora
        {
            get { return qtHora; }
            set { qtHora = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string dtAnomes = null;
        public string DtAnomes
        {
            get { return dtAnomes; }
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private string tpFolhalancada = null;
        public string TpFolhalancada
        {
            get { return tpFolhalancada; }
            set { tpFolhalancada = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Sent as a Bit parameter; defaults to false.
        /// </summary>
        private bool flAbonada = false;
        public bool FlAbonada
        {
            get { return flAbonada; }
            set { flAbonada = value; }
        }

        /// <summary>
        /// Row source for InserirCompleto and AtualizarCompleto, which read the columns dt_falta,
        /// ds_observacao, qt_hora and fl_abonada by name, plus dt_anomes, and in AtualizarCompleto
        /// also dt_ano and tp_folhalancada.
        /// </summary>
        private DataTable dadosFalta;

        public DataTable DadosFalta
        {
            get { return dadosFalta; }
            set { dadosFalta = value; }
        }
        #endregion

        #region [ LOG ]
        /// <summary>
        /// Grava LOG de Auditoria
        /// </summary>
        /// <param name="evento">Tipo de Evento</param>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            // The log receives this instance itself, so the batch loops load each item into this
            // object's fields before calling here.
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region [ Métodos ]
        /// <summary>
        /// Executa procedure pi_Falta
        /// </summary>
        public void Inserir()
        {
            // Falls back to a new object on the SQL2005 connection when no AcessoDados was
            // supplied.
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SQL2005);
            try
            {
                // The transaction opens before AntesDeInserir so handler work is part of it.
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Add Parametros
                D.Parametros.Clear();
                // Parametros was cleared just above, after AntesDeInserir ran, so any parameters a
                // handler left on D are dropped before the eleven insert parameters are added.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                D._ixvivexAddParametro("@dt_falta", SqlDbType.DateTime, dtFalta);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@qt_hora", SqlDbType.VarChar, qtHora);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@tp_folhalancada", SqlDbType.VarChar, tpFolhalancada);
                D._ixvivexAddParametro("@fl_abonada", SqlDbType.Bit, flAbonada);

                D._ixvivexExecProcedure("dbo.pi_Falta");
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                // Logging comes after FinalizarTransacao, so a log failure is reported as an
                // exception even though the row was already committed.
                GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Only the message is carried over; callers get a plain Exception with no inner
                // exception and a new stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, and also closes an AcessoDados object
                // supplied by the caller.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Executa procedure pi_Falta
        /// </summary>
        public void Inserir(List<Falta> ListFalta, System.Collections.Hashtable keysExclusao)
        {
            // Optionally deletes matching rows first, then inserts every list item, all in one
            // transaction; AntesDeInserir and DepoisDeInserir are not raised here.
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SQL2005);
            try
            {
                D.IniciarTransacao();

                // A null Hashtable throws here and is rethrown by the catch; an empty one skips
                // the deletion.
                if (keysExclusao.Count > 0)
                {
                    //Exclusão prévia de registros
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each entry becomes a string parameter named after its key, e.g. key
                        // nu_cnpj with value 123 gives @nu_cnpj = "123"; Parametros is not cleared
                        // before this.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    // The deletion runs inside the transaction before any insert, so a failing
                    // insert leaves the method before FinalizarTransacao together with the
                    // deletion.
                    D._ixvivexExecProcedure("dbo.pe_Falta");
                }

                // An empty list still performs the optional deletion and the commit.
                for (int i = 0; i < ListFalta.Count; i++)
                {
                    // Add Parametros
                    D.Parametros.Clear();
                    // Copies the item into this instance so the parameters below and
                    // GravarLogEvento both see the current item.
                    this.nuCnpj = ListFalta[i].NuCnpj;
                    this.dtAno = ListFalta[i].DtAno;
                    this.nuCpffunc = ListFalta[i].NuCpffunc;
                    this.nuMatricula = ListFalta[i].NuMatricula;
                    this.sqLancamento = ListFalta[i].SqLancamento;
                    this.dtFalta = ListFalta[i].DtFalta;
                    this.dsObservacao = ListFalta[i].DsObservacao;
                    this.qtHora = ListFalta[i].QtHora;
                    this.dtAnomes = ListFalta[i].DtAnomes;
                    this.tpFolhalancada = ListFalta[i].TpFolhalancada;
                    this.flAbonada = ListFalta[i].FlAbonada;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                    D._ixvivexAddParametro("@dt_falta", SqlDbType.DateTime, dtFalta);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    D._ixvivexAddParametro("@qt_hora", SqlDbType.VarChar, qtHora);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    D._ixvivexAddParametro("@tp_folhalancada", SqlDbType.VarChar, tpFolhalancada);
                    D._ixvivexAddParametro("@fl_abonada", SqlDbType.Bit, flAbonada);

                    D._ixvivexExecProcedure("dbo.pi_Falta");
                    // Logged per item inside the transaction, before FinalizarTransacao.
                    GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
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

        /// <summary>
        /// Executa procedure pa_Falta
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Unlike Inserir, this creates the object with the parameterless constructor,
                // starts no transaction and has no finally that calls FecharConexao.
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                // Add Parametros
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                D._ixvivexAddParametro("@dt_falta", SqlDbType.DateTime, dtFalta);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@qt_hora", SqlDbType.VarChar, qtHora);
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                D._ixvivexAddParametro("@tp_folhalancada", SqlDbType.VarChar, tpFolhalancada);
                D._ixvivexAddParametro("@fl_abonada", SqlDbType.Bit, flAbonada);

                // Sends all eleven fields, keys included, to pa_Falta.
                D._ixvivexExecProcedure("dbo.pa_Falta");
                GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa procedure pe_Falta
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Same setup as Atualizar: parameterless constructor, no transaction, no
                // FecharConexao here.
                _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados();
                // Add Parametros
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                D._ixvivexAddParametro("@dt_falta", SqlDbType.DateTime, dtFalta);

                // Only the six key fields are sent.
                D._ixvivexExecProcedure("dbo.pe_Falta");
                GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each list item with its own pe_Falta call inside one transaction and logs each
        /// deletion.
        /// </summary>
        public void Excluir(List<Falta> ListFalta)
        {
            _ixvivex.Dados.clsAcessoDados D = (acessoDados != null) ? acessoDados : new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SQL2005);
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListFalta.Count; i++)
                {
                    // Add Parametros
                    D.Parametros.Clear();
                    // Only the key fields are copied, so the non-key fields of this instance keep
                    // their earlier values and go into the log together with the item's keys.
                    nuCnpj = ListFalta[i].NuCnpj;
                    dtAno = ListFalta[i].DtAno;
                    nuCpffunc = ListFalta[i].NuCpffunc;
                    nuMatricula = ListFalta[i].NuMatricula;
                    sqLancamento = ListFalta[i].SqLancamento;
                    dtFalta = ListFalta[i].DtFalta;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                    D._ixvivexAddParametro("@dt_falta", SqlDbType.DateTime, dtFalta);
                    D._ixvivexExecProcedure("dbo.pe_Falta");
                    GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
                }
                // Reached only when every item was deleted and logged without an exception.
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

        /// <summary>
        /// Executa procedure pc_Falta_Existe
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            // An empty Hashtable returns false without calling the database.
            bool retValue = false;
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Values are sent as strings through ToString, named "@"+key as in the other
                    // Hashtable-driven methods.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Add parametro de retorno
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Falta_Existe");
                // The value is compared as text: a return code of 1 gives "1" and true, 0 gives
                // false.
                retValue = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return retValue;
        }

        /// <summary>
        /// Executa procedure pc_Falta
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            // Opens its own access object and sends busca as the only parameter.
            try
            {
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Falta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa procedure pc_Falta
        /// </summary>
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                // The Hashtable entries are added after @busca, one string parameter per key.
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pc_Falta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Executa procedure pc_Falta
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // The reader comes straight from D; this method calls no FecharConexao, so the
                // caller receives it unread.
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Falta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa procedure pc_Falta
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                // Same parameters as the DataTable overload with keys, returned as a reader
                // instead.
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataReader("dbo.pc_Falta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Executa procedure pd_ConsFalta
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                // Same parameter building as Consultar with keys, but runs pd_ConsFalta.
                _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_ConsFalta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Inserts one record per row of DadosFalta: the key parts, DtAnomes and TpFolhalancada
        /// come from this instance, while dt_falta, ds_observacao, qt_hora and fl_abonada come from
        /// each row.
        /// </summary>
        public void InserirCompleto()
        {
            // Always uses a new SQL2005 object and ignores AcessoDados.
            _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SQL2005);
            try
            {
                D.IniciarTransacao();

                
                // With no table set, the method just opens and finalizes an empty transaction.
                if (dadosFalta != null)
                {
                    //Insere Falta(s)
                    for (int i = 0; i < dadosFalta.Rows.Count; i++)
                    {
                        // Add Parametros
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                        // Raw cell values are passed on, so each row must have these columns.
                        D._ixvivexAddParametro("@dt_falta", SqlDbType.DateTime, dadosFalta.Rows[i]["dt_falta"]);
                        D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dadosFalta.Rows[i]["ds_observacao"]);
                        D._ixvivexAddParametro("@qt_hora", SqlDbType.VarChar, dadosFalta.Rows[i]["qt_hora"]);
                        D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                        D._ixvivexAddParametro("@tp_folhalancada", SqlDbType.VarChar, tpFolhalancada);
                        D._ixvivexAddParametro("@fl_abonada", SqlDbType.Bit, dadosFalta.Rows[i]["fl_abonada"]);

                        D._ixvivexExecProcedure("dbo.pi_falta");

                        //Gravar log
                        Falta falta = new Falta();
                        falta.NuCnpj = nuCnpj;
                        falta.DtAno = dtAno;
                        falta.NuCpffunc = nuCpffunc;
                        falta.NuMatricula = nuMatricula;
                        falta.SqLancamento = sqLancamento;
                        // Parsing happens after pi_falta already ran for the row; a parse error
                        // jumps to the catch before FinalizarTransacao.
                        falta.DtFalta = DateTime.Parse(dadosFalta.Rows[i]["dt_falta"].ToString());
                        falta.DsObservacao = dadosFalta.Rows[i]["ds_observacao"].ToString();
                        falta.QtHora = dadosFalta.Rows[i]["qt_hora"].ToString();
                        // The log reads dt_anomes from the row even though the insert used this
                        // instance's DtAnomes, so the table must contain a dt_anomes column.
                        falta.DtAnomes = dadosFalta.Rows[i]["dt_anomes"].ToString();
                        falta.TpFolhalancada = tpFolhalancada;
                        // The private field is set directly, skipping the property. A bool cell
                        // prints as "True" and parses to true, while a cell holding 1 prints as
                        // "1" and Boolean.Parse throws FormatException.
                        falta.flAbonada = Boolean.Parse(dadosFalta.Rows[i]["fl_abonada"].ToString());

                        falta.GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
                    }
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


        /// <summary>
        /// Replaces the records in two steps inside one transaction: pd_ExcluirFalta removes them
        /// by company, year, employee, registration and DtAnomes, then each DadosFalta row is
        /// inserted again through pi_falta.
        /// </summary>
        public void AtualizarCompleto()
        {
            _ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.SQL2005);
            try
            {
                D.IniciarTransacao();

                // With no table set, nothing is deleted or inserted.
                if (dadosFalta != null)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);

                    // The deletion runs before the loop, so a failure in any re-insert leaves the
                    // method before FinalizarTransacao together with the deletion.
                    D._ixvivexExecProcedure("dbo.pd_ExcluirFalta");

                    //Atualiza Falta(s)
                    for (int i = 0; i < dadosFalta.Rows.Count; i++)
                    {
                        // Add Parametros
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        // Unlike InserirCompleto, the year and dt_anomes come from each row, while
                        // company, employee, registration, sequence and TpFolhalancada come from
                        // this instance.
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dadosFalta.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        D._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                        D._ixvivexAddParametro("@dt_falta", SqlDbType.DateTime, dadosFalta.Rows[i]["dt_falta"]);
                        D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dadosFalta.Rows[i]["ds_observacao"]);
                        D._ixvivexAddParametro("@qt_hora", SqlDbType.VarChar, dadosFalta.Rows[i]["qt_hora"]);
                        D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dadosFalta.Rows[i]["dt_anomes"]);
                        D._ixvivexAddParametro("@tp_folhalancada", SqlDbType.VarChar, tpFolhalancada);
                        D._ixvivexAddParametro("@fl_abonada", SqlDbType.Bit, dadosFalta.Rows[i]["fl_abonada"]);

                        D._ixvivexExecProcedure("dbo.pi_falta");

                        //Gravar log
                        Falta falta = new Falta();
                        falta.NuCnpj = nuCnpj;
                        // The log's DtAno is taken from this instance although the insert used the
                        // row's dt_ano.
                        falta.DtAno = dtAno;
                        falta.NuCpffunc = nuCpffunc;
                        falta.NuMatricula = nuMatricula;
                        falta.SqLancamento = sqLancamento;
                        falta.DtFalta = DateTime.Parse(dadosFalta.Rows[i]["dt_falta"].ToString());
                        falta.DsObservacao = dadosFalta.Rows[i]["ds_observacao"].ToString();
                        falta.QtHora = dadosFalta.Rows[i]["qt_hora"].ToString();
                        falta.DtAnomes = dadosFalta.Rows[i]["dt_anomes"].ToString();
                        // The log reads tp_folhalancada from the row, so the table must have that
                        // column even though the insert used this instance's value.
                        falta.tpFolhalancada = dadosFalta.Rows[i]["tp_folhalancada"].ToString();
                        falta.flAbonada = Boolean.Parse(dadosFalta.Rows[i]["fl_abonada"].ToString());

                        // Each re-inserted row is logged as an update, not an insert.
                        falta.GravarLogEvento(_ixvivex.Dominus.Evento.Atualizar);
                    }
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
    }

}
