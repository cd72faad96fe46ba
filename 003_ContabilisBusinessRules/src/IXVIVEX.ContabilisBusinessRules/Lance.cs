/*
 * Persists lance rows through stored procedures, one row at a time or in batches, and also offers
 * static lookups and lote/item suspend or reopen calls. Each instance holds one row's columns, and
 * the batch methods copy each list item into those same fields before building parameters from
 * them. Instance methods reuse the supplied AcessoDados when set and otherwise create their own
 * clsAcessoDados; static methods always create their own. The batch methods call IniciarTransacao,
 * run every procedure, then call FinalizarTransacao, and close the connection in finally. Logging
 * goes through GravarLogEvento after each successful procedure call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro.Components;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Acts both as a data holder for one row and as a service; the batch methods overwrite this
    /// instance's fields, so afterwards it holds the last list item's values.
    /// </summary>
    public class Lance
    {

        /// <summary>
        /// Handlers receive the same clsAcessoDados that Inserir uses, so any work they do through
        /// it runs between IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Lance  l);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Lance l);

        /// <summary>
        /// Raised by the single-row Inserir only; the batch insert methods don't raise either
        /// event.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// When set, instance methods run on this object instead of creating a new clsAcessoDados,
        /// which lets several calls share one connection and transaction; the methods with a
        /// finally block still call FecharConexao on it.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_licitacao", "nu_cnpjCpfForneCredor", "sq_lance" };
        private clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        /// <summary>
        /// This and the other four [PrimaryKey] properties (DtAno, SqLicitacao,
        /// NuCnpjcpffornecredor, SqLance) are the values Atualizar and Excluir send to identify the
        /// row.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            get { return nuCnpj; }
            // Empty input becomes null and other input is trimmed, e.g. " 12345 " is stored as
            // "12345" and "" as null; the other string setters follow the same rule.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string dtAno = null;
        [PrimaryKey]
        public String DtAno
        {
            get { return dtAno; }
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// A plain int, so an unset value is 0 and is sent as 0, never as null.
        /// </summary>
        private int sqLicitacao;
        [PrimaryKey]
        public int SqLicitacao
        {
            get { return sqLicitacao; }
            set { sqLicitacao = value; }
        }
        private string nuCnpjcpffornecredor = null;
        [PrimaryKey]
        public String NuCnpjcpffornecredor
        {
            get { return nuCnpjcpffornecredor; }
            set { nuCnpjcpffornecredor = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Filled from the procedure's output parameter after the single-row Inserir; the batch
        /// inserts don't read it back.
        /// </summary>
        private int sqLance;
        [PrimaryKey]
        public int SqLance
        {
            get { return sqLance; }
            set { sqLance = value; }
        }
        /// <summary>
        /// The nullable fields are passed as they are to the parameter helper, so an unset value
        /// arrives there as null.
        /// </summary>
        private Int32? sqItemlicitacao=null;
        public Int32? SqItemlicitacao
        {
            get { return sqItemlicitacao; }
            set { sqItemlicitacao = value; }
        }
        private Double? qtLance = null;
        public Double? QtLance
        {
            get { return qtLance; }
            set { qtLance = value; }
        }
        private Double? vlUnitario = null;
        public Double? VlUnitario
        {
            get { return vlUnitario; }
            set { vlUnitario = value; }
        }
        private string tpSituacao = null;
        public String TpSituacao
        {
            get { return tpSituacao; }
            set { tpSituacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private Int32? nuRodada = null;
        public Int32? NuRodada
        {
            get { return nuRodada; }
            set { nuRodada = value; }
        }
        private Int32? nuLote = null;
        public Int32? NuLote
        {
            get { return nuLote; }
            set { nuLote = value; }
        }
        private DateTime? dtLance = null;
        public DateTime? DtLance
        {
            get { return dtLance; }
            set { dtLance = value; }
        }
        private string dsObservacao = null;
        public String DsObservacao
        {
            get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// The bool fields default to false and are always sent as Bit values.
        /// </summary>
        private bool flLoteencerrado;

        public bool FlLoteencerrado
        {
            get { return flLoteencerrado; }
            set { flLoteencerrado = value; }
        }
        private bool flRodadaencerrada;

        public bool FlRodadaencerrada
        {
            get { return flRodadaencerrada; }
            set { flRodadaencerrada = value; }
        }
        private string dsMotivo = null;
        public String DsMotivo
        {
            get { return dsMotivo; }
            set { dsMotivo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private bool flReservadoeppme;

        public bool FlReservadoeppme
        {
            get { return flReservadoeppme; }
            set { flReservadoeppme = value; }
        }
        private bool flReinserido;

        public bool FlReinserido
        {
            get { return flReinserido; }
            set { flReinserido = value; }
        }

        /// <summary>
        /// Builds a new Log around this instance on each call, so the event is recorded against
        /// whatever field values the instance holds at that moment.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {                              
            _ixvivex.Dominus.Log logs = new _ixvivex.Dominus.Log(this);
            logs.Gravar(evento);
        }

        /// <summary>
        /// Inserts this row through dbo.pi_Lance and stores the generated sq_lance into SqLance.
        /// </summary>
        public void Inserir()
        {
            // Reuses the shared AcessoDados if one was set, otherwise opens a private one just for
            // this call.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                // Raised after IniciarTransacao and before the parameters are built, so a handler
                // may still change fields and the changes are sent.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Clears anything a handler or earlier call left in the collection, so only this
                // insert's parameters reach the procedure.
                D.Parametros.Clear();
                // The output parameter is given an explicit 4-byte size to match an Int, and the
                // procedure writes the new key into it.
                D._ixvivexAddParametro("@sq_lance", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_lance"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                D._ixvivexAddParametro("@qt_lance", SqlDbType.Float, qtLance);
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                D._ixvivexAddParametro("@nu_rodada", SqlDbType.Int, nuRodada);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, nuLote);
                D._ixvivexAddParametro("@dt_lance", SqlDbType.DateTime, dtLance);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@fl_loteencerrado", SqlDbType.Bit, flLoteencerrado);
                D._ixvivexAddParametro("@fl_rodadaencerrada", SqlDbType.Bit, flRodadaencerrada);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                D._ixvivexAddParametro("@fl_reinserido", SqlDbType.Bit, flReinserido);
                D._ixvivexExecProcedure("dbo.pi_Lance");
                // Reads the output value as a string and converts it, e.g. an output of 17 sets
                // SqLance to 17; a null output value would throw here and skip FinalizarTransacao.
                SqLance = Convert.ToInt32(D.Parametros["@sq_lance"].Value.ToString());
                // Runs after SqLance is set, so handlers see the generated key and can insert
                // dependent rows with the same D.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // The log entry is written only after FinalizarTransacao, so a failing procedure
                // or handler produces no Insert log.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message, so
                // handlers must catch Exception rather than SqlException.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure, and closes D even when it is the shared
                // AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes existing rows via dbo.pe_Lance using keysExclusao, then inserts every
        /// list item via dbo.pi_Lance, all between one IniciarTransacao and FinalizarTransacao.
        /// </summary>
        public void Inserir(List<Lance> ListLance, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                // keysExclusao must not be null; an empty table skips the deletion entirely.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // Each key becomes a parameter name with an "@" prefix and its value is
                        // sent as text, e.g. key "sq_licitacao" with value 5 becomes
                        // "@sq_licitacao" = "5"; every value must be non-null or ToString throws.
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Lance");
                }
                // An empty list performs only the optional deletion and then FinalizarTransacao.
                for (int i = 0; i < ListLance.Count; i++)
                {
                    // Clearing on each pass discards both the exclusion parameters and the
                    // previous item's parameters before this item's are added.
                    D.Parametros.Clear();
                    // Each item is copied through the property setters, so its strings are trimmed
                    // again and empty ones become null before being sent.
                    NuCnpj = ListLance[i].NuCnpj;
                    DtAno = ListLance[i].DtAno;
                    SqLicitacao = ListLance[i].SqLicitacao;
                    NuCnpjcpffornecredor = ListLance[i].NuCnpjcpffornecredor;
                    SqItemlicitacao = ListLance[i].SqItemlicitacao;
                    QtLance = ListLance[i].QtLance;
                    VlUnitario = ListLance[i].VlUnitario;
                    TpSituacao = ListLance[i].TpSituacao;
                    NuRodada = ListLance[i].NuRodada;
                    NuLote = ListLance[i].NuLote;
                    DtLance = ListLance[i].DtLance;
                    DsObservacao = ListLance[i].DsObservacao;
                    FlLoteencerrado = ListLance[i].FlLoteencerrado;
                    FlRodadaencerrada = ListLance[i].FlRodadaencerrada;
                    DsMotivo = ListLance[i].DsMotivo;
                    FlReservadoeppme = ListLance[i].FlReservadoeppme;
                    FlReinserido = ListLance[i].FlReinserido;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@qt_lance", SqlDbType.Float, qtLance);
                    D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                    D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                    D._ixvivexAddParametro("@nu_rodada", SqlDbType.Int, nuRodada);
                    D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, nuLote);
                    D._ixvivexAddParametro("@dt_lance", SqlDbType.DateTime, dtLance);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    D._ixvivexAddParametro("@fl_loteencerrado", SqlDbType.Bit, flLoteencerrado);
                    D._ixvivexAddParametro("@fl_rodadaencerrada", SqlDbType.Bit, flRodadaencerrada);
                    D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                    D._ixvivexAddParametro("@fl_reinserido", SqlDbType.Bit, flReinserido);
                    D._ixvivexExecProcedure("dbo.pi_Lance");
                    // Logged once per item inside the loop, before FinalizarTransacao, so if a
                    // later item fails the earlier items are already logged.
                    GravarLogEvento(Evento.Insert);
                }
                // Reached only when every item succeeded; any exception skips it and goes to the
                // rethrow and then FecharConexao.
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
        /// Updates the row identified by the five key fields through dbo.pa_Lance, sending every
        /// other field as its new value.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // No IniciarTransacao or FecharConexao call is made here, so the call uses D in
                // whatever state the caller left it.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_lance", SqlDbType.Int, sqLance);
                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                D._ixvivexAddParametro("@qt_lance", SqlDbType.Float, qtLance);
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                D._ixvivexAddParametro("@nu_rodada", SqlDbType.Int, nuRodada);
                D._ixvivexAddParametro("@nu_lote", SqlDbType.Int, nuLote);
                D._ixvivexAddParametro("@dt_lance", SqlDbType.DateTime, dtLance);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@fl_loteencerrado", SqlDbType.Bit, flLoteencerrado);
                D._ixvivexAddParametro("@fl_rodadaencerrada", SqlDbType.Bit, flRodadaencerrada);
                D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                D._ixvivexAddParametro("@fl_reinserido", SqlDbType.Bit, flReinserido);
                D._ixvivexExecProcedure("dbo.pa_Lance");
                // Written only after the procedure returns without throwing.
                GravarLogEvento(Evento.Update);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the single row identified by the five key fields through dbo.pe_Lance.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_lance", SqlDbType.Int, sqLance);
                D._ixvivexExecProcedure("dbo.pe_Lance");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each listed row by its five key fields through dbo.pe_Lance between
        /// IniciarTransacao and FinalizarTransacao; an empty list only starts and finishes the
        /// transaction.
        /// </summary>
        public void Excluir(List<Lance> ListLance)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListLance.Count; i++)
                {
                    D.Parametros.Clear();
                    NuCnpj = ListLance[i].NuCnpj;
                    DtAno = ListLance[i].DtAno;
                    SqLicitacao = ListLance[i].SqLicitacao;
                    NuCnpjcpffornecredor = ListLance[i].NuCnpjcpffornecredor;
                    // Only the key fields are copied; the other fields of this instance keep their
                    // previous values.
                    SqLance = ListLance[i].SqLance;
                
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@sq_lance", SqlDbType.Int, sqLance);
                    D._ixvivexExecProcedure("dbo.pe_Lance");
                    GravarLogEvento(Evento.Delete);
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
        /// Returns true only when dbo.pc_Lance_Existe returns 1 for the given key/value pairs; an
        /// empty table returns false without any database call.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool res = false;
            // A null table throws here, and because this method has no catch the caller sees the
            // original exception.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Added after the key parameters so the procedure's return value can be read once
                // it has run.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Lance_Existe");
                // Compares the text form of the return value, so 1 gives true and 0 or any other
                // value gives false.
                res = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false; 
            }
            return res;
        }

        /// <summary>
        /// Runs dbo.pc_Lance with only the search text and returns its result as a DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Lance");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like the single-argument overload, but each Hashtable entry is also sent as an
        /// "@"-prefixed text parameter; a null value in the table throws before the query runs.
        /// </summary>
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
                return D._ixvivexGetDataTable("dbo.pc_Lance");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same query as Consultar but returns a SqlDataReader; the caller receives it and is
        /// responsible for reading and disposing it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Lance");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader form of the filtered query: search text plus each key/value pair as an
        /// "@"-prefixed text parameter.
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
                return D._ixvivexGetDataReader("dbo.pc_Lance");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends every key/value pair as text to dbo.pd_ConsLance and returns the resulting table;
        /// with an empty table the procedure runs with no parameters.
        /// </summary>
        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsLance");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs dbo.pd_DeletarLance with the given key/value pairs and writes a single Delete log,
        /// however many rows the procedure affects.
        /// </summary>
        public void ExcluirCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                D._ixvivexExecProcedure("dbo.pd_DeletarLance");
                GravarLogEvento(Evento.Delete);                   
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like Inserir(List, Hashtable), but deletes through dbo.pd_DeletarLance, sends
        /// boolean-looking values as Bit, and reports progress through ProgressBox.
        /// </summary>
        public void InserirCompleto(List<Lance> ListLance, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        // A value whose text is "true" or "false" in any letter case is sent as a
                        // Bit, e.g. "True" becomes Bit true; any other value, such as "1", is sent
                        // as text.
                        if (keysExclusao[key].ToString().ToLower().Equals("false") || keysExclusao[key].ToString().ToLower().Equals("true"))
                            D._ixvivexAddParametro("@" + key.ToString(), SqlDbType.Bit, keysExclusao[key].ToString().ToLower().Equals("true"));
                        else
                            D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pd_DeletarLance");                        
                }

                // The shared ProgressBox instance is set to the list size, and Value is advanced
                // after each insert, e.g. with 3 items it goes 1, 2, 3.
                ProgressBox progr = ProgressBox.Instance;
                progr.Max = ListLance.Count;
                for (int i = 0; i < ListLance.Count; i++)
                {
                    D.Parametros.Clear();
                    NuCnpj = ListLance[i].NuCnpj;
                    DtAno = ListLance[i].DtAno;
                    SqLicitacao = ListLance[i].SqLicitacao;
                    NuCnpjcpffornecredor = ListLance[i].NuCnpjcpffornecredor;
                    SqItemlicitacao = ListLance[i].SqItemlicitacao;
                    QtLance = ListLance[i].QtLance;
                    VlUnitario = ListLance[i].VlUnitario;
                    TpSituacao = ListLance[i].TpSituacao;
                    NuRodada = ListLance[i].NuRodada;
                    DtLance= ListLance[i].DtLance;
                    DsObservacao = ListLance[i].DsObservacao;
                    NuLote= ListLance[i].NuLote;
                    FlLoteencerrado = ListLance[i].FlLoteencerrado;
                    FlRodadaencerrada = ListLance[i].FlRodadaencerrada;
                    DsMotivo = ListLance[i].DsMotivo;
                    FlReservadoeppme = ListLance[i].flReservadoeppme;
                    FlReinserido = ListLance[i].FlReinserido;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@qt_lance", SqlDbType.Float, qtLance);
                    D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                    D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                    D._ixvivexAddParametro("@nu_rodada", SqlDbType.Int, nuRodada);
                    D._ixvivexAddParametro("@dt_lance", SqlDbType.DateTime, dtLance);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    D._ixvivexAddParametro("@nu_lote", SqlDbType.Int,    nuLote);
                    D._ixvivexAddParametro("@fl_loteencerrado", SqlDbType.Bit,    flLoteencerrado);
                    D._ixvivexAddParametro("@fl_rodadaencerrada", SqlDbType.Bit, flRodadaencerrada);
                    D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
                    D._ixvivexAddParametro("@fl_reservadoEppMe", SqlDbType.Bit, flReservadoeppme);
                    D._ixvivexAddParametro("@fl_reinserido", SqlDbType.Bit, flReinserido);
                    D._ixvivexExecProcedure("dbo.pi_Lance");
                    GravarLogEvento(Evento.Insert);
                    // Updated only after the insert and its log succeed, so on failure the bar
                    // stays at the count of items already inserted.
                    progr.Value = i + 1;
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
        /// Runs dbo.pd_SuspederReabrirLoteItem with the given pairs on a new clsAcessoDados, then
        /// logs according to the "tp_tipo" entry.
        /// </summary>
        public void SusperderReabriLoteItem(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexExecProcedure("dbo.pd_SuspederReabrirLoteItem");
                // A "tp_tipo" of "1" logs Insert, "2" logs Delete, and any other value or a
                // missing key logs nothing.
                if (Convert.ToString(keys["tp_tipo"]) == "1")
                {
                    GravarLogEvento(Evento.Insert);
                }
                else if (Convert.ToString(keys["tp_tipo"]) == "2")
                {
                    GravarLogEvento(Evento.Delete);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the caller's D and clears its parameters first; it neither starts, finishes nor
        /// closes anything, so the caller controls the transaction and connection.
        /// </summary>
        public void SusperderReabriLoteItem(clsAcessoDados D,Hashtable keys)
        {
            try
            {
                D.Parametros.Clear();
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexExecProcedure("dbo.pd_SuspederReabrirLoteItem");
                if (Convert.ToString(keys["tp_tipo"]) == "1")
                {
                    GravarLogEvento(Evento.Insert);
                }
                else if (Convert.ToString(keys["tp_tipo"]) == "2")
                {
                    GravarLogEvento(Evento.Delete);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Repeats the suspend or reopen procedure once per DataTable row, adding that row's
        /// sq_itemlicitacao to the shared key/value pairs, all between one IniciarTransacao and
        /// FinalizarTransacao.
        /// </summary>
        public void SusperderReabriLoteItem(DataTable dtItem, Hashtable keys)
        {
            // Always creates its own clsAcessoDados, ignoring AcessoDados.
            clsAcessoDados D = new clsAcessoDados();
            try
            {
                D.IniciarTransacao();
                ProgressBox progr = ProgressBox.Instance;
                // Every row must have a "sq_itemlicitacao" column; its value is sent as text.
                progr.Max = dtItem.Rows.Count;
                for (int i = 0; i < dtItem.Rows.Count; i++)
                {
                    // Clearing on each row means the shared pairs are re-added alongside the new
                    // item each time.
                    D.Parametros.Clear();
                    foreach (object key in keys.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                    }
                    D._ixvivexAddParametro("@sq_itemlicitacao", dtItem.Rows[i]["sq_itemlicitacao"].ToString());

                    D._ixvivexExecProcedure("dbo.pd_SuspederReabrirLoteItem");
                    if (Convert.ToString(keys["tp_tipo"]) == "1")
                    {
                        GravarLogEvento(Evento.Insert);
                    }
                    else if (Convert.ToString(keys["tp_tipo"]) == "2")
                    {
                        GravarLogEvento(Evento.Delete);
                    }
                    // Progress advances per processed row, e.g. after the second of four rows
                    // Value is 2.
                    progr.Value =  i + 1;
                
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
        /// Runs dbo.pe_Lance once per list item with four key fields (no sq_lance) between
        /// IniciarTransacao and FinalizarTransacao, logging a Delete for each item.
        /// </summary>
        public void ExcluirCompleto(List<Lance> ListLance)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListLance.Count; i++)
                {
                    D.Parametros.Clear();
                    NuCnpj = ListLance[i].NuCnpj;
                    DtAno = ListLance[i].DtAno;
                    SqLicitacao = ListLance[i].SqLicitacao;
                    // Only these four fields are copied from the item, so this instance keeps its
                    // own SqLance and other values.
                    NuCnpjcpffornecredor = ListLance[i].NuCnpjcpffornecredor; 

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                    D._ixvivexExecProcedure("dbo.pe_Lance");
                    GravarLogEvento(Evento.Delete);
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
    }
}
