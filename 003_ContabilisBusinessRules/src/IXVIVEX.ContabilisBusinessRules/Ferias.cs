/*
 * Reads and writes Ferias records through stored procedures on clsAcessoDados, each record keyed
 * by NuCnpj, NuCpffunc, NuMatricula and SqFerias. One record is held in the instance fields:
 * Inserir, Atualizar and Excluir send it to dbo.pi_Ferias, dbo.pa_Ferias and dbo.pe_Ferias. The
 * batch overloads loop inside one transaction, either copying each item into those fields or
 * reading DataTable columns directly. Static queries turn a busca string and Hashtable keys into
 * parameters. The shared ConTrans connection needs Transacao(true, ...), then
 * InserirCompleto(true), then Transacao(false, ...).
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
using System.Collections;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// One Ferias record kept in fields, plus the calls that persist it. The batch methods reuse
    /// this instance as a working buffer, so after they run its fields hold the last item or row
    /// processed.
    /// </summary>
    public class Ferias
    {
        #region delegates pré/pós ações

        /// <summary>
        /// Raised by the single-record Inserir after IniciarTransacao and before the parameters are
        /// cleared. A handler can therefore run its own commands on the same clsAcessoDados inside
        /// that transaction, and any parameters it leaves behind are discarded before pi_Ferias is
        /// set up.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Ferias f);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised by Inserir after dbo.pi_Ferias returns and SqFerias already holds the new key,
        /// but before FinalizarTransacao. Work a handler does on D is therefore committed together
        /// with the insert, or not at all.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D,Ferias f );
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Constructor, Properties

        //Armazena as Keys utilizadas no contrutor do objeto
        private string[] keysName = { "nu_cnpj", "nu_cpfFunc", "nu_matricula", "sq_ferias" };


        //Acesso a dados
        private clsAcessoDados acessoDados = null;

        //ChavesPrimarias
        private string nuCnpj = null;

        private string nuCpffunc = null;

        private string nuMatricula = null;

        private int sqFerias;

        //Atributos da Classe



        private string tpSituacao = null;

        private string tpPeriodo = null;

        /// <summary>
        /// Kept as text and sent as VarChar, not as a date, so whatever format the caller sets
        /// reaches the procedure unchanged apart from trimming.
        /// </summary>
        private string dtAno = null;

        private DateTime? dtInicio;

        private DateTime? dtFim;

        private Boolean flDescfaltas;

        private int? qtDiasabono;

        private int? qtDiasdireito;

        private Boolean flVencida;

        private int? sqLancamento;

        private int? qtDiasgozo;

        private DateTime? dtIniciogozo;

        private DateTime? dtFimgozo;

        private DateTime? dtInicioaquisicao;

        private DateTime? dtFimaquisicao;

        private Boolean flGerarterco;

        private Boolean flCalcular;

        private Boolean flGeraradiantamento;

        // Atribuitos isolado

        private DataTable dadosFerias;

        /// <summary>
        /// When set, Inserir, Atualizar, Excluir and both list overloads run on this object instead
        /// of creating their own. Inserir and the two list overloads close its connection in their
        /// finally blocks. The Completo methods and all static methods ignore it and create their
        /// own clsAcessoDados.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }
        /// <summary>
        /// The four properties marked PrimaryKey match the four parameters that Atualizar and
        /// Excluir send to identify one stored row.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            // Null or "" is stored as null; other input is trimmed, so " 123 " becomes "123".
            // Whitespace-only input such as "  " passes IsNullOrEmpty, trims to "" and is stored
            // as an empty string, not null.
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string NuCpffunc
        {
            get { return this.nuCpffunc; }
            set { this.nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string NuMatricula
        {
            get { return this.nuMatricula; }
            set { this.nuMatricula = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqFerias
        {
            get { return this.sqFerias; }
            set { this.sqFerias = value; }
        }
        public DateTime? DtInicio
        {
            get { return this.dtInicio; }
            set { this.dtInicio = value; }
        }
        public DateTime? DtFim
        {
            get { return this.dtFim; }
            set { this.dtFim = value; }
        }
        public Boolean FlDescfaltas
        {
            get { return this.flDescfaltas; }
            set { this.flDescfaltas = value; }
        }
        public int? QtDiasabono
        {
            get { return this.qtDiasabono; }
            set { this.qtDiasabono = value; }
        }
        public int? QtDiasdireito
        {
            get { return this.qtDiasdireito; }
            set { this.qtDiasdireito = value; }
        }
        public Boolean FlVencida
        {
            get { return this.flVencida; }
            set { this.flVencida = value; }
        }
        public string TpSituacao
        {
            get { return this.tpSituacao; }
            set { this.tpSituacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string TpPeriodo
        {
            get { return this.tpPeriodo; }
            set { this.tpPeriodo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public int? SqLancamento
        {
            get { return this.sqLancamento; }
            set { this.sqLancamento = value; }
        }
        public int? QtDiasgozo
        {
            get { return this.qtDiasgozo; }
            set { this.qtDiasgozo = value; }
        }
        public DateTime? DtIniciogozo
        {
            get { return this.dtIniciogozo; }
            set { this.dtIniciogozo = value; }
        }
        public DateTime? DtFimgozo
        {
            get { return this.dtFimgozo; }
            set { this.dtFimgozo = value; }
        }
        public DateTime? DtInicioaquisicao
        {
            get { return this.dtInicioaquisicao; }
            set { this.dtInicioaquisicao = value; }
        }
        public DateTime? DtFimaquisicao
        {
            get { return this.dtFimaquisicao; }
            set { this.dtFimaquisicao = value; }
        }
        public Boolean FlGerarterco
        {
            get { return this.flGerarterco; }
            set { this.flGerarterco = value; }
        }
        public Boolean FlCalcular
        {
            get { return this.flCalcular; }
            set { this.flCalcular = value; }
        }
        public Boolean FlGeraradiantamento
        {
            get { return this.flGeraradiantamento; }
            set { this.flGeraradiantamento = value; }
        }
        /// <summary>
        /// The rows are read by InserirCompleto(), InserirCompleto(bool) and AtualizarCompleto.
        /// These expect columns such as dt_inicio, dt_fim, fl_descfaltas, qt_diasabono,
        /// qt_diasdireito, tp_situacao, tp_periodo, dt_ano, the gozo and aquisicao dates,
        /// fl_gerarTerco, fl_calcular, fl_gerarAdiantamento, sq_lancamento and qt_diasGozo. DataRow
        /// name lookup falls back to a case-insensitive match, so "dt_Fim" and "dt_fim" reach the
        /// same column. A missing column throws ArgumentException.
        /// </summary>
        public DataTable DadosFerias
        {

            get { return this.dadosFerias; }
            set { this.dadosFerias = value; }
        }


        #endregion

        #region Métodos 


        /// <summary>
        /// Log is built from this instance, so the entry reflects the current field values. The
        /// list overloads copy each item into the fields before calling this, and the Completo
        /// methods fill a separate Ferias to log instead.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #region Validações
        /// <summary>
        /// Método que executa ações antes de inserir no BD, retorna os atributos setados
        /// e inseridos pelo SP qque não vieram populados, e grava o log de Evento
        /// </summary>
        public void Inserir()
        {


            // The connection chosen here is closed in finally even when it came from AcessoDados,
            // so a caller sharing that object gets it back closed.
            clsAcessoDados d = (acessoDados != null) ? acessoDados : new clsAcessoDados();

            try
            {
                d.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(d, this);
                }

                // Clearing here drops anything AntesDeInserir or an earlier call left on the
                // collection, so pi_Ferias receives exactly the parameters added below.
                d.Parametros.Clear();
                // Output parameter that carries the generated key back; Size 4 matches the
                // four-byte int.
                d._ixvivexAddParametro("@sq_ferias", SqlDbType.Int, ParameterDirection.Output);
                d.Parametros["@sq_ferias"].Size = 4;

                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                d._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                d._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                d._ixvivexAddParametro("@fl_descfaltas", SqlDbType.Bit, flDescfaltas);
                d._ixvivexAddParametro("@qt_diasabono", SqlDbType.Int, qtDiasabono);
                d._ixvivexAddParametro("@qt_diasdireito", SqlDbType.Int, qtDiasdireito);
                d._ixvivexAddParametro("@fl_vencida", SqlDbType.Bit, flVencida);
                d._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                d._ixvivexAddParametro("@tp_periodo", SqlDbType.Char, tpPeriodo);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                d._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                d._ixvivexAddParametro("@qt_diasgozo", SqlDbType.Int, qtDiasgozo);
                d._ixvivexAddParametro("@dt_iniciogozo", SqlDbType.DateTime, dtIniciogozo);
                d._ixvivexAddParametro("@dt_fimgozo", SqlDbType.DateTime, dtFimgozo);
                d._ixvivexAddParametro("@dt_inicioaquisicao", SqlDbType.DateTime, dtInicioaquisicao);
                d._ixvivexAddParametro("@dt_fimaquisicao", SqlDbType.DateTime, dtFimaquisicao);
                d._ixvivexAddParametro("@fl_gerarterco", SqlDbType.Bit, flGerarterco);
                d._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, flCalcular);
                d._ixvivexAddParametro("@fl_geraradiantamento", SqlDbType.Bit, flGeraradiantamento);



                d._ixvivexExecProcedure("dbo.pi_Ferias");

                // The generated key is read only after the procedure has run. If the procedure
                // leaves it as DBNull, ToString gives "" and Convert.ToInt32("") throws
                // FormatException. The catch below then rethrows that, and the commit is never
                // reached.
                this.sqFerias = Convert.ToInt32(d.Parametros["@sq_ferias"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(d, this);
                }

                // The commit comes after DepoisDeInserir, so handler work is included. The log
                // entry is written only once the commit call has returned.
                d.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);


            }
            catch (Exception ex)
            {
                // Any failure surfaces as a plain Exception that carries only the original
                // message. Callers cannot catch SqlException or FormatException by type, and the
                // inner stack trace is not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }

        public void Inserir(List<Ferias> ListFerias, System.Collections.Hashtable keysExclusao)
        {
            clsAcessoDados d = (acessoDados != null) ? acessoDados : new clsAcessoDados();

            try
            {
                d.IniciarTransacao();

                // Each Hashtable entry becomes one parameter named "@" plus the key: an entry
                // nu_cnpj with value "123" is sent as @nu_cnpj = "123". An empty Hashtable skips
                // pe_Ferias entirely, and a null one throws before anything runs.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        d._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    d._ixvivexExecProcedure("dbo.pe_Ferias");
                }
                for (int i = 0; i < ListFerias.Count; i++)
                {
                    // Cleared at the start of every item, which also removes the pe_Ferias filter
                    // parameters before the first insert.
                    d.Parametros.Clear();

                    // Each item is copied into this instance's fields so the parameter block below
                    // and GravarLogEvento, which logs this, both see that item. After the loop the
                    // instance holds the last item's values.
                    nuCnpj = ListFerias[i].NuCnpj;
                    nuCpffunc = ListFerias[i].NuCpffunc;
                    nuMatricula = ListFerias[i].NuMatricula;
                    dtInicio = ListFerias[i].DtInicio;
                    dtFim = ListFerias[i].DtFim;
                    flDescfaltas = ListFerias[i].FlDescfaltas;
                    qtDiasabono = ListFerias[i].QtDiasabono;
                    qtDiasdireito = ListFerias[i].QtDiasdireito;
                    flVencida = ListFerias[i].FlVencida;
                    tpSituacao = ListFerias[i].TpSituacao;
                    tpPeriodo = ListFerias[i].TpPeriodo;
                    dtAno = ListFerias[i].DtAno;
                    sqLancamento = ListFerias[i].SqLancamento;
                    qtDiasgozo = ListFerias[i].QtDiasgozo;
                    dtIniciogozo = ListFerias[i].DtIniciogozo;
                    dtFimgozo = ListFerias[i].DtFimgozo;
                    dtInicioaquisicao = ListFerias[i].DtInicioaquisicao;
                    dtFimaquisicao = ListFerias[i].DtFimaquisicao;
                    flGerarterco = ListFerias[i].FlGerarterco;
                    flCalcular = ListFerias[i].FlCalcular;
                    flGeraradiantamento = ListFerias[i].FlGeraradiantamento;


                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    d._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                    d._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                    d._ixvivexAddParametro("@fl_descfaltas", SqlDbType.Bit, flDescfaltas);
                    d._ixvivexAddParametro("@qt_diasabono", SqlDbType.Int, qtDiasabono);
                    d._ixvivexAddParametro("@qt_diasdireito", SqlDbType.Int, qtDiasdireito);
                    d._ixvivexAddParametro("@fl_vencida", SqlDbType.Bit, flVencida);
                    d._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                    d._ixvivexAddParametro("@tp_periodo", SqlDbType.Char, tpPeriodo);
                    d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    d._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                    d._ixvivexAddParametro("@qt_diasgozo", SqlDbType.Int, qtDiasgozo);
                    d._ixvivexAddParametro("@dt_iniciogozo", SqlDbType.DateTime, dtIniciogozo);
                    d._ixvivexAddParametro("@dt_fimgozo", SqlDbType.DateTime, dtFimgozo);
                    d._ixvivexAddParametro("@dt_inicioaquisicao", SqlDbType.DateTime, dtInicioaquisicao);
                    d._ixvivexAddParametro("@dt_fimaquisicao", SqlDbType.DateTime, dtFimaquisicao);
                    d._ixvivexAddParametro("@fl_gerarterco", SqlDbType.Bit, flGerarterco);
                    d._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, flCalcular);
                    d._ixvivexAddParametro("@fl_geraradiantamento", SqlDbType.Bit, flGeraradiantamento);



                    d._ixvivexExecProcedure("dbo.pi_Ferias");

                    // One log entry per item, written inside the loop before FinalizarTransacao is
                    // reached.
                    GravarLogEvento(Evento.Inserir);
                }

                d.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                d.FecharConexao();
            }
        }

        /// <summary>
        /// Método que executa ações antes de atualizar no BD e grava o log de Evento
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Runs as a single procedure call without IniciarTransacao. sqFerias together with
                // the three string keys selects the row, and every other field is sent as its new
                // value.
                clsAcessoDados d = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                d._ixvivexAddParametro("@sq_ferias", SqlDbType.Int, sqFerias);
                d._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                d._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                d._ixvivexAddParametro("@fl_descfaltas", SqlDbType.Bit, flDescfaltas);
                d._ixvivexAddParametro("@qt_diasabono", SqlDbType.Int, qtDiasabono);
                d._ixvivexAddParametro("@qt_diasdireito", SqlDbType.Int, qtDiasdireito);
                d._ixvivexAddParametro("@fl_vencida", SqlDbType.Bit, flVencida);
                d._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                d._ixvivexAddParametro("@tp_periodo", SqlDbType.Char, tpPeriodo);
                d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                d._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, sqLancamento);
                d._ixvivexAddParametro("@qt_diasgozo", SqlDbType.Int, qtDiasgozo);
                d._ixvivexAddParametro("@dt_iniciogozo", SqlDbType.DateTime, dtIniciogozo);
                d._ixvivexAddParametro("@dt_fimgozo", SqlDbType.DateTime, dtFimgozo);
                d._ixvivexAddParametro("@dt_inicioaquisicao", SqlDbType.DateTime, dtInicioaquisicao);
                d._ixvivexAddParametro("@dt_fimaquisicao", SqlDbType.DateTime, dtFimaquisicao);
                d._ixvivexAddParametro("@fl_gerarterco", SqlDbType.Bit, flGerarterco);
                d._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, flCalcular);
                d._ixvivexAddParametro("@fl_geraradiantamento", SqlDbType.Bit, flGeraradiantamento);


                // The log entry is written only if pa_Ferias returns without throwing.
                d._ixvivexExecProcedure("dbo.pa_Ferias");
                GravarLogEvento(Evento.Atualizar);


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método que exclui um registro e grava o log do Evento exclusão
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the four key parts are sent; the other fields play no part in the delete.
                clsAcessoDados d = (acessoDados != null) ? acessoDados : new clsAcessoDados();
                d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                d._ixvivexAddParametro("@sq_ferias", SqlDbType.Int, sqFerias);
                d._ixvivexExecProcedure("dbo.pe_Ferias");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each item in one transaction, committed only after the last pe_Ferias call
        /// succeeds. An empty list still opens and commits a transaction and writes no log.
        /// </summary>
        public void Excluir(List<Ferias> ListFerias)
        {
            clsAcessoDados d = (acessoDados != null) ? acessoDados : new clsAcessoDados();

            try
            {
                d.IniciarTransacao();

                for (int i = 0; i < ListFerias.Count; i++)
                {
                    d.Parametros.Clear();

                    // The item's keys are copied into the fields so the log entry written for it
                    // carries that item's key.
                    nuCnpj = ListFerias[i].NuCnpj;
                    nuCpffunc = ListFerias[i].NuCpffunc;
                    nuMatricula = ListFerias[i].NuMatricula;
                    sqFerias = ListFerias[i].SqFerias;

                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    d._ixvivexAddParametro("@sq_ferias", SqlDbType.Int, sqFerias);


                    d._ixvivexExecProcedure("dbo.pe_Ferias");

                    GravarLogEvento(Evento.Excluir);
                }


                d.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                d.FecharConexao();
            }

        }
        /// <summary>
        /// 
        /// Método estático que verifica uma if tabela com as keys passadas existe no BD, 
        /// retornando true ou false
        /// </summary>
        /// <param name="keys">hasTable com os parâmetros</param>
        /// <returns></returns>
        public static Boolean Existe(System.Collections.Hashtable keys)
        {
            Boolean result = false;
            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    // An entry nu_matricula with value "42" becomes @nu_matricula = "42", and
                    // every value is sent as its ToString text.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Ferias_Existe");

                // Only a return value whose text is exactly "1" gives true; 0 or any other number
                // gives false.
                result = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return result;
        }

        /// <summary>
        /// Método estático que retorna um datatable com um ou mais registros, 
        /// de uma tabela no BD 
        /// </summary>
        /// <param name="busca">palEspecial</param>
        /// <returns></returns>
        public static System.Data.DataTable Consultar(string busca)
        {
            // Sends busca as @busca to dbo.pc_Ferias and returns the rows loaded into a DataTable.
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Ferias");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método estático que retorna um datatable com um ou mais registros, 
        /// passando as chaves, para uma ou mais tabelas no BD 
        /// </summary>
        /// <param name="busca">palEspecial</param>
        /// <param name="keys">hasTable com os parâmetros</param>
        /// <returns></returns>
        public static System.Data.DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                // Same procedure as Consultar(string), plus one "@"+key parameter per Hashtable
                // entry. For example, sq_ferias with value 3 is sent as @sq_ferias = "3".
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (System.Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Ferias");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método estático que retorna um objeto SqlDataReader 
        /// com um registro ou mais de uma tabela do BD
        /// </summary>
        /// <param name="busca">palEspecial</param>
        /// <returns></returns>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            // Same call as Consultar(string), but the rows come back as a forward-only
            // SqlDataReader instead of a loaded DataTable.
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Ferias");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///  Método estático que retorna um objeto SqlDataReader 
        ///  com um registro ou mais na base de dados
        /// </summary>
        /// <param name="busca">palEspecial</param>
        /// <param name="keys">hasTable com os parâmetros</param>
        /// <returns></returns>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                // Builds the same @busca and "@"+key parameters as Consultar(string, Hashtable),
                // returning a reader instead of a table.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (System.Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Ferias");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Método estático que retorna um datatable com um ou mais registros, 
        /// de uma tabela no BD 
        /// </summary>
        /// <param name="busca">palEspecial</param>
        /// <param name="keys">hasTable com os parâmetros</param>
        /// <returns></returns>
        public static System.Data.DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                // Same parameter building as Consultar(string, Hashtable), but calls
                // dbo.pd_ConsFerias instead of dbo.pc_Ferias.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (System.Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsFerias");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Opens or finishes the ConTrans transaction that InserirCompleto(true) writes into. The
        /// expected order is Transacao(true, ...), then any number of InserirCompleto(true), then
        /// Transacao(false, ...). Calling with false before any call with true dereferences a null
        /// ConTrans and throws NullReferenceException.
        /// </summary>
        public clsAcessoDados Transacao(bool manter, clsAcessoDados D)
        {
            if (manter == false)
            {
                // Commits and closes the shared connection; the returned ConTrans is then finished
                // and should not be reused for writes.
                ConTrans.FinalizarTransacao();
                ConTrans.FecharConexao();
            }
            else
            {
                // A new clsAcessoDados is created and its transaction started, and the same object
                // is returned so the caller can run its own commands on it.
                ConTrans = new clsAcessoDados();
                ConTrans.IniciarTransacao();
            }

            return ConTrans;
        }


        /// <summary>
        /// Inserts one row per DataRow of DadosFerias for the employee keyed by this instance's
        /// NuCnpj, NuCpffunc and NuMatricula, all in one new transaction. Every row gets its
        /// generated SqFerias and its own log entry.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados d = new clsAcessoDados();

            try
            {
                d.IniciarTransacao();




                // A null DadosFerias inserts nothing but still opens and commits the transaction.
                if (dadosFerias != null)
                {
                    for (int i = 0; i < dadosFerias.Rows.Count; i++)
                    {

                        d.Parametros.Clear();

                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        // Row values are passed as they are, so a DBNull cell is handed to the
                        // parameter as DBNull.Value rather than being skipped.
                        d._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_inicio"]);
                        d._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fim"]);
                        d._ixvivexAddParametro("@fl_descfaltas", SqlDbType.Bit, dadosFerias.Rows[i]["fl_descfaltas"]);
                        d._ixvivexAddParametro("@qt_diasabono", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasabono"]);
                        d._ixvivexAddParametro("@qt_diasdireito", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasdireito"]);
                        d._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, dadosFerias.Rows[i]["tp_situacao"]);
                        d._ixvivexAddParametro("@tp_periodo", SqlDbType.Char, dadosFerias.Rows[i]["tp_periodo"]);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dadosFerias.Rows[i]["dt_ano"]);

                        d._ixvivexAddParametro("@dt_iniciogozo", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_iniciogozo"]);
                        d._ixvivexAddParametro("@dt_fimgozo", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fimgozo"]);
                        d._ixvivexAddParametro("@dt_inicioaquisicao", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_inicioaquisicao"]);
                        d._ixvivexAddParametro("@dt_fimaquisicao", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fimaquisicao"]);
                        d._ixvivexAddParametro("@fl_gerarTerco", SqlDbType.Bit, dadosFerias.Rows[i]["fl_gerarTerco"]);
                        d._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, dadosFerias.Rows[i]["fl_calcular"]);
                        d._ixvivexAddParametro("@fl_geraradiantamento", SqlDbType.Bit, dadosFerias.Rows[i]["fl_gerarAdiantamento"]);

                        // The DataRow indexer returns DBNull.Value, not null, for an empty cell,
                        // and DBNull.ToString() is "". This test therefore leaves @sq_lancamento
                        // out for empty cells and sends it only when the cell has a value.
                        if (dadosFerias.Rows[i]["sq_lancamento"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["sq_lancamento"].ToString()))
                        {
                            d._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, dadosFerias.Rows[i]["sq_lancamento"]);
                        }

                        d._ixvivexAddParametro("@qt_diasGozo", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasGozo"]);

                        // A new output parameter is added for every row; that works because the
                        // collection was cleared at the top of the loop.
                        d._ixvivexAddParametro("@sq_ferias", SqlDbType.Int, ParameterDirection.Output);
                        d.Parametros["@sq_ferias"].Size = 4;

                        d._ixvivexExecProcedure("dbo.pi_ferias");

                        // sqFerias is overwritten with each row's generated key, so after the loop
                        // it holds the key of the last row inserted.
                        sqFerias = Convert.ToInt32(d.Parametros["@sq_ferias"].Value.ToString());

                        // A separate Ferias is filled from the row so the log entry shows this
                        // row's values while this instance keeps the employee keys.
                        Ferias F = new Ferias();

                        F.NuCnpj = this.nuCnpj;
                        F.NuCpffunc = this.nuCpffunc;
                        F.NuMatricula = this.nuMatricula;
                        // dt_Fim and dt_Inicio are parsed without a check. A DBNull cell gives "",
                        // DateTime.Parse throws FormatException, and the whole call fails before
                        // the commit.
                        F.DtFim = DateTime.Parse(dadosFerias.Rows[i]["dt_Fim"].ToString());
                        F.DtInicio = DateTime.Parse(dadosFerias.Rows[i]["dt_Inicio"].ToString());
                        F.DtAno = dadosFerias.Rows[i]["dt_ano"].ToString();
                        // The same DBNull-to-"" test as above guards each optional column, so an
                        // empty cell leaves the nullable property at null instead of throwing in
                        // int.Parse.
                        if (dadosFerias.Rows[i]["sq_lancamento"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["sq_lancamento"].ToString()))
                        {
                            F.SqLancamento = int.Parse(dadosFerias.Rows[i]["sq_lancamento"].ToString());

                        }
                        if (dadosFerias.Rows[i]["qt_diasdireito"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["qt_diasdireito"].ToString()))
                        {
                            F.QtDiasdireito = int.Parse(dadosFerias.Rows[i]["qt_diasdireito"].ToString());
                        }

                        if (dadosFerias.Rows[i]["qt_diasabono"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["qt_diasabono"].ToString()))
                        {
                            F.QtDiasabono = int.Parse(dadosFerias.Rows[i]["qt_diasabono"].ToString());
                        }
                        if (dadosFerias.Rows[i]["qt_diasGozo"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["qt_diasGozo"].ToString()))
                        {
                            F.QtDiasgozo = int.Parse(dadosFerias.Rows[i]["qt_diasGozo"].ToString());
                        }

                        F.sqFerias = this.sqFerias;




                        if (dadosFerias.Rows[i]["dt_fimaquisicao"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_fimaquisicao"].ToString()))
                        {
                            F.DtFimaquisicao = DateTime.Parse(dadosFerias.Rows[i]["dt_fimaquisicao"].ToString());
                        }
                        if (dadosFerias.Rows[i]["dt_inicioaquisicao"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_inicioaquisicao"].ToString()))
                        {
                            F.DtInicioaquisicao = DateTime.Parse(dadosFerias.Rows[i]["dt_inicioaquisicao"].ToString());
                        }
                        if (dadosFerias.Rows[i]["dt_iniciogozo"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_iniciogozo"].ToString()))
                        {
                            F.DtIniciogozo = DateTime.Parse(dadosFerias.Rows[i]["dt_iniciogozo"].ToString());
                        }
                        if (dadosFerias.Rows[i]["dt_fimgozo"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_fimgozo"].ToString()))
                        {
                            F.DtFimgozo = DateTime.Parse(dadosFerias.Rows[i]["dt_fimgozo"].ToString());
                        }
                        if (dadosFerias.Rows[i]["fl_gerarTerco"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["fl_gerarTerco"].ToString()))
                        {
                            // A bool column's ToString gives "True" or "False", which
                            // Boolean.Parse accepts. A column holding 1 or "S" would make
                            // Boolean.Parse throw FormatException.
                            F.FlGerarterco = Boolean.Parse(dadosFerias.Rows[i]["fl_gerarTerco"].ToString());
                        }
                        if (dadosFerias.Rows[i]["fl_calcular"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["fl_calcular"].ToString()))
                        {
                            F.FlCalcular = Boolean.Parse(dadosFerias.Rows[i]["fl_calcular"].ToString());
                        }
                        if (dadosFerias.Rows[i]["fl_gerarAdiantamento"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["fl_gerarAdiantamento"].ToString()))
                        {
                            F.flGeraradiantamento = Boolean.Parse(dadosFerias.Rows[i]["fl_gerarAdiantamento"].ToString());
                        }

                        // F is a Ferias, so its private GravarLogEvento is callable here, and it
                        // logs with F's fields.
                        F.GravarLogEvento(Evento.Inserir);
                    }
                }


                // Reached only if every row was inserted and every parse succeeded.
                d.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                d.FecharConexao();
            }

        }

        /// <summary>
        /// With Transacao true, rows are written through ConTrans, and starting, committing and
        /// closing are left to Transacao(). With false, it behaves like InserirCompleto() on its
        /// own connection, without the per-row output key.
        /// </summary>
        public void InserirCompleto(Boolean Transacao)
        {
            clsAcessoDados d;

            // Transacao true requires a prior Transacao(true, ...) call; otherwise ConTrans is
            // null and the first parameter call throws.
            if (Transacao) { d = ConTrans; }
            else { d = new clsAcessoDados(); }

            try
            {
                if (!Transacao) { d.IniciarTransacao(); }


                if (dadosFerias != null)
                {
                    for (int i = 0; i < dadosFerias.Rows.Count; i++)
                    {

                        d.Parametros.Clear();

                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        d._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_inicio"]);
                        d._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fim"]);
                        d._ixvivexAddParametro("@fl_descfaltas", SqlDbType.Bit, dadosFerias.Rows[i]["fl_descfaltas"]);
                        d._ixvivexAddParametro("@qt_diasabono", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasabono"]);
                        d._ixvivexAddParametro("@qt_diasdireito", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasdireito"]);
                        d._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, dadosFerias.Rows[i]["tp_situacao"]);
                        d._ixvivexAddParametro("@tp_periodo", SqlDbType.Char, dadosFerias.Rows[i]["tp_periodo"]);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dadosFerias.Rows[i]["dt_ano"]);

                        d._ixvivexAddParametro("@dt_iniciogozo", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_iniciogozo"]);
                        d._ixvivexAddParametro("@dt_fimgozo", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fimgozo"]);
                        d._ixvivexAddParametro("@dt_inicioaquisicao", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_inicioaquisicao"]);
                        d._ixvivexAddParametro("@dt_fimaquisicao", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fimaquisicao"]);
                        d._ixvivexAddParametro("@fl_gerarTerco", SqlDbType.Bit, dadosFerias.Rows[i]["fl_gerarTerco"]);
                        d._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, dadosFerias.Rows[i]["fl_calcular"]);
                        d._ixvivexAddParametro("@fl_geraradiantamento", SqlDbType.Bit, dadosFerias.Rows[i]["fl_gerarAdiantamento"]);

                        if (dadosFerias.Rows[i]["sq_lancamento"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["sq_lancamento"].ToString()))
                        {
                            d._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, dadosFerias.Rows[i]["sq_lancamento"]);
                        }

                        d._ixvivexAddParametro("@qt_diasGozo", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasGozo"]);

                        // No @sq_ferias output is added here, so SqFerias is not updated by these
                        // inserts.
                        d._ixvivexExecProcedure("dbo.pi_ferias");
                    }
                }

                if (!Transacao)
                {
                    d.FinalizarTransacao();
                }
                // One log entry per call, not per row, built from this instance. In shared mode it
                // is written before Transacao(false, ...) commits the rows.
                GravarLogEvento(Evento.Inserir);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // In shared mode the connection stays open so later calls and Transacao(false,
                // ...) can still use it.
                if (!Transacao)
                {
                    d.FecharConexao();
                }
            }

        }




        /// <summary>
        /// Replaces all of this employee's Ferias rows: pe_ferias is called with only the three
        /// string keys, then every DataRow of DadosFerias is inserted again, all in one
        /// transaction. A DadosFerias with zero rows deletes everything and inserts nothing, while
        /// a null DadosFerias skips both steps.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados d = new clsAcessoDados();

            try
            {
                d.IniciarTransacao();

                if (dadosFerias != null)
                {
                    d.Parametros.Clear();

                    d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    // No @sq_ferias is sent, so the delete is scoped only by NuCnpj, NuCpffunc and
                    // NuMatricula.
                    d._ixvivexExecProcedure("dbo.pe_ferias");

                    for (int i = 0; i < dadosFerias.Rows.Count; i++)
                    {

                        d.Parametros.Clear();

                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                        d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                        d._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_inicio"]);
                        d._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fim"]);
                        d._ixvivexAddParametro("@fl_descfaltas", SqlDbType.Bit, dadosFerias.Rows[i]["fl_descfaltas"]);
                        d._ixvivexAddParametro("@qt_diasabono", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasabono"]);
                        d._ixvivexAddParametro("@qt_diasdireito", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasdireito"]);
                        d._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, dadosFerias.Rows[i]["tp_situacao"]);
                        d._ixvivexAddParametro("@tp_periodo", SqlDbType.Char, dadosFerias.Rows[i]["tp_periodo"]);
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dadosFerias.Rows[i]["dt_ano"]);

                        d._ixvivexAddParametro("@dt_iniciogozo", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_iniciogozo"]);
                        d._ixvivexAddParametro("@dt_fimgozo", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fimgozo"]);
                        d._ixvivexAddParametro("@dt_inicioaquisicao", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_inicioaquisicao"]);
                        d._ixvivexAddParametro("@dt_fimaquisicao", SqlDbType.DateTime, dadosFerias.Rows[i]["dt_fimaquisicao"]);
                        d._ixvivexAddParametro("@fl_gerarTerco", SqlDbType.Bit, dadosFerias.Rows[i]["fl_gerarTerco"]);
                        d._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, dadosFerias.Rows[i]["fl_calcular"]);
                        d._ixvivexAddParametro("@fl_geraradiantamento", SqlDbType.Bit, dadosFerias.Rows[i]["fl_gerarAdiantamento"]);

                        if (dadosFerias.Rows[i]["sq_lancamento"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["sq_lancamento"].ToString()))
                        {
                            d._ixvivexAddParametro("@sq_lancamento", SqlDbType.Int, dadosFerias.Rows[i]["sq_lancamento"]);
                        }

                        d._ixvivexAddParametro("@qt_diasGozo", SqlDbType.Int, dadosFerias.Rows[i]["qt_diasGozo"]);

                        // No output parameter is read here, so new SqFerias values are not
                        // captured.
                        d._ixvivexExecProcedure("dbo.pi_ferias");

                        Ferias F = new Ferias();

                        F.NuCnpj = this.nuCnpj;
                        F.NuCpffunc = this.nuCpffunc;
                        F.NuMatricula = this.nuMatricula;
                        F.DtFim = DateTime.Parse(dadosFerias.Rows[i]["dt_Fim"].ToString());
                        F.DtInicio = DateTime.Parse(dadosFerias.Rows[i]["dt_Inicio"].ToString());
                        F.DtAno = dadosFerias.Rows[i]["dt_ano"].ToString();
                        if (dadosFerias.Rows[i]["sq_lancamento"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["sq_lancamento"].ToString()))
                        {
                            F.SqLancamento = int.Parse(dadosFerias.Rows[i]["sq_lancamento"].ToString());

                        }
                        if (dadosFerias.Rows[i]["qt_diasdireito"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["qt_diasdireito"].ToString()))
                        {
                            F.QtDiasdireito = int.Parse(dadosFerias.Rows[i]["qt_diasdireito"].ToString());
                        }

                        if (dadosFerias.Rows[i]["qt_diasabono"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["qt_diasabono"].ToString()))
                        {
                            F.QtDiasabono = int.Parse(dadosFerias.Rows[i]["qt_diasabono"].ToString());
                        }
                        if (dadosFerias.Rows[i]["qt_diasGozo"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["qt_diasGozo"].ToString()))
                        {
                            F.QtDiasgozo = int.Parse(dadosFerias.Rows[i]["qt_diasGozo"].ToString());
                        }

                        // sqFerias is not refreshed in this method, so every log entry carries
                        // whatever value the instance held before the call.
                        F.sqFerias = this.sqFerias;




                        if (dadosFerias.Rows[i]["dt_fimaquisicao"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_fimaquisicao"].ToString()))
                        {
                            F.DtFimaquisicao = DateTime.Parse(dadosFerias.Rows[i]["dt_fimaquisicao"].ToString());
                        }
                        if (dadosFerias.Rows[i]["dt_inicioaquisicao"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_inicioaquisicao"].ToString()))
                        {
                            F.DtInicioaquisicao = DateTime.Parse(dadosFerias.Rows[i]["dt_inicioaquisicao"].ToString());
                        }
                        if (dadosFerias.Rows[i]["dt_iniciogozo"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_iniciogozo"].ToString()))
                        {
                            F.DtIniciogozo = DateTime.Parse(dadosFerias.Rows[i]["dt_iniciogozo"].ToString());
                        }
                        if (dadosFerias.Rows[i]["dt_fimgozo"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["dt_fimgozo"].ToString()))
                        {
                            F.DtFimgozo = DateTime.Parse(dadosFerias.Rows[i]["dt_fimgozo"].ToString());
                        }
                        if (dadosFerias.Rows[i]["fl_gerarTerco"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["fl_gerarTerco"].ToString()))
                        {
                            F.FlGerarterco = Boolean.Parse(dadosFerias.Rows[i]["fl_gerarTerco"].ToString());
                        }
                        if (dadosFerias.Rows[i]["fl_calcular"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["fl_calcular"].ToString()))
                        {
                            F.FlCalcular = Boolean.Parse(dadosFerias.Rows[i]["fl_calcular"].ToString());
                        }
                        if (dadosFerias.Rows[i]["fl_gerarAdiantamento"] != null && !string.IsNullOrEmpty(dadosFerias.Rows[i]["fl_gerarAdiantamento"].ToString()))
                        {
                            F.FlGeraradiantamento = Boolean.Parse(dadosFerias.Rows[i]["fl_gerarAdiantamento"].ToString());
                        }

                        // Logged as Atualizar even though each row was written by pi_ferias, so
                        // the log shows the update as one entry per reinserted row.
                        F.GravarLogEvento(Evento.Atualizar);
                    }
                }


                d.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                d.FecharConexao();
            }

        }

        #endregion


        public static System.Data.DataTable ConsultaFeriasPeriodo(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (System.Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsFeriasFuncionario_Periodo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }




        /// <summary>
        /// Shared connection for the Transacao and InserirCompleto(bool) pair; null until
        /// Transacao(true, ...) assigns it.
        /// </summary>
        clsAcessoDados ConTrans = null;


        /// <summary>
        /// Unlike the other Completo overloads, the key parts come from each row's nu_cnpj,
        /// nu_cpffunc and nu_matricula columns. One call can therefore insert rows for different
        /// employees inside a single transaction.
        /// </summary>
        public void InserirCompleto(System.Data.DataTable dtFerias)
        {
            clsAcessoDados d = new clsAcessoDados();

            try
            {
                d.IniciarTransacao();




                if (dtFerias != null)
                {
                    for (int i = 0; i < dtFerias.Rows.Count; i++)
                    {

                        d.Parametros.Clear();

                        d._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dtFerias.Rows[i]["nu_cnpj"]);
                        d._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, dtFerias.Rows[i]["nu_cpffunc"]);
                        d._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, dtFerias.Rows[i]["nu_matricula"]);
                        d._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtFerias.Rows[i]["dt_inicio"]);
                        d._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFerias.Rows[i]["dt_fim"]);
                        
                        // fl_descfaltas, fl_gerarAdiantamento and sq_lancamento are not sent, so
                        // the table does not need those columns.
                        d._ixvivexAddParametro("@qt_diasdireito", SqlDbType.Int, dtFerias.Rows[i]["qt_diasdireito"]);
                        d._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, dtFerias.Rows[i]["tp_situacao"]);
                        
                        d._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtFerias.Rows[i]["dt_ano"]);

                        d._ixvivexAddParametro("@dt_iniciogozo", SqlDbType.DateTime, dtFerias.Rows[i]["dt_iniciogozo"]);
                        d._ixvivexAddParametro("@dt_fimgozo", SqlDbType.DateTime, dtFerias.Rows[i]["dt_fimgozo"]);
                        d._ixvivexAddParametro("@dt_inicioaquisicao", SqlDbType.DateTime, dtFerias.Rows[i]["dt_inicioaquisicao"]);
                        d._ixvivexAddParametro("@dt_fimaquisicao", SqlDbType.DateTime, dtFerias.Rows[i]["dt_fimaquisicao"]);
                        d._ixvivexAddParametro("@fl_calcular", SqlDbType.Bit, dtFerias.Rows[i]["fl_calcular"]);
                        d._ixvivexAddParametro("@qt_diasGozo", SqlDbType.Int, dtFerias.Rows[i]["qt_diasGozo"]);
                        d._ixvivexAddParametro("@fl_gerarTerco", SqlDbType.Bit, dtFerias.Rows[i]["fl_gerarTerco"]);
                        d._ixvivexAddParametro("@qt_diasabono", SqlDbType.Int, dtFerias.Rows[i]["qt_diasabono"]);

                        d._ixvivexAddParametro("@tp_periodo", SqlDbType.Char, dtFerias.Rows[i]["tp_periodo"]);

                        d._ixvivexAddParametro("@sq_ferias", SqlDbType.Int, ParameterDirection.Output);
                        d.Parametros["@sq_ferias"].Size = 4;

                        d._ixvivexExecProcedure("dbo.pi_ferias");

                        // sqFerias takes each row's generated key in turn and ends holding the
                        // last one.
                        sqFerias = Convert.ToInt32(d.Parametros["@sq_ferias"].Value.ToString());


                        // The log is built from this instance, whose fields are not copied from
                        // the row. Only sqFerias changes from row to row.
                        GravarLogEvento(Evento.Inserir);
                    }
                }


                d.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                d.FecharConexao();
            }

        }

    }
}
#endregion
