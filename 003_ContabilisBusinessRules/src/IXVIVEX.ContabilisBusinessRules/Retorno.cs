/*
 * Stores and reads bank return records through stored procedures called via clsAcessoDados, and
 * also offers static existence checks and searches. The instance fields hold one record; string
 * setters trim text and turn null or empty into null. Single inserts open a transaction, raise
 * AntesDeInserir, send the fields as parameters, read the generated sq_retorno back into the
 * instance, raise DepoisDeInserir, commit and then log. Batch methods copy each list item into
 * this instance's own fields before each call, so afterwards the instance holds the last item's
 * values. Static methods turn each Hashtable key into an "@"-prefixed parameter name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Retorno
    {
        /// <summary>
        /// Raised inside the open transaction with the same access object, so a handler can run its
        /// own commands on D; the parameters are cleared right after it returns, so any parameters
        /// it leaves behind do not reach pi_Retorno.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Retorno r);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised after sq_retorno has been read back and before the commit, so a handler sees the
        /// new key and its work commits or fails together with the insert.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Retorno r);
        public event DepoisDeInserirEventHandler DepoisDeInserir;


        /// <summary>
        /// Column names of the composite key, matching the two properties marked [PrimaryKey]
        /// (NuCnpj and SqRetorno).
        /// </summary>
        private string[] keysName = { "nu_cnpj", "sq_retorno" };


        /// <summary>
        /// When set, every instance method runs on this object, and so on its connection and
        /// transaction, instead of creating its own; the insert and batch methods still call
        /// FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        /// <summary>
        /// Sent as input only by Atualizar and Excluir; the insert methods overwrite it with the
        /// output value that the procedure returns.
        /// </summary>
        private int sqRetorno;
        private string cdBanco = null;
        private string nuAgencia = null;
        private string nuConta = null;
        private string nuArquivo = null;
        private DateTime? dtLeitura;
        private DateTime? dtCredito;
        private DateTime? dtPagamento;
        private string nuCodigobarra = null;
        private double? vlRecebido;
        private double? vlTarifa;
        private int? nuRegistro;
        private string nuAutenticacao = null;
        private string nmArquivo = null;

        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                // Null or "" are stored as null; other text is trimmed, so " 123 " becomes "123",
                // while "   " becomes "" rather than null because it is not empty before trimming.
                // The other string setters follow the same rule.
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        [PrimaryKey]
        public int SqRetorno
        {
            get
            {
                return sqRetorno;
            }
            set
            {
                sqRetorno = value;
            }
        }
        public string CdBanco
        {
            get
            {
                return cdBanco;
            }
            set
            {
                cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuAgencia
        {
            get
            {
                return nuAgencia;
            }
            set
            {
                nuAgencia = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuConta
        {
            get
            {
                return nuConta;
            }
            set
            {
                nuConta = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NuArquivo
        {
            get
            {
                return nuArquivo;
            }
            set
            {
                nuArquivo = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public DateTime? DtLeitura
        {
            get
            {
                return dtLeitura;
            }
            set
            {
                dtLeitura = value;
            }
        }
        public DateTime? DtCredito
        {
            get
            {
                return dtCredito;
            }
            set
            {
                dtCredito = value;
            }
        }
        public DateTime? DtPagamento
        {
            get
            {
                return dtPagamento;
            }
            set
            {
                dtPagamento = value;
            }
        }
        public string NuCodigobarra
        {
            get
            {
                return nuCodigobarra;
            }
            set
            {
                nuCodigobarra = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public double? VlRecebido
        {
            get
            {
                return vlRecebido;
            }
            set
            {
                vlRecebido = value;
            }
        }
        public double? VlTarifa
        {
            get
            {
                return vlTarifa;
            }
            set
            {
                vlTarifa = value;
            }
        }
        public int? NuRegistro
        {
            get
            {
                return nuRegistro;
            }
            set
            {
                nuRegistro = value;
            }
        }
        public string NuAutenticacao
        {
            get
            {
                return nuAutenticacao;
            }
            set
            {
                nuAutenticacao = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        public string NmArquivo
        {
            get
            {
                return nmArquivo;
            }
            set
            {
                nmArquivo = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        /// <summary>
        /// Log receives this instance, so it sees the field values at call time; in the batch
        /// methods those are the values of the list item being processed.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // With no supplied access object, a new one is opened on Conexao.gp, whereas Atualizar
            // and Excluir() use the parameterless constructor.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.gp);
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                // Clearing here drops anything the AntesDeInserir handler added, so the procedure
                // receives exactly the list below.
                D.Parametros.Clear();
                // Declared as output and read back after the call; Size 4 is the byte width of an
                // int.
                D._ixvivexAddParametro("@sq_retorno", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_retorno"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@nu_agencia", SqlDbType.VarChar, nuAgencia);
                D._ixvivexAddParametro("@nu_conta", SqlDbType.VarChar, nuConta);
                D._ixvivexAddParametro("@nu_arquivo", SqlDbType.VarChar, nuArquivo);
                D._ixvivexAddParametro("@dt_leitura", SqlDbType.DateTime, dtLeitura);
                D._ixvivexAddParametro("@dt_credito", SqlDbType.DateTime, dtCredito);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dtPagamento);
                D._ixvivexAddParametro("@nu_codigobarra", SqlDbType.VarChar, nuCodigobarra);
                D._ixvivexAddParametro("@vl_recebido", SqlDbType.Float, vlRecebido);
                D._ixvivexAddParametro("@vl_tarifa", SqlDbType.Float, vlTarifa);
                D._ixvivexAddParametro("@nu_registro", SqlDbType.Int, nuRegistro);
                D._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                D._ixvivexAddParametro("@nm_arquivo", SqlDbType.VarChar, nmArquivo);


                D._ixvivexExecProcedure("dbo.pi_Retorno");
                // The value goes through ToString before conversion, so a null output from the
                // procedure would give "" and make Convert.ToInt32 throw; the catch below then
                // rethrows it.
                sqRetorno = Convert.ToInt32(D.Parametros["@sq_retorno"].Value.ToString());
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                // The log entry is written only after FinalizarTransacao, so an exception from
                // logging surfaces after the insert has already been committed.
                this.GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex)
            {
                // Only the message survives: callers get a plain Exception with a new stack trace
                // and no inner exception, so they cannot filter on the original type such as
                // SqlException.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, including when the access object was supplied
                // through AcessoDados.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces records in one transaction: pe_Retorno first runs once with the exclusion keys,
        /// then each list item is inserted. AntesDeInserir and DepoisDeInserir are not raised on
        /// this path.
        /// </summary>
        public void Inserir(List<Retorno> ListRetorno, Hashtable keysExclusao)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.gp);
            try
            {
                D.IniciarTransacao();
                // An empty table skips the deletion. For example {"nu_cnpj": "123"} becomes the
                // parameter @nu_cnpj with the string value "123", added without an explicit
                // SqlDbType.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Retorno");
                }
                // The list items themselves are not changed: their SqRetorno keeps its old value,
                // and only this instance's sqRetorno holds the key generated for the last item. An
                // empty list still runs the deletion and commits.
                for (int x = 0; x < ListRetorno.Count; x++)
                {
                    // Clears the exclusion keys on the first pass and the previous item's
                    // parameters on later passes.
                    D.Parametros.Clear();


                    // Assigns the fields directly, so no trimming is applied here; values arrive
                    // already trimmed through the items' own setters.
                    nuCnpj = ListRetorno[x].NuCnpj;
                    cdBanco = ListRetorno[x].CdBanco;
                    nuAgencia = ListRetorno[x].NuAgencia;
                    nuConta = ListRetorno[x].NuConta;
                    nuArquivo = ListRetorno[x].NuArquivo;
                    dtLeitura = ListRetorno[x].DtLeitura;
                    dtCredito = ListRetorno[x].DtCredito;
                    dtPagamento = ListRetorno[x].DtPagamento;
                    nuCodigobarra = ListRetorno[x].NuCodigobarra;
                    vlRecebido = ListRetorno[x].VlRecebido;
                    vlTarifa = ListRetorno[x].VlTarifa;
                    nuRegistro = ListRetorno[x].NuRegistro;
                    nuAutenticacao = ListRetorno[x].NuAutenticacao;
                    nmArquivo = ListRetorno[x].NmArquivo;

                    D._ixvivexAddParametro("@sq_retorno", SqlDbType.Int, ParameterDirection.Output);
                    D.Parametros["@sq_retorno"].Size = 4;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                    D._ixvivexAddParametro("@nu_agencia", SqlDbType.VarChar, nuAgencia);
                    D._ixvivexAddParametro("@nu_conta", SqlDbType.VarChar, nuConta);
                    D._ixvivexAddParametro("@nu_arquivo", SqlDbType.VarChar, nuArquivo);
                    D._ixvivexAddParametro("@dt_leitura", SqlDbType.DateTime, dtLeitura);
                    D._ixvivexAddParametro("@dt_credito", SqlDbType.DateTime, dtCredito);
                    D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dtPagamento);
                    D._ixvivexAddParametro("@nu_codigobarra", SqlDbType.VarChar, nuCodigobarra);
                    D._ixvivexAddParametro("@vl_recebido", SqlDbType.Float, vlRecebido);
                    D._ixvivexAddParametro("@vl_tarifa", SqlDbType.Float, vlTarifa);
                    D._ixvivexAddParametro("@nu_registro", SqlDbType.Int, nuRegistro);
                    D._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                    D._ixvivexAddParametro("@nm_arquivo", SqlDbType.VarChar, nmArquivo);


                    D._ixvivexExecProcedure("dbo.pi_Retorno");
                    sqRetorno = Convert.ToInt32(D.Parametros["@sq_retorno"].Value.ToString());
                    // One log entry per item, each written before FinalizarTransacao, so entries
                    // for earlier items are already requested when a later item fails.
                    this.GravarLogEvento(Evento.Insert);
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
        /// Updates the row identified by nu_cnpj and sq_retorno through pa_Retorno in a single call
        /// with no transaction and no events; both key fields must already be set on the instance.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // The parameterless constructor is used here instead of Conexao.gp.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_retorno", SqlDbType.Int, sqRetorno);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@nu_agencia", SqlDbType.VarChar, nuAgencia);
                D._ixvivexAddParametro("@nu_conta", SqlDbType.VarChar, nuConta);
                D._ixvivexAddParametro("@nu_arquivo", SqlDbType.VarChar, nuArquivo);
                D._ixvivexAddParametro("@dt_leitura", SqlDbType.DateTime, dtLeitura);
                D._ixvivexAddParametro("@dt_credito", SqlDbType.DateTime, dtCredito);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dtPagamento);
                D._ixvivexAddParametro("@nu_codigobarra", SqlDbType.VarChar, nuCodigobarra);
                D._ixvivexAddParametro("@vl_recebido", SqlDbType.Float, vlRecebido);
                D._ixvivexAddParametro("@vl_tarifa", SqlDbType.Float, vlTarifa);
                D._ixvivexAddParametro("@nu_registro", SqlDbType.Int, nuRegistro);
                D._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                D._ixvivexAddParametro("@nm_arquivo", SqlDbType.VarChar, nmArquivo);

                D._ixvivexExecProcedure("dbo.pa_Retorno");
                this.GravarLogEvento(Evento.Update);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one row by the composite key, so NuCnpj and SqRetorno must identify an existing
        /// record before the call.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@sq_retorno", SqlDbType.Int, sqRetorno);
                D._ixvivexExecProcedure("dbo.pe_Retorno");
                this.GravarLogEvento(Evento.Delete);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Deletes every listed record in one transaction, so a failure on any item is raised
        /// before FinalizarTransacao runs. Only the key fields are read from each item, and the
        /// instance ends holding the last item's key.
        /// </summary>
        public void Excluir(List<Retorno> ListRetorno)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.gp);
            try
            {
                D.IniciarTransacao();
                for (int x = 0; x < ListRetorno.Count; x++)
                {
                    D.Parametros.Clear();
                    nuCnpj = ListRetorno[x].NuCnpj;
                    sqRetorno = ListRetorno[x].SqRetorno;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@sq_retorno", SqlDbType.Int, sqRetorno);
                    D._ixvivexExecProcedure("dbo.pe_Retorno");
                    this.GravarLogEvento(Evento.Delete);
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


        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Parameters are matched by name, so the unordered enumeration of Hashtable
                    // keys does not matter; a null value would make ToString throw.
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Retorno_Existe");
                // Any other return value, such as 0, gives false.
                existe = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return existe;
        }


        /// <summary>
        /// Sends the free search text to pc_Retorno and returns the whole result loaded into a
        /// DataTable.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Retorno");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same procedure as the overload above, with each key added as an extra filter parameter;
        /// an empty table makes it behave like the single-argument version.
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
                return D._ixvivexGetDataTable("dbo.pc_Retorno");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader instead of a loaded table, so the caller reads rows while
        /// the connection stays open and must close the reader when finished.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Retorno");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reader form of the keyed search; the key parameters are built the same way as in
        /// Consultar.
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
                return D._ixvivexGetDataReader("dbo.pc_Retorno");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same sequence as Inserir (transaction, AntesDeInserir, the same parameters, output key,
        /// DepoisDeInserir, commit, log) but runs pd_Tributos_InserirRetorno, so any extra work
        /// that procedure does commits together with the insert.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.gp);
            try
            {
                D.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }
                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_retorno", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_retorno"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco);
                D._ixvivexAddParametro("@nu_agencia", SqlDbType.VarChar, nuAgencia);
                D._ixvivexAddParametro("@nu_conta", SqlDbType.VarChar, nuConta);
                D._ixvivexAddParametro("@nu_arquivo", SqlDbType.VarChar, nuArquivo);
                D._ixvivexAddParametro("@dt_leitura", SqlDbType.DateTime, dtLeitura);
                D._ixvivexAddParametro("@dt_credito", SqlDbType.DateTime, dtCredito);
                D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dtPagamento);
                D._ixvivexAddParametro("@nu_codigobarra", SqlDbType.VarChar, nuCodigobarra);
                D._ixvivexAddParametro("@vl_recebido", SqlDbType.Float, vlRecebido);
                D._ixvivexAddParametro("@vl_tarifa", SqlDbType.Float, vlTarifa);
                D._ixvivexAddParametro("@nu_registro", SqlDbType.Int, nuRegistro);
                D._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                D._ixvivexAddParametro("@nm_arquivo", SqlDbType.VarChar, nmArquivo);

                D._ixvivexExecProcedure("dbo.pd_Tributos_InserirRetorno");
                // The procedure must set @sq_retorno, because the conversion below treats a
                // missing value as a failure that is rethrown.
                sqRetorno = Convert.ToInt32(D.Parametros["@sq_retorno"].Value.ToString());
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.Insert);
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
