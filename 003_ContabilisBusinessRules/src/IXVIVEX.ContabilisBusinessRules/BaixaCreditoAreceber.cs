/*
 * Maps a BaixaCreditoAreceber row, keyed by nu_cnpj, dt_ano and sq_baixacredito and linked to a
 * credit item through dt_anocreditoareceber, sq_creditoareceber and sq_itemcreditoareceber, to
 * stored procedures. The single and batch Inserir, the batch Excluir and ExcluirBaixa open a
 * transaction on the caller's AcessoDados, or on a new clsAcessoDados(Conexao.Nova), and close it
 * in finally. Atualizar, the single Excluir and getBaixasCreditoAreceberParcelaCompleto run
 * without a transaction or FecharConexao. The batch methods copy each list item into this
 * instance's fields before sending them, so the instance is left holding the last item's values.
 * The static members each build their own clsAcessoDados and map a Hashtable of keys to "@key"
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
   public class BaixaCreditoAreceber
    {
       #region Eventos

       /// <summary>
       /// Raised only by the single-row Inserir, after IniciarTransacao and with the same
       /// clsAcessoDados, so any database work done by a handler joins the insert's transaction.
       /// </summary>
       public event AntesDeInserirEventHandler AntesDeInserir;
       /// <summary>
       /// Raised after pi_Baixa_credito_areceber, so handlers see the new SqBaixacredito, and
       /// before FinalizarTransacao, so they can still write in the same transaction. An exception
       /// from a handler skips FinalizarTransacao and the log entry.
       /// </summary>
       public event DepoisDeInserirEventHandler DepoisDeInserir;

       public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BaixaCreditoAreceber b); 
       public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BaixaCreditoAreceber b); 
       #endregion

        #region N-Camadas
        #region AcessoDados
       /// <summary>
       /// Optional shared instance. Methods that open a transaction still call FecharConexao on it
       /// in finally.
       /// </summary>
       private clsAcessoDados acessoDados = null;
       /// <summary>
       /// Instancia de Acesso aos dados (Opcional)
       /// </summary>
       public clsAcessoDados AcessoDados
       {
           get { return acessoDados; }
           set { acessoDados = value; }
       }
       #endregion
       #endregion

        #region Propriedades

       private string nuCnpj = null;
         [PrimaryKey]
       		 public string NuCnpj
		{
			get { return nuCnpj;}
            // String setters turn null or "" into null and trim the rest; whitespace-only input
            // becomes "" because the empty test runs before Trim.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       private string dtAno = null;
         [PrimaryKey]
       		 public string DtAno
		{
			get { return dtAno;}
            set { dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       /// <summary>
       /// Key generated by the database; it stays 0 until an Inserir reads the output parameter
       /// back.
       /// </summary>
       private int sqBaixacredito;
       /// <summary>
       /// Propriedade que representa a chave 'sq_baixacredito' na base de dados!
       /// </summary>
         [PrimaryKey]
		 public int SqBaixacredito
		{
			get {return sqBaixacredito;}
			set {sqBaixacredito = value;}
		}

       private string dtAnocreditoareceber = null;
       		 public string DtAnocreditoareceber
		{
			get { return dtAnocreditoareceber;}
            set { dtAnocreditoareceber = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       /// <summary>
       /// Nullable fields hold no value until set and are passed to the parameter helper as they
       /// are, null included.
       /// </summary>
       private int? sqCreditoareceber;
       /// <summary>
       /// Propriedade que representa a chave 'sq_creditoareceber' na base de dados!
       /// </summary>
		 public int? SqCreditoareceber
		{
			get {return sqCreditoareceber;}
			set {sqCreditoareceber = value;}
		}

       private int? sqItemcreditoareceber;
		 public int? SqItemcreditoareceber
		{
            get { return sqItemcreditoareceber; }
            set { sqItemcreditoareceber = value; }
		}

       private double? vlMulta;
		 public double? VlMulta
		{
            get { return vlMulta; }
            set { vlMulta = value; }
		}

       private double? vlJuros;
		 public double? VlJuros
		{
            get { return vlJuros; }
            set { vlJuros = value; }
		}

       private double? vlDesconto;
		 public double? VlDesconto
		{
            get { return vlDesconto; }
            set { vlDesconto = value; }
		}

       private DateTime? dtRecebimento;
		 public DateTime? DtRecebimento
		{
            get { return dtRecebimento; }
            set { dtRecebimento = value; }
		}

       private string tpDocpagamento = null;
       		 public string TpDocpagamento
		{
            get { return tpDocpagamento; }
            set { tpDocpagamento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       private string dsHistorico = null;
       		 public string DsHistorico
		{
			get { return dsHistorico;}
            set { dsHistorico = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       private double? vlBaixa;
		 public double? VlBaixa
		{
            get { return vlBaixa; }
            set { vlBaixa = value; }
		}

       private string nuDocumento = null;
       		 public string NuDocumento
		{
			get { return nuDocumento;}
            set { nuDocumento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       private string dtAnomes = null;
       		 public string DtAnomes
		{
            get { return dtAnomes; }
            set { dtAnomes = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       private int fl_administracaoDireta;
		 public int Fl_administracaoDireta
		{
            get { return fl_administracaoDireta; }
            set { fl_administracaoDireta = value; }
		}
        #endregion

        #region Constructor e String de Chaves
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_baixaCredito" };
        #endregion

        #region Métodos

        #region Auxiliares

        /// <summary>
        /// Records the event for this instance through Log. The batch methods call it once per
        /// item, before FinalizarTransacao.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            var Log = new Log(this);

            Log.Gravar(evento);
        }

        #endregion

        #region CRUD
        public void Inserir()
        {
            // A new instance is created with Conexao.Nova, whereas Atualizar and the single
            // Excluir use the parameterless constructor.
            clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

            try
            {
                clsAceDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(clsAceDados, this);
                }

                // Cleared after the AntesDeInserir handler has run, so any parameters it left
                // behind are discarded and only the fifteen insert parameters are sent.
                clsAceDados.Parametros.Clear();
                clsAceDados._ixvivexAddParametro("@sq_baixacredito", SqlDbType.Int, ParameterDirection.Output);
                clsAceDados.Parametros["@sq_baixacredito"].Size = 4;
                clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                clsAceDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                clsAceDados._ixvivexAddParametro("@dt_anocreditoareceber", SqlDbType.VarChar, dtAnocreditoareceber);
                clsAceDados._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, sqCreditoareceber);
                clsAceDados._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, sqItemcreditoareceber);
                clsAceDados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
                clsAceDados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, vlJuros);
                clsAceDados._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, vlDesconto);
                clsAceDados._ixvivexAddParametro("@dt_recebimento", SqlDbType.DateTime, dtRecebimento);
                clsAceDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, tpDocpagamento);
                clsAceDados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico);
                clsAceDados._ixvivexAddParametro("@vl_baixa", SqlDbType.Float, vlBaixa);
                clsAceDados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
                clsAceDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                clsAceDados._ixvivexExecProcedure("dbo.pi_Baixa_credito_areceber");
                // Reads the generated key from the output parameter. A DBNull result turns into ""
                // and Convert.ToInt32 throws a FormatException.
                sqBaixacredito = Convert.ToInt32(clsAceDados.Parametros["@sq_baixacredito"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(clsAceDados, this);
                }

                clsAceDados.FinalizarTransacao();

                // Logged after FinalizarTransacao, so an insert that throws writes no log entry.
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                clsAceDados.FecharConexao();
            }
        }
        public void Inserir(List<BaixaCreditoAreceber> ListBaixaCreditoAreceber, Hashtable keysExclusao)
        {
            clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

            try
            {
                clsAceDados.IniciarTransacao();

                // The delete parameters are added on top of whatever the instance already holds;
                // the loop clears them before the first insert.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object k in keysExclusao.Keys)
                    {
                        clsAceDados._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());
                    }

                    clsAceDados._ixvivexExecProcedure("dbo.pe_Baixa_credito_areceber");
                }

                for (int i = 0; i < ListBaixaCreditoAreceber.Count; i++)
                {
                    clsAceDados.Parametros.Clear();
                    // Copies the item into this instance's fields, so the parameters below and the
                    // logged object reflect the current item. SqBaixacredito is not copied because
                    // the procedure produces it.
                    nuCnpj = ListBaixaCreditoAreceber[i].NuCnpj;
                    dtAno = ListBaixaCreditoAreceber[i].DtAno;
                    dtAnocreditoareceber = ListBaixaCreditoAreceber[i].DtAnocreditoareceber;
                    sqCreditoareceber = ListBaixaCreditoAreceber[i].SqCreditoareceber;
                    sqItemcreditoareceber = ListBaixaCreditoAreceber[i].SqItemcreditoareceber;
                    vlMulta = ListBaixaCreditoAreceber[i].VlMulta;
                    vlJuros = ListBaixaCreditoAreceber[i].VlJuros;
                    vlDesconto = ListBaixaCreditoAreceber[i].VlDesconto;
                    dtRecebimento = ListBaixaCreditoAreceber[i].DtRecebimento;
                    tpDocpagamento = ListBaixaCreditoAreceber[i].TpDocpagamento;
                    dsHistorico = ListBaixaCreditoAreceber[i].DsHistorico;
                    vlBaixa = ListBaixaCreditoAreceber[i].VlBaixa;
                    nuDocumento = ListBaixaCreditoAreceber[i].NuDocumento;
                    dtAnomes = ListBaixaCreditoAreceber[i].DtAnomes;
                    clsAceDados._ixvivexAddParametro("@sq_baixacredito", SqlDbType.Int, ParameterDirection.Output);
                    clsAceDados.Parametros["@sq_baixacredito"].Size = 4;
                    clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    clsAceDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    clsAceDados._ixvivexAddParametro("@dt_anocreditoareceber", SqlDbType.VarChar, dtAnocreditoareceber);
                    clsAceDados._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, sqCreditoareceber);
                    clsAceDados._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, sqItemcreditoareceber);
                    clsAceDados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
                    clsAceDados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, vlJuros);
                    clsAceDados._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, vlDesconto);
                    clsAceDados._ixvivexAddParametro("@dt_recebimento", SqlDbType.DateTime, dtRecebimento);
                    clsAceDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, tpDocpagamento);
                    clsAceDados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico);
                    clsAceDados._ixvivexAddParametro("@vl_baixa", SqlDbType.Float, vlBaixa);
                    clsAceDados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
                    clsAceDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                    clsAceDados._ixvivexExecProcedure("dbo.pi_Baixa_credito_areceber");
                    sqBaixacredito = Convert.ToInt32(clsAceDados.Parametros["@sq_baixacredito"].Value.ToString());
                    // The generated key is written back into the list item so the caller can read
                    // it after the call.
                    ListBaixaCreditoAreceber[i].SqBaixacredito = sqBaixacredito;
                    // Logged per item before FinalizarTransacao, so if a later item throws, log
                    // entries already exist for the earlier ones.
                    GravarLogEvento(Evento.Inclusão);
                }

                clsAceDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                clsAceDados.FecharConexao();
            }
        }
        /// <summary>
        /// Updates the row matched by nu_cnpj, dt_ano and sq_baixacredito with all other sent
        /// fields. There is no Parametros.Clear, no transaction and no FecharConexao, so a shared
        /// AcessoDados must arrive with no parameters.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                clsAceDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                clsAceDados._ixvivexAddParametro("@sq_baixacredito", SqlDbType.Int, sqBaixacredito);
                clsAceDados._ixvivexAddParametro("@dt_anocreditoareceber", SqlDbType.VarChar, dtAnocreditoareceber);
                clsAceDados._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, sqCreditoareceber);
                clsAceDados._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, sqItemcreditoareceber);
                clsAceDados._ixvivexAddParametro("@vl_multa", SqlDbType.Float, vlMulta);
                clsAceDados._ixvivexAddParametro("@vl_juros", SqlDbType.Float, vlJuros);
                clsAceDados._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, vlDesconto);
                clsAceDados._ixvivexAddParametro("@dt_recebimento", SqlDbType.DateTime, dtRecebimento);
                clsAceDados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, tpDocpagamento);
                clsAceDados._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico);
                clsAceDados._ixvivexAddParametro("@vl_baixa", SqlDbType.Float, vlBaixa);
                clsAceDados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, nuDocumento);
                clsAceDados._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
                clsAceDados._ixvivexExecProcedure("dbo.pa_Baixa_credito_areceber");

                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes one row by its three keys through the same pe_Baixa_credito_areceber that the
        /// batch Inserir uses for keysExclusao, following the same direct, non-transactional
        /// pattern as Atualizar.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                clsAceDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                clsAceDados._ixvivexAddParametro("@sq_baixacredito", SqlDbType.Int, sqBaixacredito);
                clsAceDados._ixvivexExecProcedure("dbo.pe_Baixa_credito_areceber");

                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each list item by its keys inside one transaction, copying nuCnpj, dtAno and
        /// sqBaixacredito into this instance first. An empty list runs no procedure but still opens
        /// and finalizes the transaction.
        /// </summary>
        public void Excluir(List<BaixaCreditoAreceber> ListBaixaCreditoAreceber)
        {
            clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

            try
            {
                clsAceDados.IniciarTransacao();

                for (int i = 0; i < ListBaixaCreditoAreceber.Count; i++)
                {
                    clsAceDados.Parametros.Clear();
                    nuCnpj = ListBaixaCreditoAreceber[i].NuCnpj;
                    dtAno = ListBaixaCreditoAreceber[i].DtAno;
                    sqBaixacredito = ListBaixaCreditoAreceber[i].SqBaixacredito;
                    clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    clsAceDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    clsAceDados._ixvivexAddParametro("@sq_baixacredito", SqlDbType.Int, sqBaixacredito);
                    clsAceDados._ixvivexExecProcedure("dbo.pe_Baixa_credito_areceber");
                    GravarLogEvento(Evento.Exclusão);
                }

                clsAceDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                clsAceDados.FecharConexao();
            }
        }
        #endregion

        #region Baixa_credito_areceber Existe
        /// <summary>
        /// Returns true only when pc_Baixa_credito_areceber_Existe returns 1 (compared as text).
        /// With no keys it returns false without a database call, and a null key value throws at
        /// ToString.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();

                foreach (Object k in keys.Keys)
                {
                    _ixvivexAcessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                _ixvivexAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                _ixvivexAcessoDados._ixvivexExecProcedure("dbo.pc_Baixa_credito_areceber_Existe");

                existe = _ixvivexAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return existe;
        }
        #endregion

        #region Método Consulta
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pc_Baixa_credito_areceber");

            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Método Consulta por chaves
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object k in keys.Keys)
                {
                    _ixvivexAcessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pc_Baixa_credito_areceber");

            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Método ConsultaReader
        /// <summary>
        /// Returns the SqlDataReader from _ixvivexGetDataReader instead of a filled table; the
        /// caller has to read and close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _ixvivexAcessoDados._ixvivexGetDataReader("dbo.pc_Baixa_credito_areceber");
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Método Consulta por chaves
        /// <summary>
        /// Reader form of the keyed query, with key values sent as strings.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object k in keys.Keys)
                {
                    _ixvivexAcessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return _ixvivexAcessoDados._ixvivexGetDataReader("dbo.pc_Baixa_credito_areceber");
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Returns the rows for this instance's credit item (nu_cnpj, dt_ano, sq_creditoareceber,
        /// sq_itemcreditoareceber) from pd_Contabilidade_ObterBaixaItemCreditoAreceber. No
        /// Parametros.Clear or FecharConexao is done.
        /// </summary>
        public DataTable getBaixasCreditoAreceberParcelaCompleto()
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());

                _ixvivexAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _ixvivexAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _ixvivexAcessoDados._ixvivexAddParametro("@sq_Creditoareceber", SqlDbType.Int, sqCreditoareceber);
                _ixvivexAcessoDados._ixvivexAddParametro("@sq_itemCreditoareceber", SqlDbType.Int, sqItemcreditoareceber);

                DataTable dt = _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pd_Contabilidade_ObterBaixaItemCreditoAreceber");

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void ExcluirBaixa(DataTable dt = null)
        {
            var _ixvivexAcessoDados = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);

            try
            {
                _ixvivexAcessoDados.IniciarTransacao();

                _ixvivexAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                _ixvivexAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _ixvivexAcessoDados._ixvivexAddParametro("@sq_creditoareceber", SqlDbType.Int, sqCreditoareceber);
                _ixvivexAcessoDados._ixvivexAddParametro("@sq_itemcreditoareceber", SqlDbType.Int, sqItemcreditoareceber);

                if(dt!=null)
                {
                    StringBuilder sb = new StringBuilder();
                    // Rows with keys 5 and 7 give "5;7;". An empty table sends "", and a table
                    // without an sq_baixacredito column throws.
                    for(int i=0;i<dt.Rows.Count;i++)
                    {
                        sb.Append(dt.Rows[i]["sq_baixacredito"].ToString()+";");
                    }

                    _ixvivexAcessoDados._ixvivexAddParametro("@sq_baixacredito", SqlDbType.VarChar, sb.ToString());
                }

                _ixvivexAcessoDados._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirBaixaCreditoAReceber");              

                _ixvivexAcessoDados.FinalizarTransacao();

                // A single Exclusão event is logged after FinalizarTransacao, however many keys
                // the list held.
                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _ixvivexAcessoDados.FecharConexao();
            }
        }
        #endregion
    }
}
