/*
 * Maps rows of the Rpps table to an object and runs stored procedures to insert, update, delete
 * and query them. Instance methods send the object's own fields as SQL parameters. The list
 * methods either copy each row into this instance before sending it or read the row's fields
 * directly. Static methods take a search string and a Hashtable whose keys become '@'-prefixed
 * parameter names. Write methods use the clsAcessoDados set through AcessoDados when there is one
 * and otherwise build a new one; every write records an Evento through Log with this instance, and
 * every catch rethrows a plain Exception holding only the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One instance carries one row, and its four [PrimaryKey] properties identify that row for
    /// pa_Rpps and pe_Rpps. The batch methods also use the instance as scratch state and overwrite
    /// some of its fields while they run, so its values after a batch call depend on which method
    /// was used.
    /// </summary>
    public class Rpps
    {
        #region Fields

        /// <summary>
        /// Holds the column names of the four fields marked [PrimaryKey] below.
        /// </summary>
        string[] keysName = new string[] { "nu_cnpj", "nu_percRPPS", "dt_anoMes", "sq_regime" };
        /// <summary>
        /// Optional shared data access; when it is null, each method builds its own clsAcessoDados.
        /// Inserir, the list methods and ExcluirFaixas still call FecharConexao on it in their
        /// finally blocks, even when it was supplied from outside.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        // campos que compõe a chave primária da tabela Rpps
        private string nuCnpj = null;
        /// <summary>
        /// This field is part of the key even though it is a double, so every key parameter set
        /// sends it as SqlDbType.Float.
        /// </summary>
        private double nuPercrpps;
        /// <summary>
        /// Kept as a trimmed string and sent as VarChar, so its format is whatever the caller
        /// supplies; no date parsing happens here.
        /// </summary>
        private string dtAnomes = null;
        /// <summary>
        /// The nullable fields from here on are optional columns and are handed to
        /// _ixvivexAddParametro unchanged, null included.
        /// </summary>
        private double? vlFaixainicial;
        private double? vlFaixafinal;
        private double? vlBase;
        private double? nuPerccontribuicao;
        /// <summary>
        /// Non-nullable, so a value that was never set is 0. Inserir(List) and Atualizar(List)
        /// treat 0 on a row as "use this instance's current sqRegime".
        /// </summary>
        private int sqRegime;
        // campos auxiliares para referencias ou logs
        private string dsRegime = null;

        private int? sqEvento;

        private double? nuPercsuplementar;

        private double? nuPercadministrativa;

        private double? vlIsento;

        /// <summary>
        /// Never sent to the database. Atualizar(List) reads it on each row to leave that row out
        /// of the reinsert that follows the delete.
        /// </summary>
        private bool excluido;
        #endregion

        #region Properties

        /// <summary>
        /// Acesso a Dados
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // An empty or null value becomes null and anything else is trimmed. For example, "
            // 123 " is stored as "123". A whitespace-only "   " is stored as "" rather than null,
            // because the empty check runs before the trim.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public double NuPercrpps
        {
            get { return nuPercrpps; }
            set { nuPercrpps = value; }
        }

        [PrimaryKey]
        public string DtAnomes
        {
            get { return dtAnomes; }
            // Same empty-to-null and trim rule as NuCnpj.
            set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }


        public double? VlFaixainicial
        {
            get { return vlFaixainicial; }
            set { vlFaixainicial = value; }
        }

        public double? VlFaixafinal
        {
            get { return vlFaixafinal; }
            set { vlFaixafinal = value; }
        }

        public double? VlBase
        {
            get { return vlBase; }
            set { vlBase = value; }
        }

        public double? NuPerccontribuicao
        {
            get { return nuPerccontribuicao; }
            set { nuPerccontribuicao = value; }
        }


        [PrimaryKey]
        public int SqRegime
        {
            get { return sqRegime; }
            set { sqRegime = value; }
        }

        public string DsRegime
        {
            get { return dsRegime; }
            // Same empty-to-null and trim rule as the key strings.
            set { dsRegime = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public int? SqEvento
        {
            get { return sqEvento; }
            set { sqEvento = value; }
        }

        public double? NuPercsuplementar
        {
            get { return nuPercsuplementar; }
            set { nuPercsuplementar = value; }
        }


        public double? NuPercadministrativa
        {
            get { return nuPercadministrativa; }
            set { nuPercadministrativa = value; }
        }

        public double? VlIsento
        {
            get { return vlIsento; }
            set { vlIsento = value; }
        }

        public bool Excluido
        {
            get { return excluido; }
            set { excluido = value; }
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Evento que é disparado antes do registro ser inserido
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Tipo delegate para o evento AntesDeInserir
        /// </summary>
        /// <param name="D">Acesso a dados</param>
        /// <param name="r">Atual Rpps</param>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Rpps r);


        /// <summary>
        /// Evento que é disparado depois que o registro é inserido
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Tipo delegate para o evento DepoisDeInserir
        /// </summary>
        /// <param name="D">Acesso a dados</param>
        /// <param name="r">Atual Registro</param>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Rpps r);

        #endregion

        #region Private Methods

        /// <summary>
        /// Gravar Log
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            // Log is built from this instance at the moment of the call. In the batch methods it
            // therefore receives whatever field values the loop has just copied in or read back
            // from an output parameter.
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Public Methods

        #region Métodos Padrões

        /// <summary>
        /// Inserir
        /// </summary>
        public void Inserir()
        {
            // The order of steps matters. The transaction starts before AntesDeInserir, so
            // handlers run on the same LcAcessoDados inside the transaction. DepoisDeInserir runs
            // after pi_Rpps but before FinalizarTransacao.
            clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                LcAcessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(LcAcessoDados, this);

                // Clearing first removes any parameters an AntesDeInserir handler or an earlier
                // call left on a shared instance, so pi_Rpps receives exactly the thirteen below.
                LcAcessoDados.Parametros.Clear();
                LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, nuCnpj);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_percrpps", SqlDbType.Float, nuPercrpps);
                LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, dtAnomes);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_faixainicial", SqlDbType.Float, vlFaixainicial);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_faixafinal", SqlDbType.Float, vlFaixafinal);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_base", SqlDbType.Float, vlBase);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_perccontribuicao", SqlDbType.Float, nuPerccontribuicao);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Int, sqRegime);
                LcAcessoDados._ixvivexAddParametro("@" + "ds_regime", SqlDbType.VarChar, dsRegime);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_evento", SqlDbType.Int, sqEvento);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_percsuplementar", SqlDbType.Float, nuPercsuplementar);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_percadministrativa", SqlDbType.Float, nuPercadministrativa);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_isento", SqlDbType.Float, vlIsento);
                LcAcessoDados._ixvivexExecProcedure("dbo." + "pi_Rpps");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(LcAcessoDados, this);

                LcAcessoDados.FinalizarTransacao();
                // Logging runs after FinalizarTransacao, so an exception thrown while logging
                // reaches the catch after the transaction step has already run.
                GravarLogEvento(Evento.Inserido);
            }
            catch (Exception exc)
            {
                // Only the message survives; the original exception type, inner exception and
                // stack trace are dropped. Every catch below uses the same rewrap.
                throw new Exception(exc.Message);
            }
            finally
            {
                // Runs on success and on failure alike, including for an instance passed in
                // through AcessoDados.
                LcAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Inserir LIST
        /// </summary>
        public void Inserir(List<Rpps> ListRpps, Hashtable keysExclusao)
        {
            // Replaces a set of rows in one transaction: it runs pe_Rpps with the keysExclusao
            // entries once, then pi_Rpps once per list item. A null keysExclusao throws before any
            // procedure runs, and an empty one skips the delete.
            clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                LcAcessoDados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    // Each Hashtable key becomes a parameter name with '@' prepended, and its
                    // value is sent as text; for example {"nu_cnpj": "123"} becomes @nu_cnpj =
                    // "123". A null value throws at ToString. No Clear precedes this, so these
                    // parameters are added to whatever the instance already holds.
                    foreach (object key in keysExclusao.Keys)
                        LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    LcAcessoDados._ixvivexExecProcedure("dbo." + "pe_Rpps");
                }

                for (int i = 0; i < ListRpps.Count; i++)
                {
                    // Clearing per row makes each pi_Rpps call see only that row's parameters, not
                    // the delete keys or the previous row's values.
                    LcAcessoDados.Parametros.Clear();
                    // Copying into this instance means the log call below sees the row just
                    // inserted. After the loop, the instance keeps the last row's values.
                    this.nuCnpj = ListRpps[i].NuCnpj;
                    this.nuPercrpps = ListRpps[i].NuPercrpps;
                    this.dtAnomes = ListRpps[i].DtAnomes;
                    this.vlFaixainicial = ListRpps[i].VlFaixainicial;
                    this.vlFaixafinal = ListRpps[i].VlFaixafinal;
                    this.vlBase = ListRpps[i].VlBase;
                    this.nuPerccontribuicao = ListRpps[i].NuPerccontribuicao;
                    this.sqRegime = ListRpps[i].SqRegime;
                    this.dsRegime = ListRpps[i].DsRegime;
                    this.sqEvento = ListRpps[i].SqEvento;
                    this.nuPercsuplementar = ListRpps[i].NuPercsuplementar;
                    this.nuPercadministrativa = ListRpps[i].NuPercadministrativa;
                    this.vlIsento = ListRpps[i].VlIsento;
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_percrpps", SqlDbType.Float, nuPercrpps);
                    LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, dtAnomes);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_faixainicial", SqlDbType.Float, vlFaixainicial);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_faixafinal", SqlDbType.Float, vlFaixafinal);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_base", SqlDbType.Float, vlBase);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_perccontribuicao", SqlDbType.Float, nuPerccontribuicao);
                    LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Int, sqRegime);
                    LcAcessoDados._ixvivexAddParametro("@" + "ds_regime", SqlDbType.VarChar, dsRegime);
                    LcAcessoDados._ixvivexAddParametro("@" + "sq_evento", SqlDbType.Int, sqEvento);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_percsuplementar", SqlDbType.Float, nuPercsuplementar);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_percadministrativa", SqlDbType.Float, nuPercadministrativa);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_isento", SqlDbType.Float, vlIsento);
                    LcAcessoDados._ixvivexExecProcedure("dbo." + "pi_Rpps");

                    // Writes one log entry per row, before FinalizarTransacao, unlike the
                    // single-row Inserir, which logs once afterwards.
                    GravarLogEvento(Evento.Inserido);
                }
                LcAcessoDados.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                LcAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Atualizar
        /// </summary>
        public void Atualizar()
        {
            // Sends all thirteen fields to pa_Rpps. Unlike Inserir, this method makes no
            // transaction, Parametros.Clear or FecharConexao call.
            try
            {
                clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, nuCnpj);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_percrpps", SqlDbType.Float, nuPercrpps);
                LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, dtAnomes);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_faixainicial", SqlDbType.Float, vlFaixainicial);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_faixafinal", SqlDbType.Float, vlFaixafinal);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_base", SqlDbType.Float, vlBase);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_perccontribuicao", SqlDbType.Float, nuPerccontribuicao);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Int, sqRegime);
                LcAcessoDados._ixvivexAddParametro("@" + "ds_regime", SqlDbType.VarChar, dsRegime);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_evento", SqlDbType.Int, sqEvento);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_percsuplementar", SqlDbType.Float, nuPercsuplementar);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_percadministrativa", SqlDbType.Float, nuPercadministrativa);
                LcAcessoDados._ixvivexAddParametro("@" + "vl_isento", SqlDbType.Float, vlIsento);
                LcAcessoDados._ixvivexExecProcedure("dbo." + "pa_Rpps");
                GravarLogEvento(Evento.Atualizado);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Excluir
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the four key fields are sent to pe_Rpps. As in Atualizar, nothing here
                // opens a transaction or closes the connection.
                clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, nuCnpj);
                LcAcessoDados._ixvivexAddParametro("@" + "nu_percrpps", SqlDbType.Float, nuPercrpps);
                LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, dtAnomes);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Int, sqRegime);
                LcAcessoDados._ixvivexExecProcedure("dbo." + "pe_Rpps");
                GravarLogEvento(Evento.Excluído);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Excluir LIST
        /// </summary>
        public void Excluir(List<Rpps> ListRpps)
        {
            // Deletes each listed row inside one transaction. An exception on any row skips
            // FinalizarTransacao for the whole batch and goes straight to the catch and the
            // finally.
            clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                LcAcessoDados.IniciarTransacao();

                for (int i = 0; i < ListRpps.Count; i++)
                {
                    LcAcessoDados.Parametros.Clear();

                    // Only the four key fields are copied. The other fields of this instance keep
                    // whatever they held before, and Log sees those values alongside each row's
                    // key.
                    this.nuCnpj = ListRpps[i].NuCnpj;
                    this.nuPercrpps = ListRpps[i].NuPercrpps;
                    this.dtAnomes = ListRpps[i].DtAnomes;
                    this.sqRegime = ListRpps[i].SqRegime;

                    LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_percrpps", SqlDbType.Float, nuPercrpps);
                    LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, dtAnomes);
                    LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Int, sqRegime);

                    LcAcessoDados._ixvivexExecProcedure("dbo." + "pe_Rpps");

                    // Writes one Excluído entry per deleted row.
                    GravarLogEvento(Evento.Excluído);
                }
                LcAcessoDados.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                LcAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Existe
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Returns false without touching the database when keys is empty. A null keys throws a
            // NullReferenceException, and because there is no try here, it reaches the caller
            // unwrapped.
            bool ret = false;

            if (keys.Count > 0)
            {
                // Being static, it always builds its own clsAcessoDados, and the parameters are
                // added as strings without an SqlDbType.
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                // Passa a lista de parametros
                foreach (object key in keys.Keys)
                    LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // ReturnValue is read back after execution. The result is true only when the
                // value's text is exactly "1", so 0, any other number, or a DBNull (whose text is
                // empty) gives false.
                LcAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                LcAcessoDados._ixvivexExecProcedure("dbo." + "pc_" + "Rpps" + "_Existe");

                ret = (LcAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return ret;
        }

        /// <summary>
        /// Consultar - Retorna DataTable e o .Net trata o recurso.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                // Runs pc_Rpps with @busca alone; the overload below adds extra filters to the
                // same procedure.
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return LcAcessoDados._ixvivexGetDataTable("dbo." + "pc_" + "Rpps");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary> 
        /// Consultar - Retorna DataTable e o .Net trata o recurso.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // A null value in keys throws at ToString and is rewrapped by the catch. With an
                // empty Hashtable, this call matches Consultar(busca).
                foreach (object key in keys.Keys)
                    LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return LcAcessoDados._ixvivexGetDataTable("dbo." + "pc_" + "Rpps");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Consultar - Retorna DataReader. Procedimento destrutivo para o objeto. Limpeza obrigatoria.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                // No FecharConexao call follows, so closing the connection is left to whoever
                // consumes the returned reader.
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return LcAcessoDados._ixvivexGetDataReader("dbo." + "pc_" + "Rpps");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Consultar - Retorna DataReader. Procedimento destrutivo para o objeto. Limpeza obrigatoria.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                // Same as ConsultarReader(busca), plus one string parameter per Hashtable entry.
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return LcAcessoDados._ixvivexGetDataReader("dbo." + "pc_" + "Rpps");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Consultar - Retorna DataTable - Esse método busque com uma determinada chave composta
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                // Uses pd_ConsRpps instead of pc_Rpps, with the same @busca and key parameters as
                // Consultar(busca, keys).
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return LcAcessoDados._ixvivexGetDataTable("dbo." + "pd_ConsRpps");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

        }

        /// <summary>
        /// Consultar - Retorna DataTable - Esse método busque com uma determinada chave composta
        /// </summary>
        public static DataTable ConsultarCompleto(Hashtable filters)
        {
            try
            {
                // Sends no @busca here. Each filter entry becomes a string parameter for
                // pd_ConsRppsCompleto, and an empty Hashtable runs the procedure with no
                // parameters.
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                foreach (object key in filters.Keys)
                    LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), filters[key].ToString());

                return LcAcessoDados._ixvivexGetDataTable("dbo." + "pd_ConsRppsCompleto");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

        }

        #endregion

        #region Métodos Tabela Auxiliar

        /// <summary>
        /// Inserir
        /// </summary>
        public void Inserir(List<Rpps> listRpps)
        {
            // Inserts a group of rows through pd_InserirRpps in one transaction, reading each
            // row's private fields directly. AntesDeInserir and DepoisDeInserir fire once for the
            // whole batch, both with this instance rather than with each row.
            clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                LcAcessoDados.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(LcAcessoDados, this);

                for (int i = 0; i < listRpps.Count; i++)
                {
                    LcAcessoDados.Parametros.Clear();
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, listRpps[i].nuCnpj);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_percrpps", SqlDbType.Float, listRpps[i].nuPercrpps);
                    LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, listRpps[i].dtAnomes);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_faixainicial", SqlDbType.Float, listRpps[i].vlFaixainicial);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_faixafinal", SqlDbType.Float, listRpps[i].vlFaixafinal);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_base", SqlDbType.Float, listRpps[i].vlBase);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_perccontribuicao", SqlDbType.Float, listRpps[i].nuPerccontribuicao);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_percsuplementar", SqlDbType.Float, listRpps[i].nuPercsuplementar);
                    LcAcessoDados._ixvivexAddParametro("@" + "nu_percadministrativa", SqlDbType.Float, listRpps[i].nuPercadministrativa);
                    // sq_regime is InputOutput, and a row holding 0 borrows this.sqRegime, which
                    // is refreshed from the output after every call. Example: this.sqRegime starts
                    // at 0 and the rows hold 0, 0 and 5. The first row sends 0; if the procedure
                    // returns 12, the second row sends 12 and the third sends 5.
                    LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Int, listRpps[i].sqRegime == 0 ? this.sqRegime : listRpps[i].sqRegime, ParameterDirection.InputOutput);
                    // A size of 4 matches the four bytes of an int, so the output value can be
                    // read back.
                    LcAcessoDados.Parametros["@" + "sq_regime"].Size = 4;
                    LcAcessoDados._ixvivexAddParametro("@" + "ds_regime", SqlDbType.VarChar, listRpps[i].dsRegime);
                    LcAcessoDados._ixvivexAddParametro("@" + "sq_evento", SqlDbType.Int, listRpps[i].sqEvento);
                    LcAcessoDados._ixvivexAddParametro("@" + "vl_isento", SqlDbType.Float, listRpps[i].vlIsento);
                    LcAcessoDados._ixvivexExecProcedure("dbo." + "pd_InserirRpps");
                    // After the loop, this.sqRegime holds the last row's output, and
                    // DepoisDeInserir sees that value. If the output comes back as DBNull, its
                    // empty text makes Convert.ToInt32 throw, and the catch rewraps the error.
                    this.sqRegime = Convert.ToInt32(LcAcessoDados.Parametros["@" + "sq_regime"].Value.ToString());
                }
                if (DepoisDeInserir != null)
                    DepoisDeInserir(LcAcessoDados, this);

                LcAcessoDados.FinalizarTransacao();
                // Writes a single Inserido entry for the whole batch, after FinalizarTransacao.
                GravarLogEvento(Evento.Inserido);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                LcAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Consultar - Retorna DataTable - Esse método busque com uma determinada chave composta
        /// </summary>
        public DataTable ObterFaixas()
        {
            try
            {
                // Always builds a new clsAcessoDados, even when AcessoDados is set. NuPercrpps is
                // not sent, so the lookup uses only three of the four key fields, passed through
                // the overload without an SqlDbType.
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", NuCnpj);
                LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", DtAnomes);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqRegime);
                return LcAcessoDados._ixvivexGetDataTable("dbo." + "pd_ConsRppsFaixas");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

        }
        #endregion

        #region Métodos Auxiliares

        public void Atualizar(List<Rpps> listRpps)
        {
            // Calls pd_RH_ExcluirRpps with the first row's cnpj, month and regime, then reinserts
            // each row not flagged Excluido, all in one transaction.
            clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                LcAcessoDados.IniciarTransacao();
                // An empty list throws an ArgumentOutOfRangeException here, which the catch
                // rewraps. Only the first row's values reach the delete, so rows carrying other
                // keys are not covered by it.
                nuCnpj = listRpps[0].nuCnpj;
                dtAnomes = listRpps[0].dtAnomes;
                sqRegime = listRpps[0].sqRegime;

                LcAcessoDados.Parametros.Clear();
                LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, nuCnpj);
                LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, dtAnomes);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Float, sqRegime);
                LcAcessoDados._ixvivexExecProcedure("dbo." + "pd_RH_ExcluirRpps");
                GravarLogEvento(Evento.Excluído);

                for (int i = 0; i < listRpps.Count; i++)
                {
                    // Example: rows A, B and C, with B.Excluido set to true. The delete runs once,
                    // then A and C go to pd_InserirRpps and B is left out.
                    if (!listRpps[i].excluido)
                    {
                        LcAcessoDados.Parametros.Clear();
                        LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, listRpps[i].nuCnpj);
                        LcAcessoDados._ixvivexAddParametro("@" + "nu_percrpps", SqlDbType.Float, listRpps[i].nuPercrpps);
                        LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, listRpps[i].dtAnomes);
                        LcAcessoDados._ixvivexAddParametro("@" + "vl_faixainicial", SqlDbType.Float, listRpps[i].vlFaixainicial);
                        LcAcessoDados._ixvivexAddParametro("@" + "vl_faixafinal", SqlDbType.Float, listRpps[i].vlFaixafinal);
                        LcAcessoDados._ixvivexAddParametro("@" + "vl_base", SqlDbType.Float, listRpps[i].vlBase);
                        LcAcessoDados._ixvivexAddParametro("@" + "nu_perccontribuicao", SqlDbType.Float, listRpps[i].nuPerccontribuicao);
                        LcAcessoDados._ixvivexAddParametro("@" + "nu_percsuplementar", SqlDbType.Float, listRpps[i].nuPercsuplementar);
                        LcAcessoDados._ixvivexAddParametro("@" + "nu_percadministrativa", SqlDbType.Float, listRpps[i].nuPercadministrativa);
                        // Same 0-means-current-regime rule as Inserir(List). Here this.sqRegime
                        // starts from the first row's value, which was copied in before the
                        // delete.
                        LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Int, listRpps[i].sqRegime == 0 ? this.sqRegime : listRpps[i].sqRegime, ParameterDirection.InputOutput);
                        LcAcessoDados.Parametros["@" + "sq_regime"].Size = 4;
                        LcAcessoDados._ixvivexAddParametro("@" + "ds_regime", SqlDbType.VarChar, listRpps[i].dsRegime);
                        LcAcessoDados._ixvivexAddParametro("@" + "sq_evento", SqlDbType.Int, listRpps[i].sqEvento);
                        LcAcessoDados._ixvivexAddParametro("@" + "vl_isento", SqlDbType.Float, listRpps[i].vlIsento);
                        LcAcessoDados._ixvivexExecProcedure("dbo." + "pd_InserirRpps");

                        this.sqRegime = Convert.ToInt32(LcAcessoDados.Parametros["@" + "sq_regime"].Value.ToString());
                    }
                }

                LcAcessoDados.FinalizarTransacao();
                // The method writes two log entries: Excluído after the delete and Atualizado
                // after the reinserts, both through this instance.
                GravarLogEvento(Evento.Atualizado);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                LcAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Excluir Faixas
        /// </summary>
        public void ExcluirFaixas()
        {
            // Runs the same delete as the first step of Atualizar(List), but from this instance's
            // fields and without a transaction; the finally still closes the connection.
            clsAcessoDados LcAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {
                LcAcessoDados.Parametros.Clear();
                LcAcessoDados._ixvivexAddParametro("@" + "nu_cnpj", SqlDbType.VarChar, nuCnpj);
                LcAcessoDados._ixvivexAddParametro("@" + "dt_anomes", SqlDbType.VarChar, dtAnomes);
                LcAcessoDados._ixvivexAddParametro("@" + "sq_regime", SqlDbType.Float, sqRegime);
                LcAcessoDados._ixvivexExecProcedure("dbo." + "pd_RH_ExcluirRpps");
                GravarLogEvento(Evento.Excluído);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                LcAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Existe Vinculo Regime
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool ExisteVinculoRegime(Hashtable keys)
        {
            // Follows the same pattern as Existe, but calls pd_RH_ObterDadosFuncionario. An empty
            // keys returns false with no database call, and the result is true only when
            // ReturnValue's text is exactly "1".
            bool ret = false;

            if (keys.Count > 0)
            {
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                // Passa a lista de parametros
                foreach (object key in keys.Keys)
                    LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                LcAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                LcAcessoDados._ixvivexExecProcedure("dbo." + "pd_RH_ObterDadosFuncionario");

                ret = (LcAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return ret;
        }

        /// <summary>
        /// Consultar Rpps
        /// </summary>
        public static DataTable ListRpps(string busca, Hashtable keys)
        {
            try
            {
                // Runs pd_RH_ListRpps with @busca plus one string parameter per keys entry. A null
                // keys or a null entry value throws inside the loop and is rewrapped by the catch.
                clsAcessoDados LcAcessoDados = new clsAcessoDados();
                LcAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    LcAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return LcAcessoDados._ixvivexGetDataTable("dbo." + "pd_RH_ListRpps");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        #endregion

        #endregion
    }
}
