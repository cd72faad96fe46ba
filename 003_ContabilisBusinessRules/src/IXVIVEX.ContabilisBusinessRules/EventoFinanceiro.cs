/*
 * Reads and writes one financial event record through SQL Server stored procedures, and keeps its
 * per-year accounting-account rows in step with it. The full-record save methods send the fields
 * as typed parameters. The insert methods read the generated sq_evento back from an output
 * parameter and then write the child rows from EventoFinanceiroContaContabil under that key. The
 * update methods compare a baseline table against the edited one and replay the removed, changed
 * and inserted rows; the get methods store that baseline in a shared cache under the name
 * evento_financeiro_conta_contabil. Static methods turn Hashtable entries into parameters and
 * return query results, a flag, a name or a cloned key, and failures are rethrown as a plain
 * Exception carrying only the original message.
 */
using System;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// An instance is filled through its properties, optionally given an AcessoDados object, and
    /// then saved with one of the insert or update methods. The key pair NuCnpj and SqEvento is
    /// marked PrimaryKey and is what the update, delete and lookup methods send to pick the record.
    /// </summary>
    public class EventoFinanceiro
    {
        private string[] keysName = { "nu_cnpj", "sq_evento" };

        /// <summary>
        /// Optional data access object supplied by the caller. Inserir, Atualizar, Excluir and the
        /// two get methods without a Hashtable use it when it is set and build their own otherwise;
        /// every other method always creates a new one and ignores this field.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        /// <summary>
        /// Stays zero until it is assigned or until Inserir or InserirCompleto overwrites it with
        /// the procedure's output value. The update, delete and child-row calls send it as the key,
        /// so the object must hold the saved key before those run.
        /// </summary>
        private int sqEvento;
        private string nmEvento = null;
        private string tpEvento = null;
        private bool flFixo;
        private bool flProtegido;
        private bool flBase;
        private string tpIncinss = null;
        private string tpIncirrf = null;
        private string tpIncfgts = null;
        private string tpIncrais = null;
        private string tpIncsalariofamilia = null;
        private string tpInccaged = null;
        private string tpInc13 = null;
        private string tpIncferias = null;
        private string tpIncrpps = null;
        private string tpIncpis = null;
        private string tpIncfalta = null;
        private string tpNatureza = null;
        private string tpCalculo = null;
        private string dsFormula = null;
        private string dsEventoexcecao = null;
        private double? nuPercsb;
        private double? nuPercrem;
        private double? nuPercliquido;
        private double? vlFixo;
        private bool flRendimento;
        private string cdVinculo = null;
        private string cdBanco = null;
        private bool flSumarizar;
        private DateTime? dtDesativacao;
        private string tpIncmediaferias = null;
        private string tpIncmedia13 = null;
        private int? sqOrdem;
        private bool flSubstituirsalario;
        private string tpInterno = null;
        private int? sqEventomedia13;
        private int? sqEventomediaferias;
        private int? sqGrupoevento;
        private string tpIncmargemconsignavel = null;
        private bool flGeradsr;
        private bool flExibirnocontracheque;
        private int? sqEventoferiasvinculado;
        /// <summary>
        /// Child accounting rows. On insert each row is read by the columns dt_ano and
        /// ds_contacontabil. When an update compares it against the cached baseline, removed and
        /// changed rows are also read by nu_cnpj and sq_evento. While this is null, the save
        /// methods send no child procedure at all.
        /// </summary>
        private DataTable eventofinanceirocontacontabil;

        /// <summary>
        /// Assigning this before Inserir, Atualizar or Excluir makes them run their procedures on
        /// the caller's object instead of a fresh one. The finally blocks of Inserir and Atualizar
        /// still call FecharConexao on whichever object they used, including one set here.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// The setter turns null or empty input into null and trims anything else, so " 123 " is
        /// stored as "123". A value made only of spaces is not empty, so it trims to an empty
        /// string rather than null. Every string setter below follows the same rule.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        { 
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public int SqEvento
        { 
            get { return sqEvento; }
            set { sqEvento = value; }
        }

        public string NmEvento
        { 
            get { return nmEvento; }
            set { nmEvento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpEvento
        { 
            get { return tpEvento; }
            set { tpEvento = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public bool FlFixo
        { 
            get { return flFixo; }
            set { flFixo = value; }
        }

        public bool FlProtegido
        { 
            get { return flProtegido; }
            set { flProtegido = value; }
        }

        public bool FlBase
        { 
            get { return flBase; }
            set { flBase = value; }
        }

        public string TpIncinss
        { 
            get { return tpIncinss; }
            set { tpIncinss = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncirrf
        { 
            get { return tpIncirrf; }
            set { tpIncirrf = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncfgts
        { 
            get { return tpIncfgts; }
            set { tpIncfgts = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncrais
        { 
            get { return tpIncrais; }
            set { tpIncrais = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncsalariofamilia
        { 
            get { return tpIncsalariofamilia; }
            set { tpIncsalariofamilia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpInccaged
        { 
            get { return tpInccaged; }
            set { tpInccaged = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpInc13
        { 
            get { return tpInc13; }
            set { tpInc13 = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncferias
        { 
            get { return tpIncferias; }
            set { tpIncferias = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncrpps
        { 
            get { return tpIncrpps; }
            set { tpIncrpps = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncpis
        { 
            get { return tpIncpis; }
            set { tpIncpis = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncfalta
        { 
            get { return tpIncfalta; }
            set { tpIncfalta = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpNatureza
        { 
            get { return tpNatureza; }
            set { tpNatureza = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpCalculo
        { 
            get { return tpCalculo; }
            set { tpCalculo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsFormula
        { 
            get { return dsFormula; }
            set { dsFormula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string DsEventoexcecao
        { 
            get { return dsEventoexcecao; }
            set { dsEventoexcecao = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The nullable doubles here and below are passed unchanged as SqlDbType.Float parameters,
        /// so whatever null handling exists happens inside _ixvivexAddParametro.
        /// </summary>
        public double? NuPercsb
        { 
            get { return nuPercsb; }
            set { nuPercsb = value; }
        }

        public double? NuPercrem
        { 
            get { return nuPercrem; }
            set { nuPercrem = value; }
        }

        public double? NuPercliquido
        { 
            get { return nuPercliquido; }
            set { nuPercliquido = value; }
        }

        public double? VlFixo
        { 
            get { return vlFixo; }
            set { vlFixo = value; }
        }

        public bool FlRendimento
        { 
            get { return flRendimento; }
            set { flRendimento = value; }
        }

        public string CdVinculo
        { 
            get { return cdVinculo; }
            set { cdVinculo = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string CdBanco
        { 
            get { return cdBanco; }
            set { cdBanco = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public bool FlSumarizar
        { 
            get { return flSumarizar; }
            set { flSumarizar = value; }
        }

        public DateTime? DtDesativacao
        { 
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        public string TpIncmediaferias
        { 
            get { return tpIncmediaferias; }
            set { tpIncmediaferias = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public string TpIncmedia13
        { 
            get { return tpIncmedia13; }
            set { tpIncmedia13 = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public int? SqOrdem
        { 
            get { return sqOrdem; }
            set { sqOrdem = value; }
        }

        public bool FlSubstituirsalario
        { 
            get { return flSubstituirsalario; }
            set { flSubstituirsalario = value; }
        }

        public string TpInterno
        { 
            get { return tpInterno; }
            set { tpInterno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public int? SqEventomedia13
        { 
            get { return sqEventomedia13; }
            set { sqEventomedia13 = value; }
        }

        public int? SqEventomediaferias
        { 
            get { return sqEventomediaferias; }
            set { sqEventomediaferias = value; }
        }

        public int? SqGrupoevento
        { 
            get { return sqGrupoevento; }
            set { sqGrupoevento = value; }
        }

        public string TpIncmargemconsignavel
        { 
            get { return tpIncmargemconsignavel; }
            set { tpIncmargemconsignavel = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public bool FlGeradsr
        { 
            get { return flGeradsr; }
            set { flGeradsr = value; }
        }

        public bool FlExibirnocontracheque
        { 
            get { return flExibirnocontracheque; }
            set { flExibirnocontracheque = value; }
        }

        public int? SqEventoferiasvinculado
        { 
            get { return sqEventoferiasvinculado; }
            set { sqEventoferiasvinculado = value; }
        }

        /// <summary>
        /// The attribute names the child table and the three columns nu_cnpj, dt_ano and sq_evento
        /// that together key one row. The removal and change loops of the update methods send those
        /// same columns to identify a stored row. The getter returns the table held in the field,
        /// so whatever the caller has put in it is what the next save writes.
        /// </summary>
        [PrimaryKey(TableName = "evento_financeiro_conta_contabil", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_evento" })]
        public DataTable EventoFinanceiroContaContabil
        { 
            get { return eventofinanceirocontacontabil; }
            set { eventofinanceirocontacontabil = value; }
        }

        /// <summary>
        /// The handler receives the data access object the insert is running on, so any procedure
        /// it runs through that object executes after IniciarTransacao and before
        /// FinalizarTransacao, together with the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, EventoFinanceiro e);

        /// <summary>
        /// Raised only by Inserir, after IniciarTransacao and before any insert parameter is built.
        /// InserirCompleto does not raise it.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, EventoFinanceiro e);

        /// <summary>
        /// Raised by Inserir after the event and all its child rows have been written, so SqEvento
        /// already holds the new key, and before FinalizarTransacao runs.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #region Logs

        /// <summary>
        /// Builds a Log around this object and records the given kind of change. Every caller
        /// invokes it only after its procedures have returned, so a call that throws earlier leaves
        /// no log entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log clLogEvento = new Log(this);
            clLogEvento.Gravar(evento);
        }

        #endregion



        #region Métodos Públicos

        /// <summary>
        /// Insere um evento no banco de dados
        /// </summary>
        public void Inserir()
        {
            // Chooses the injected object when one is set, otherwise a new one on the Padrao
            // connection. The local variable shadows the field, so the rest of the method and the
            // finally block all work on the object chosen here.
            clsAcessoDados acessoDados = ((this.acessoDados) != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                //Inicia a transação do banco de dados
                acessoDados.IniciarTransacao();

                // Handlers run before any parameter is added, and they run on the same object the
                // insert will use.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir.Invoke(acessoDados, this);
                }

                // Clears whatever an AntesDeInserir handler left in the shared parameter list, so
                // the insert procedure receives exactly the parameters built below.
                acessoDados.Parametros.Clear();

                // sq_evento goes in as an output parameter with no input value;
                // dbo.pi_Evento_financeiro fills it, and the code reads it back once the call
                // returns.
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_evento"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, this.nmEvento);
                acessoDados._ixvivexAddParametro("@tp_evento", SqlDbType.Char, this.tpEvento);
                acessoDados._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, this.flFixo);
                acessoDados._ixvivexAddParametro("@fl_protegido", SqlDbType.Bit, this.flProtegido);
                acessoDados._ixvivexAddParametro("@fl_base", SqlDbType.Bit, this.flBase);
                acessoDados._ixvivexAddParametro("@tp_incinss", SqlDbType.Char, this.tpIncinss);
                acessoDados._ixvivexAddParametro("@tp_incirrf", SqlDbType.Char, this.tpIncirrf);
                acessoDados._ixvivexAddParametro("@tp_incfgts", SqlDbType.Char, this.tpIncfgts);
                acessoDados._ixvivexAddParametro("@tp_incrais", SqlDbType.Char, this.tpIncrais);
                acessoDados._ixvivexAddParametro("@tp_incsalariofamilia", SqlDbType.Char, this.tpIncsalariofamilia);
                acessoDados._ixvivexAddParametro("@tp_inccaged", SqlDbType.Char, this.tpInccaged);
                acessoDados._ixvivexAddParametro("@tp_inc13", SqlDbType.Char, this.tpInc13);
                acessoDados._ixvivexAddParametro("@tp_incferias", SqlDbType.Char, this.tpIncferias);
                acessoDados._ixvivexAddParametro("@tp_incrpps", SqlDbType.Char, this.tpIncrpps);
                acessoDados._ixvivexAddParametro("@tp_incpis", SqlDbType.Char, this.tpIncpis);
                acessoDados._ixvivexAddParametro("@tp_incfalta", SqlDbType.Char, this.tpIncfalta);
                acessoDados._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                acessoDados._ixvivexAddParametro("@tp_calculo", SqlDbType.Char, this.tpCalculo);
                acessoDados._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, this.dsFormula);
                acessoDados._ixvivexAddParametro("@ds_eventoexcecao", SqlDbType.VarChar, this.dsEventoexcecao);
                acessoDados._ixvivexAddParametro("@nu_percsb", SqlDbType.Float, this.nuPercsb);
                acessoDados._ixvivexAddParametro("@nu_percrem", SqlDbType.Float, this.nuPercrem);
                acessoDados._ixvivexAddParametro("@nu_percliquido", SqlDbType.Float, this.nuPercliquido);
                acessoDados._ixvivexAddParametro("@vl_fixo", SqlDbType.Float, this.vlFixo);
                acessoDados._ixvivexAddParametro("@fl_rendimento", SqlDbType.Bit, this.flRendimento);
                acessoDados._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                acessoDados._ixvivexAddParametro("@fl_sumarizar", SqlDbType.Bit, this.flSumarizar);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexAddParametro("@tp_incmediaferias", SqlDbType.Char, this.tpIncmediaferias);
                acessoDados._ixvivexAddParametro("@tp_incmedia13", SqlDbType.Char, this.tpIncmedia13);
                acessoDados._ixvivexAddParametro("@sq_ordem", SqlDbType.Int, this.sqOrdem);
                acessoDados._ixvivexAddParametro("@fl_substituirsalario", SqlDbType.Bit, this.flSubstituirsalario);
                acessoDados._ixvivexAddParametro("@tp_interno", SqlDbType.Char, this.tpInterno);
                acessoDados._ixvivexAddParametro("@sq_eventomedia13", SqlDbType.Int, this.sqEventomedia13);
                acessoDados._ixvivexAddParametro("@sq_eventomediaferias", SqlDbType.Int, this.sqEventomediaferias);
                acessoDados._ixvivexAddParametro("@sq_grupoevento", SqlDbType.Int, this.sqGrupoevento);
                acessoDados._ixvivexAddParametro("@tp_incmargemconsignavel", SqlDbType.Char, this.tpIncmargemconsignavel);
                acessoDados._ixvivexAddParametro("@fl_geradsr", SqlDbType.Bit, this.flGeradsr);
                acessoDados._ixvivexAddParametro("@fl_exibirnocontracheque", SqlDbType.Bit, this.flExibirnocontracheque);
                acessoDados._ixvivexAddParametro("@sq_eventoferiasvinculado", SqlDbType.Int, this.sqEventoferiasvinculado);

                //Executa a stored procedure de inserção do evento
                acessoDados._ixvivexExecProcedure("dbo.pi_Evento_financeiro");


                // The output is converted through its text form: an output of 57 becomes "57" and
                // then 57. The key has to be in place before the child loop, because each child
                // insert sends this.sqEvento. A NULL output gives empty text, on which
                // Convert.ToInt32 throws.
                this.sqEvento = Convert.ToInt32(acessoDados.Parametros["@sq_evento"].Value.ToString());

                // With no child table set, the event is saved on its own. An empty table runs the
                // loop zero times.
                if (eventofinanceirocontacontabil != null)
                {
                    for (int i = 0; i < eventofinanceirocontacontabil.Rows.Count; i++)
                    {
                        // The parameter collection is reused, so it is cleared for every row and
                        // each child insert carries only its own four values.
                        acessoDados.Parametros.Clear();
                        // nu_cnpj and sq_evento come from this object rather than from the row, so
                        // rows in the child table need only dt_ano and ds_contacontabil filled in
                        // for an insert.
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, eventofinanceirocontacontabil.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                        acessoDados._ixvivexAddParametro("@ds_contacontabil", SqlDbType.VarChar, eventofinanceirocontacontabil.Rows[i]["ds_contacontabil"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_evento_financeiro_evento_financeiro_conta_contabil");
                    }

                }

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir.Invoke(acessoDados, this);
                }

                //Termina a transação do banco de dados
                acessoDados.FinalizarTransacao();
                // The log entry is written only after FinalizarTransacao, so an insert that fails
                // at any step above records nothing.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
            finally
            {
                //Fecha a conexão com o banco de dados
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza um evento
        /// </summary>
        public void Atualizar()
        {
            // Chooses the data access object the same way as Inserir: the injected one if set,
            // otherwise a new one on the Padrao connection.
            clsAcessoDados acessoDados = ((this.acessoDados) != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                //Inicia a transação do banco de dados
                acessoDados.IniciarTransacao();

                //Cria os parâmetros referentes as propriedades deste objeto
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                // Unlike Inserir, sq_evento is an input here. The key pair is sent together with
                // the new field values, so SqEvento must already hold the saved key.
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                acessoDados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, this.nmEvento);
                acessoDados._ixvivexAddParametro("@tp_evento", SqlDbType.Char, this.tpEvento);
                acessoDados._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, this.flFixo);
                acessoDados._ixvivexAddParametro("@fl_protegido", SqlDbType.Bit, this.flProtegido);
                acessoDados._ixvivexAddParametro("@fl_base", SqlDbType.Bit, this.flBase);
                acessoDados._ixvivexAddParametro("@tp_incinss", SqlDbType.Char, this.tpIncinss);
                acessoDados._ixvivexAddParametro("@tp_incirrf", SqlDbType.Char, this.tpIncirrf);
                acessoDados._ixvivexAddParametro("@tp_incfgts", SqlDbType.Char, this.tpIncfgts);
                acessoDados._ixvivexAddParametro("@tp_incrais", SqlDbType.Char, this.tpIncrais);
                acessoDados._ixvivexAddParametro("@tp_incsalariofamilia", SqlDbType.Char, this.tpIncsalariofamilia);
                acessoDados._ixvivexAddParametro("@tp_inccaged", SqlDbType.Char, this.tpInccaged);
                acessoDados._ixvivexAddParametro("@tp_inc13", SqlDbType.Char, this.tpInc13);
                acessoDados._ixvivexAddParametro("@tp_incferias", SqlDbType.Char, this.tpIncferias);
                acessoDados._ixvivexAddParametro("@tp_incrpps", SqlDbType.Char, this.tpIncrpps);
                acessoDados._ixvivexAddParametro("@tp_incpis", SqlDbType.Char, this.tpIncpis);
                acessoDados._ixvivexAddParametro("@tp_incfalta", SqlDbType.Char, this.tpIncfalta);
                acessoDados._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                acessoDados._ixvivexAddParametro("@tp_calculo", SqlDbType.Char, this.tpCalculo);
                acessoDados._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, this.dsFormula);
                acessoDados._ixvivexAddParametro("@ds_eventoexcecao", SqlDbType.VarChar, this.dsEventoexcecao);
                acessoDados._ixvivexAddParametro("@nu_percsb", SqlDbType.Float, this.nuPercsb);
                acessoDados._ixvivexAddParametro("@nu_percrem", SqlDbType.Float, this.nuPercrem);
                acessoDados._ixvivexAddParametro("@nu_percliquido", SqlDbType.Float, this.nuPercliquido);
                acessoDados._ixvivexAddParametro("@vl_fixo", SqlDbType.Float, this.vlFixo);
                acessoDados._ixvivexAddParametro("@fl_rendimento", SqlDbType.Bit, this.flRendimento);
                acessoDados._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                acessoDados._ixvivexAddParametro("@fl_sumarizar", SqlDbType.Bit, this.flSumarizar);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexAddParametro("@tp_incmediaferias", SqlDbType.Char, this.tpIncmediaferias);
                acessoDados._ixvivexAddParametro("@tp_incmedia13", SqlDbType.Char, this.tpIncmedia13);
                acessoDados._ixvivexAddParametro("@sq_ordem", SqlDbType.Int, this.sqOrdem);
                acessoDados._ixvivexAddParametro("@fl_substituirsalario", SqlDbType.Bit, this.flSubstituirsalario);
                acessoDados._ixvivexAddParametro("@tp_interno", SqlDbType.Char, this.tpInterno);
                acessoDados._ixvivexAddParametro("@sq_eventomedia13", SqlDbType.Int, this.sqEventomedia13);
                acessoDados._ixvivexAddParametro("@sq_eventomediaferias", SqlDbType.Int, this.sqEventomediaferias);
                acessoDados._ixvivexAddParametro("@sq_grupoevento", SqlDbType.Int, this.sqGrupoevento);
                acessoDados._ixvivexAddParametro("@tp_incmargemconsignavel", SqlDbType.Char, this.tpIncmargemconsignavel);
                acessoDados._ixvivexAddParametro("@fl_geradsr", SqlDbType.Bit, this.flGeradsr);
                acessoDados._ixvivexAddParametro("@fl_exibirnocontracheque", SqlDbType.Bit, this.flExibirnocontracheque);
                acessoDados._ixvivexAddParametro("@sq_eventoferiasvinculado", SqlDbType.Int, this.sqEventoferiasvinculado);

                //Executa a stored procedure de manutenção do evento
                acessoDados._ixvivexExecProcedure("dbo.pa_Evento_financeiro");

                #region Gravação das contas contábeis do evento

                // Child rows are reconciled only when a child table is set; with a null table this
                // method sends no child procedure, and the stored accounting rows are left as they
                // are.
                if (eventofinanceirocontacontabil != null)
                {
                    // Compares the table that one of the get methods last stored under this name
                    // with the edited table, and splits the difference into removed, changed and
                    // inserted rows. The baseline therefore has to be loaded before the caller
                    // edits and saves.
                    DifferenceTable difTable = DifferenceTable.Compare<EventoFinanceiro>
                        (
                            _ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("evento_financeiro_conta_contabil"),
                            eventofinanceirocontacontabil
                        );

                    // Removals run first, before any changes or inserts. Each removed row is
                    // identified by its own nu_cnpj, dt_ano and sq_evento, so the baseline rows
                    // must carry those columns.
                    for (int i = 0; i < difTable.RemovedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, difTable.RemovedRows.Rows[i]["sq_evento"]);

                        acessoDados._ixvivexExecProcedure("dbo.pe_evento_financeiro_evento_financeiro_conta_contabil");
                    }

                    // Changed rows keep the key taken from the row and send the new
                    // ds_contacontabil. A row whose account text was edited but whose year stayed
                    // the same is sent to the pa_ procedure with its original key.
                    for (int i = 0; i < difTable.ChangedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, difTable.ChangedRows.Rows[i]["sq_evento"]);
                        acessoDados._ixvivexAddParametro("@ds_contacontabil", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["ds_contacontabil"]);

                        acessoDados._ixvivexExecProcedure("dbo.pa_evento_financeiro_evento_financeiro_conta_contabil");
                    }

                    // Inserted rows take nu_cnpj and sq_evento from this object, as in Inserir, so
                    // a row added to the table needs only its year and account.
                    for (int i = 0; i < difTable.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.InsertedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                        acessoDados._ixvivexAddParametro("@ds_contacontabil", SqlDbType.VarChar, difTable.InsertedRows.Rows[i]["ds_contacontabil"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_evento_financeiro_evento_financeiro_conta_contabil");
                    }
                }

                #endregion

                //Termina a transação do banco de dados
                acessoDados.FinalizarTransacao();
                // Like the insert, the log entry follows FinalizarTransacao, so a failed update
                // leaves no entry.
                GravarLogEvento(Evento.Atualizar);

            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
            finally
            {
                //Fecha a conexão com o banco de dados
                acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Deleta um evento do banco de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Uses the injected object when set, otherwise one built with the parameterless
                // constructor. Nothing here calls IniciarTransacao or FecharConexao.
                clsAcessoDados acessoDados = ((this.acessoDados) != null) ? this.acessoDados : new clsAcessoDados();

                // Only the key pair is sent. This method sends no child-row procedure.
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);

                acessoDados._ixvivexExecProcedure("dbo.pe_Evento_financeiro");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads the accounting rows for this object's NuCnpj and SqEvento, names the table and
        /// stores it in the shared cache. Atualizar and AtualizarCompleto later use that stored
        /// entry as the baseline, so this must run before an update if its removals and changes are
        /// to be computed against the stored rows.
        /// </summary>
        public DataTable getEventoFinanceiroContaContabil()
        {
            try
            {
                clsAcessoDados acessoDados = ((this.acessoDados) != null) ? this.acessoDados : new clsAcessoDados();

                //Adicionando os valores dos parametros
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);

                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Evento_financeiro_Evento_financeiro_conta_contabil");
                // The table name matches both the cache key and the TableName in the PrimaryKey
                // attribute on EventoFinanceiroContaContabil.
                dt.TableName = "evento_financeiro_conta_contabil";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("evento_financeiro_conta_contabil", dt);
                return dt;
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        public DataTable getEventoFinanceiroContaContabil(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = ((this.acessoDados) != null) ? this.acessoDados : new clsAcessoDados();

                //Adicionando os valores dos parametros
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);

                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Evento_financeiro_Evento_financeiro_conta_contabil");
                dt.TableName = "evento_financeiro_conta_contabil";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("evento_financeiro_conta_contabil", dt);
                return dt;
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Checa se um evento existe no banco
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys)
        {
            // When keys is empty the method returns false and never touches the database.
            bool resultado = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key text, carrying the
                    // value's text: the key nu_cnpj with the value 123 becomes @nu_cnpj = "123". A
                    // null value makes ToString throw before the call, and with no catch here that
                    // exception reaches the caller unchanged.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                //Criando o parametro de return
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                //Executa a stored procedure de verificação do evento
                acessoDados._ixvivexExecProcedure("dbo.pc_Evento_financeiro_Existe");
                // Only a returned value whose text is "1" counts as existing; any other text gives
                // false.
                resultado = ((acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
            }

            return resultado;
        }

        /// <summary>
        /// Consulta eventos no banco e retorna um DataTable
        /// </summary>
        public static System.Data.DataTable Consultar(string busca)
        {
            try
            {
                // A call with a single string argument binds to this overload rather than the one
                // below, because C# prefers the candidate that needs no default arguments filled
                // in.
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Evento_financeiro");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta eventos no banco e retorna um DataTable
        /// </summary>
        public static System.Data.DataTable Consultar(string busca = null, System.Collections.Hashtable filtroEvento = null)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // A null filter is replaced by an empty Hashtable, so Consultar() with no
                // arguments sends only @busca, with a null value. The same entry-to-parameter rule
                // as Existe applies to each key.
                foreach (object key in (filtroEvento ?? new System.Collections.Hashtable()).Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), filtroEvento[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pc_Evento_financeiro");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta eventos no banco de dados, retornando um SqlDataReader
        /// </summary>
        /// <param name="busca">Parâmetro de busca nos campos selecionados</param>
        /// <returns>Retorna um SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is returned as produced by _ixvivexGetDataReader; nothing here reads
                // or closes it, so that is up to the caller.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Evento_financeiro");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta eventos no banco de dados, retornando um SqlDataReader
        /// </summary>
        /// <param name="busca">Parâmetro de busca nos campos selecionados</param>
        /// <param name="keys">HashTable utilizada na busca do critério</param>
        /// <returns>Retorna um SqlDataReader</returns>
        public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                //Cria os parâmetros referentes as propriedades deste objeto
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Unlike the DataTable overload of Consultar, keys has no null fallback here. A
                // null Hashtable fails at this line and reaches the caller as a plain Exception
                // carrying the original message.
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Evento_financeiro");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta o eventos de um vínculo, retornando um DataTable
        /// </summary>
        /// <param name="busca">Parâmetro de busca nos campos selecionados</param>
        /// <param name="keys">HashTable utilizada na busca do vínculo</param>
        /// <returns>Retorna um DataTable com os eventos do vínculo</returns>
        public static System.Data.DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                //Cria os parâmetros referentes as propriedades deste objeto
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Builds @busca plus one parameter per entry, then queries
                // dbo.pd_ConsEvento_financeiro instead of the pc_ procedure the Consultar
                // overloads use.
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsEvento_financeiro");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts through dbo.pd_InsEvento_financeiro instead of pi_Evento_financeiro, then writes
        /// the child rows the same way as Inserir. It always runs on a new data access object,
        /// makes no transaction calls, raises neither AntesDeInserir nor DepoisDeInserir, and calls
        /// no FecharConexao. TpInterno is not among its parameters.
        /// </summary>
        public void InserirCompleto()
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();


                // No Clear is needed before the first parameter, because the data access object
                // was created just above.
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, ParameterDirection.Output);
                acessoDados.Parametros["@sq_evento"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, this.nmEvento);
                acessoDados._ixvivexAddParametro("@tp_evento", SqlDbType.Char, this.tpEvento);
                acessoDados._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, this.flFixo);
                acessoDados._ixvivexAddParametro("@fl_protegido", SqlDbType.Bit, this.flProtegido);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexAddParametro("@fl_base", SqlDbType.Bit, this.flBase);
                acessoDados._ixvivexAddParametro("@tp_incinss", SqlDbType.Char, this.tpIncinss);
                acessoDados._ixvivexAddParametro("@tp_incirrf", SqlDbType.Char, this.tpIncirrf);
                acessoDados._ixvivexAddParametro("@tp_incfgts", SqlDbType.Char, this.tpIncfgts);
                acessoDados._ixvivexAddParametro("@tp_incrais", SqlDbType.Char, this.tpIncrais);
                acessoDados._ixvivexAddParametro("@tp_incSalarioFamilia", SqlDbType.Char, this.tpIncsalariofamilia);
                acessoDados._ixvivexAddParametro("@tp_inccaged", SqlDbType.Char, this.tpInccaged);
                acessoDados._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                acessoDados._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, this.dsFormula);
                acessoDados._ixvivexAddParametro("@nu_percsb", SqlDbType.Float, this.nuPercsb);
                acessoDados._ixvivexAddParametro("@nu_percrem", SqlDbType.Float, this.nuPercrem);
                acessoDados._ixvivexAddParametro("@nu_percLIQUIDO", SqlDbType.Float, this.nuPercliquido);
                acessoDados._ixvivexAddParametro("@tp_calculo", SqlDbType.Char, this.tpCalculo);
                acessoDados._ixvivexAddParametro("@tp_incpis", SqlDbType.Char, this.tpIncpis);
                acessoDados._ixvivexAddParametro("@vl_fixo", SqlDbType.Float, this.vlFixo);
                acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                acessoDados._ixvivexAddParametro("@tp_inc13", SqlDbType.Char, this.tpInc13);
                acessoDados._ixvivexAddParametro("@tp_incFerias", SqlDbType.Char, this.tpIncferias);
                acessoDados._ixvivexAddParametro("@tp_incRpps", SqlDbType.Char, this.tpIncrpps);
                acessoDados._ixvivexAddParametro("@tp_incMediaFerias", SqlDbType.Char, this.tpIncmediaferias);
                acessoDados._ixvivexAddParametro("@tp_incMedia13", SqlDbType.Char, this.tpIncmedia13);
                acessoDados._ixvivexAddParametro("@fl_rendimento", SqlDbType.Bit, this.flRendimento);
                acessoDados._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                acessoDados._ixvivexAddParametro("@fl_sumarizar", SqlDbType.Bit, this.flSumarizar);
                acessoDados._ixvivexAddParametro("@ds_eventoExcecao", SqlDbType.VarChar, this.dsEventoexcecao);
                acessoDados._ixvivexAddParametro("@tp_incfalta", SqlDbType.Char, this.tpIncfalta);
                acessoDados._ixvivexAddParametro("@sq_ordem", SqlDbType.Int, this.sqOrdem);
                acessoDados._ixvivexAddParametro("@fl_substituirsalario", SqlDbType.Bit, this.flSubstituirsalario);
                acessoDados._ixvivexAddParametro("@sq_eventomedia13", SqlDbType.Int, this.sqEventomedia13);
                acessoDados._ixvivexAddParametro("@sq_eventomediaferias", SqlDbType.Int, this.sqEventomediaferias);
                acessoDados._ixvivexAddParametro("@sq_grupoEvento", SqlDbType.Int, this.SqGrupoevento);
                acessoDados._ixvivexAddParametro("@fl_geradsr", SqlDbType.Bit, this.flGeradsr);
                acessoDados._ixvivexAddParametro("@tp_incmargemconsignavel", SqlDbType.Char, this.tpIncmargemconsignavel);
                acessoDados._ixvivexAddParametro("@fl_exibirnocontracheque", SqlDbType.Bit, this.flExibirnocontracheque);
                acessoDados._ixvivexAddParametro("@sq_eventoferiasvinculado", SqlDbType.Int, this.sqEventoferiasvinculado);

                //Executa a stored procedure de inserção do evento completo
                acessoDados._ixvivexExecProcedure("dbo.pd_InsEvento_financeiro");

                // Same text conversion as in Inserir. The key must be set before the child loop,
                // which sends this.sqEvento with each row.
                sqEvento = Convert.ToInt32(acessoDados.Parametros["@sq_evento"].Value.ToString());

                if (eventofinanceirocontacontabil != null)
                {
                    for (int i = 0; i < eventofinanceirocontacontabil.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, eventofinanceirocontacontabil.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                        acessoDados._ixvivexAddParametro("@ds_contacontabil", SqlDbType.VarChar, eventofinanceirocontacontabil.Rows[i]["ds_contacontabil"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_evento_financeiro_evento_financeiro_conta_contabil");
                    }

                }
                // Logged as an insert, the same as Inserir, once the event and its child rows have
                // been written.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consulta os vínculos que possuem o evento
        /// </summary>
        /// <param name="keys">Representa a chave do evento</param>
        /// <returns>Retorna um DataTable com os vínculos anteriores que possuem este evento</returns>
        public static System.Data.DataTable ConsultarVinculosAnteriores(System.Collections.Hashtable keys)
        {
            try
            {
                // Only the Hashtable entries become parameters here; unlike the other filtered
                // queries, no @busca is sent.
                clsAcessoDados acessoDados = new clsAcessoDados();

                //Cria os parâmetros referentes as propriedades deste objeto
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsVinculosEventosAnteriores");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as Atualizar, including the cached-baseline comparison of child
        /// rows, but sends the event to dbo.pd_AtualizarEventoFinanceiro. It always uses a new
        /// object on the Padrao connection instead of the AcessoDados property.
        /// </summary>
        public void AtualizarCompleto()
        {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                //Inicia a transação do banco de dados
                acessoDados.IniciarTransacao();

                //Cria os parâmetros referentes as propriedades deste objeto
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                acessoDados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, this.nmEvento);
                acessoDados._ixvivexAddParametro("@tp_evento", SqlDbType.Char, this.tpEvento);
                acessoDados._ixvivexAddParametro("@fl_fixo", SqlDbType.Bit, this.flFixo);
                acessoDados._ixvivexAddParametro("@fl_protegido", SqlDbType.Bit, this.flProtegido);
                acessoDados._ixvivexAddParametro("@fl_base", SqlDbType.Bit, this.flBase);
                acessoDados._ixvivexAddParametro("@tp_incinss", SqlDbType.Char, this.tpIncinss);
                acessoDados._ixvivexAddParametro("@tp_incirrf", SqlDbType.Char, this.tpIncirrf);
                acessoDados._ixvivexAddParametro("@tp_incfgts", SqlDbType.Char, this.tpIncfgts);
                acessoDados._ixvivexAddParametro("@tp_incrais", SqlDbType.Char, this.tpIncrais);
                acessoDados._ixvivexAddParametro("@tp_incsalariofamilia", SqlDbType.Char, this.tpIncsalariofamilia);
                acessoDados._ixvivexAddParametro("@tp_inccaged", SqlDbType.Char, this.tpInccaged);
                acessoDados._ixvivexAddParametro("@tp_inc13", SqlDbType.Char, this.tpInc13);
                acessoDados._ixvivexAddParametro("@tp_incferias", SqlDbType.Char, this.tpIncferias);
                acessoDados._ixvivexAddParametro("@tp_incrpps", SqlDbType.Char, this.tpIncrpps);
                acessoDados._ixvivexAddParametro("@tp_incpis", SqlDbType.Char, this.tpIncpis);
                acessoDados._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, this.tpNatureza);
                acessoDados._ixvivexAddParametro("@tp_calculo", SqlDbType.Char, this.tpCalculo);
                acessoDados._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, this.dsFormula);
                acessoDados._ixvivexAddParametro("@nu_percsb", SqlDbType.Float, this.nuPercsb);
                acessoDados._ixvivexAddParametro("@nu_percrem", SqlDbType.Float, this.nuPercrem);
                acessoDados._ixvivexAddParametro("@nu_percliquido", SqlDbType.Float, this.nuPercliquido);
                acessoDados._ixvivexAddParametro("@vl_fixo", SqlDbType.Float, this.vlFixo);
                acessoDados._ixvivexAddParametro("@fl_rendimento", SqlDbType.Bit, this.flRendimento);
                acessoDados._ixvivexAddParametro("@cd_vinculo", SqlDbType.VarChar, this.cdVinculo);
                acessoDados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
                acessoDados._ixvivexAddParametro("@fl_sumarizar", SqlDbType.Bit, this.flSumarizar);
                acessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                acessoDados._ixvivexAddParametro("@ds_eventoExcecao", SqlDbType.VarChar, this.dsEventoexcecao);
                acessoDados._ixvivexAddParametro("@tp_incfalta", SqlDbType.Char, this.tpIncfalta);
                acessoDados._ixvivexAddParametro("@tp_incMediaFerias", SqlDbType.Char, this.tpIncmediaferias);
                acessoDados._ixvivexAddParametro("@tp_incMedia13", SqlDbType.Char, this.tpIncmedia13);
                acessoDados._ixvivexAddParametro("@sq_ordem", SqlDbType.Int, this.sqOrdem);
                acessoDados._ixvivexAddParametro("@fl_substituirsalario", SqlDbType.Bit, this.flSubstituirsalario);
                acessoDados._ixvivexAddParametro("@sq_eventomedia13", SqlDbType.Int, this.sqEventomedia13);
                acessoDados._ixvivexAddParametro("@sq_eventomediaferias", SqlDbType.Int, this.sqEventomediaferias);
                acessoDados._ixvivexAddParametro("@sq_grupoEvento", SqlDbType.Int, this.SqGrupoevento);
                acessoDados._ixvivexAddParametro("@tp_interno", SqlDbType.Char, this.tpInterno);
                acessoDados._ixvivexAddParametro("@tp_incmargemconsignavel", SqlDbType.Char, this.tpIncmargemconsignavel);
                acessoDados._ixvivexAddParametro("@fl_geradsr", SqlDbType.Bit, this.flGeradsr);
                acessoDados._ixvivexAddParametro("@fl_exibirnocontracheque", SqlDbType.Bit, this.flExibirnocontracheque);
                acessoDados._ixvivexAddParametro("@sq_eventoferiasvinculado", SqlDbType.Int, this.sqEventoferiasvinculado);

                //Executa a stored procedure de manutenção do evento
                acessoDados._ixvivexExecProcedure("dbo.pd_AtualizarEventoFinanceiro");

                #region Gravação das contas contábeis do evento

                if (eventofinanceirocontacontabil != null)
                {
                    // The three loops below use the same comparison and the same removal, change
                    // and insert order as Atualizar. Inside each loop the parameters are added in
                    // a different order, but SqlClient binds stored procedure parameters by name,
                    // so the values sent are the same.
                    DifferenceTable difTable = DifferenceTable.Compare<EventoFinanceiro>
                        (
                            _ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("evento_financeiro_conta_contabil"),
                            eventofinanceirocontacontabil
                        );

                    for (int i = 0; i < difTable.RemovedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, difTable.RemovedRows.Rows[i]["sq_evento"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["dt_ano"]);

                        acessoDados._ixvivexExecProcedure("dbo.pe_evento_financeiro_evento_financeiro_conta_contabil");
                    }

                    for (int i = 0; i < difTable.ChangedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, difTable.ChangedRows.Rows[i]["sq_evento"]);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@ds_contacontabil", SqlDbType.VarChar, difTable.ChangedRows.Rows[i]["ds_contacontabil"]);

                        acessoDados._ixvivexExecProcedure("dbo.pa_evento_financeiro_evento_financeiro_conta_contabil");
                    }

                    for (int i = 0; i < difTable.InsertedRows.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                        acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difTable.InsertedRows.Rows[i]["dt_ano"]);
                        acessoDados._ixvivexAddParametro("@ds_contacontabil", SqlDbType.VarChar, difTable.InsertedRows.Rows[i]["ds_contacontabil"]);
                        acessoDados._ixvivexExecProcedure("dbo.pi_evento_financeiro_evento_financeiro_conta_contabil");
                    }
                }

                #endregion

                //Termina a transação do banco de dados
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);

            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
            finally
            {
                //Fecha a conexão com o banco de dados
                acessoDados.FecharConexao();
            }
        }

        public static string ConsultaDescricao(System.Collections.Hashtable keys)
        {
            string resultado;

            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@nm_evento", SqlDbType.VarChar, ParameterDirection.Output);
                // SqlClient needs a Size on an output parameter of variable-length type. The value
                // 120 caps the text that comes back, so a longer name is returned cut to 120
                // characters.
                acessoDados.Parametros["@nm_evento"].Size = 120;

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoDados._ixvivexExecProcedure("dbo.pd_ObterDescricaoEvento");

                // If the procedure leaves the output NULL, its value is DBNull, whose text is
                // empty, so the method returns an empty string rather than null.
                resultado = acessoDados.Parametros["@nm_evento"].Value.ToString();

                return resultado;
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes only FlProtegido for the key pair, through dbo.pd_AtualizarEventoEspecial, on a
        /// new object. It makes no transaction calls, writes no log entry and calls no
        /// FecharConexao.
        /// </summary>
        public void AtualizarEventoEspecial()
        {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                //Cria os parâmetros referentes as propriedades deste objeto                
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                acessoDados._ixvivexAddParametro("@fl_protegido", SqlDbType.Bit, this.flProtegido);

                //Executa a stored procedure de manutenção do evento
                acessoDados._ixvivexExecProcedure("dbo.pd_AtualizarEventoEspecial");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Applies a new sq_ordem to each row of the given table, one procedure call per row,
        /// between IniciarTransacao and FinalizarTransacao. The rows carry their own nu_cnpj and
        /// sq_evento, so this object's key is not used and any listed event can be reordered; the
        /// log entry is still written against this object.
        /// </summary>
        public void AlterarOrdemEvento(DataTable DtEventosEmOrdem)
        {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {

                //Inicia a transação do banco de dados
                acessoDados.IniciarTransacao();

                // A null table runs no procedure, but the method still reaches FinalizarTransacao
                // and writes an update log entry.
                if (DtEventosEmOrdem != null)
                {
                    for (int i = 0; i < DtEventosEmOrdem.Rows.Count; i++)
                    {
                        acessoDados.Parametros.Clear();
                        // DataRow lookup by column name ignores case when the name is unique in
                        // the table, so "nu_Cnpj" finds a column named nu_cnpj; the same holds for
                        // sq_Evento and sq_Ordem.
                        acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, DtEventosEmOrdem.Rows[i]["nu_Cnpj"]);
                        acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, DtEventosEmOrdem.Rows[i]["sq_Evento"]);
                        acessoDados._ixvivexAddParametro("@sq_ordem", SqlDbType.Int, DtEventosEmOrdem.Rows[i]["sq_Ordem"]);

                        acessoDados._ixvivexExecProcedure("dbo.pd_AlterarOrdemEvento_financeiro");
                    }

                }

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only TpInterno for the key pair, on a new object between IniciarTransacao and
        /// FinalizarTransacao, then logs an update. The finally block calls FecharConexao on that
        /// object whether or not the call succeeded.
        /// </summary>
        public void AtualizarEventoInterno()
        {
            clsAcessoDados acessoDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

            try
            {
                //Inicia a transação do banco de dados
                acessoDados.IniciarTransacao();

                //Cria os parâmetros referentes as propriedades deste objeto
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_evento", SqlDbType.Int, this.sqEvento);
                acessoDados._ixvivexAddParametro("@tp_interno", SqlDbType.Char, this.tpInterno);

                //Executa a stored procedure de manutenção do evento
                acessoDados._ixvivexExecProcedure("dbo.pd_AtualizarEventoInterno");

                //Termina a transação do banco de dados
                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Atualizar);
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
            finally
            {
                //Fecha a conexão com o banco de dados
                acessoDados.FecharConexao();
            }
        }

        public static System.Data.DataTable ConsultarEventoInterno(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsEventoInterno");
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        public static int Clonar(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                acessoDados._ixvivexAddParametro("@sq_eventoGerado", SqlDbType.Int, ParameterDirection.Output);

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                acessoDados._ixvivexExecProcedure("dbo.pd_ClonarEventoFinanceiro");

                // The output is parsed from its text, so "58" returns 58. int.Parse throws on the
                // empty text of a NULL output, and the catch rethrows that as a plain Exception
                // with the original message.
                return int.Parse(acessoDados.Parametros["@sq_eventoGerado"].Value.ToString());
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads child accounting rows using the Hashtable entries instead of this object's NuCnpj
        /// and SqEvento. It caches them under the same name as the other get methods, so it also
        /// sets the baseline for the next update comparison.
        /// </summary>
        public DataTable getEventoFinanceiroContaContabilCompleto(System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Evento_financeiro_Evento_financeiro_conta_contabil");
                dt.TableName = "evento_financeiro_conta_contabil";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("evento_financeiro_conta_contabil", dt);
                return dt;
            }
            catch (Exception e)
            {
                //Lançando a exceção para a camada superior
                throw new Exception(e.Message);
            }
        }

        #endregion
    }
}
