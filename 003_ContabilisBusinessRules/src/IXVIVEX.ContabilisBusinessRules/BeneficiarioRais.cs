/*
 * Holds one row of monthly amounts, monthly hour counts and lump-sum figures identified by four
 * string keys, and moves it to and from SQL Server through stored procedures called via
 * clsAcessoDados. Instance methods bind the private fields straight to procedure parameters:
 * Inserir calls the insert procedure, Atualizar the update procedure and Excluir the delete
 * procedure, and each then writes a Log entry built from the instance. The list overloads of
 * Inserir and Excluir run inside one transaction and use this instance as a cursor, copying each
 * list item into its own fields before sending them, so the instance ends up holding the last
 * item's values. Static methods turn a Hashtable of key names and values into parameters to test
 * existence or to query rows, always on a newly created clsAcessoDados. Instance operations reuse
 * the AcessoDados object when one was assigned and otherwise create their own.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules {
    /// <summary>
    /// A mutable record whose fields all start null, so any value not set before Inserir or
    /// Atualizar reaches its procedure parameter as null.
    /// </summary>
    public class BeneficiarioRais {
        #region Eventos
        /// <summary>
        /// Raised only by the single-row Inserir, after the transaction has started and before any
        /// parameter is bound. A handler can therefore still change this record's fields or run its
        /// own commands on the passed clsAcessoDados. Any parameters it adds are discarded by the
        /// Parameters.Clear that follows. The list overload of Inserir never raises it.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BeneficiarioRais b);
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Raised by the single-row Inserir after the insert procedure has run but before
        /// FinalizarTransacao. Work a handler does through the passed clsAcessoDados therefore
        /// happens inside the same transaction. An exception thrown by a handler skips
        /// FinalizarTransacao and the log entry.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BeneficiarioRais b);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Inicializacoes
        /// <summary>
        /// Column names of the four key fields, the same four whose properties carry the PrimaryKey
        /// attribute.
        /// </summary>
        private string[] keysName = new string[] {"nu_cnpj", "nu_cpfFunc", "nu_matricula", "dt_anoCalendario"};
        /// <summary>
        /// Optional shared data-access object; while it is null, each instance operation creates
        /// its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        #endregion

        #region Propriedades
        /// <summary>
        /// Assigning an object here makes every instance operation run on it, so several records
        /// can share one connection and one transaction. Both Inserir overloads and the list
        /// Excluir still call FecharConexao on it in their finally blocks.
        /// </summary>
        public clsAcessoDados AcessoDados {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        /// <summary>
        /// Every vl-prefixed amount is a nullable Double, stored unchanged by its setter and sent
        /// to the procedures as SqlDbType.Float.
        /// </summary>
        private Double? vlMarco;
        public Double? VlMarco
        {
            get { return this.vlMarco; }
            set { this.vlMarco = value; }
        }

        private Double? vlAbril;
        public Double? VlAbril
        {
            get { return this.vlAbril; }
            set { this.vlAbril = value; }
        }

        /// <summary>
        /// Every qt-prefixed count is a nullable Int32 but is bound as SqlDbType.SmallInt. A value
        /// must therefore lie between -32768 and 32767 to fit the parameter type: for example 220
        /// fits, while 40000 does not.
        /// </summary>
        private Int32? qtHoraabril;
        public Int32? QtHoraabril
        {
            get { return this.qtHoraabril; }
            set { this.qtHoraabril = value; }
        }

        private Double? vlMaio;
        public Double? VlMaio
        {
            get { return this.vlMaio; }
            set { this.vlMaio = value; }
        }

        private Int32? qtHoramaio;
        public Int32? QtHoramaio
        {
            get { return this.qtHoramaio; }
            set { this.qtHoramaio = value; }
        }

        private Int32? qtHorajulho;
        public Int32? QtHorajulho
        {
            get { return this.qtHorajulho; }
            set { this.qtHorajulho = value; }
        }

        private Double? vlAgosto;
        public Double? VlAgosto
        {
            get { return this.vlAgosto; }
            set { this.vlAgosto = value; }
        }

        private Int32? qtHoraagosto;
        public Int32? QtHoraagosto
        {
            get { return this.qtHoraagosto; }
            set { this.qtHoraagosto = value; }
        }

        private Int32? qtHorasetembro;
        public Int32? QtHorasetembro
        {
            get { return this.qtHorasetembro; }
            set { this.qtHorasetembro = value; }
        }

        private Double? vlOutubro;
        public Double? VlOutubro
        {
            get { return this.vlOutubro; }
            set { this.vlOutubro = value; }
        }

        private Int32? qtHoraoutubro;
        public Int32? QtHoraoutubro
        {
            get { return this.qtHoraoutubro; }
            set { this.qtHoraoutubro = value; }
        }

        private Double? vlNovembro;
        public Double? VlNovembro
        {
            get { return this.vlNovembro; }
            set { this.vlNovembro = value; }
        }

        private Int32? qtHoranovembro;
        public Int32? QtHoranovembro
        {
            get { return this.qtHoranovembro; }
            set { this.qtHoranovembro = value; }
        }

        private Double? vlDezembro;
        public Double? VlDezembro
        {
            get { return this.vlDezembro; }
            set { this.vlDezembro = value; }
        }

        private Double? vl131parcela;
        public Double? Vl131parcela
        {
            get { return this.vl131parcela; }
            set { this.vl131parcela = value; }
        }

        private Double? vl132parcela;
        public Double? Vl132parcela
        {
            get { return this.vl132parcela; }
            set { this.vl132parcela = value; }
        }

        private Double? vlBancohoras;
        public Double? VlBancohoras
        {
            get { return this.vlBancohoras; }
            set { this.vlBancohoras = value; }
        }

        private Double? vlGratificacoes;
        public Double? VlGratificacoes
        {
            get { return this.vlGratificacoes; }
            set { this.vlGratificacoes = value; }
        }

        /// <summary>
        /// Key string setters turn null or empty input into null and otherwise trim it. For example
        /// " 123 " becomes "123" and "" becomes null. An all-space value trims to an empty string
        /// rather than null, because the emptiness test runs before Trim.
        /// </summary>
        private String nuCnpj = null;
        [PrimaryKey()]
        public String NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Int32? qtHorajaneiro;
        public Int32? QtHorajaneiro
        {
            get { return this.qtHorajaneiro; }
            set { this.qtHorajaneiro = value; }
        }

        private Double? vlFevereiro;
        public Double? VlFevereiro
        {
            get { return this.vlFevereiro; }
            set { this.vlFevereiro = value; }
        }

        private Int32? qtHorafevereiro;
        public Int32? QtHorafevereiro
        {
            get { return this.qtHorafevereiro; }
            set { this.qtHorafevereiro = value; }
        }

        private Int32? qtHoramarco;
        public Int32? QtHoramarco
        {
            get { return this.qtHoramarco; }
            set { this.qtHoramarco = value; }
        }

        private Double? vlJulho;
        public Double? VlJulho
        {
            get { return this.vlJulho; }
            set { this.vlJulho = value; }
        }

        private Int32? qtHoradezembro;
        public Int32? QtHoradezembro
        {
            get { return this.qtHoradezembro; }
            set { this.qtHoradezembro = value; }
        }

        /// <summary>
        /// Non-key text fields use the same normalisation as the keys, so surrounding spaces never
        /// reach the VarChar parameter.
        /// </summary>
        private String dtMes132parcela = null;
        public String DtMes132parcela
        {
            get { return this.dtMes132parcela; }
            set { this.dtMes132parcela = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The qtMeses counts follow the same SmallInt range as the hour counts and are bound next
        /// to their matching vl amounts.
        /// </summary>
        private Int32? qtMesesbancohoras;
        public Int32? QtMesesbancohoras
        {
            get { return this.qtMesesbancohoras; }
            set { this.qtMesesbancohoras = value; }
        }

        private Double? vlAjustescoletivos;
        public Double? VlAjustescoletivos
        {
            get { return this.vlAjustescoletivos; }
            set { this.vlAjustescoletivos = value; }
        }

        private Int32? qtMesesajustescoletivos;
        public Int32? QtMesesajustescoletivos
        {
            get { return this.qtMesesajustescoletivos; }
            set { this.qtMesesajustescoletivos = value; }
        }

        private Int32? qtMesesgratificacoes;
        public Int32? QtMesesgratificacoes
        {
            get { return this.qtMesesgratificacoes; }
            set { this.qtMesesgratificacoes = value; }
        }

        private String nuCpffunc = null;
        [PrimaryKey()]
        public String NuCpffunc
        {
            get { return this.nuCpffunc; }
            set { this.nuCpffunc = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String nuMatricula = null;
        [PrimaryKey()]
        public String NuMatricula
        {
            get { return this.nuMatricula; }
            set { this.nuMatricula = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Together with NuCnpj, NuCpffunc and NuMatricula, this is one of the only four fields
        /// Excluir sends and the only four the list Excluir copies from each item.
        /// </summary>
        private String dtAnocalendario = null;
        [PrimaryKey()]
        public String DtAnocalendario
        {
            get { return this.dtAnocalendario; }
            set { this.dtAnocalendario = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Double? vlJaneiro;
        public Double? VlJaneiro
        {
            get { return this.vlJaneiro; }
            set { this.vlJaneiro = value; }
        }

        private Double? vlJunho;
        public Double? VlJunho
        {
            get { return this.vlJunho; }
            set { this.vlJunho = value; }
        }

        private Int32? qtHorajunho;
        public Int32? QtHorajunho
        {
            get { return this.qtHorajunho; }
            set { this.qtHorajunho = value; }
        }

        private Double? vlSetembro;
        public Double? VlSetembro
        {
            get { return this.vlSetembro; }
            set { this.vlSetembro = value; }
        }

        private String dtMes131parcela = null;
        public String DtMes131parcela
        {
            get { return this.dtMes131parcela; }
            set { this.dtMes131parcela = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Double? vlFeriasindenizadas;
        public Double? VlFeriasindenizadas
        {
            get { return this.vlFeriasindenizadas; }
            set { this.vlFeriasindenizadas = value; }
        }

        private Double? vlAvisoprevioindenizado;
        public Double? VlAvisoprevioindenizado
        {
            get { return this.vlAvisoprevioindenizado; }
            set { this.vlAvisoprevioindenizado = value; }
        }

        private Double? vlMultarescisao;
        public Double? VlMultarescisao
        {
            get { return this.vlMultarescisao; }
            set { this.vlMultarescisao = value; }
        }

        #endregion

        #region Metodos Privados
        /// <summary>
        /// Builds a Log around this instance and records the event, so the entry reflects whatever
        /// field values the instance holds at the moment of the call. In the list overloads, that
        /// is the item just copied in.
        /// </summary>
        private void GravarLogEvento(Evento evento) {
            Log V_objLog = new Log(this);
            V_objLog.Gravar(evento);
        }
        #endregion

        #region Funcoes
        /// <summary>
        /// Inserts this record in its own transaction. Handlers may adjust the record first, every
        /// field is then bound to a parameter of the insert procedure, handlers run again, the
        /// transaction is finalized and an Inclusao log entry is written.
        /// </summary>
        public void Inserir() {
            // When no AcessoDados was assigned, a fresh object is opened on the _ixvivexDefault
            // connection; the finally block closes whichever object was chosen.
            clsAcessoDados Dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao._ixvivexDefault));
            try {
                // Everything up to FinalizarTransacao, including both events, runs inside this
                // transaction.
                Dados.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(Dados, this);
                // Clearing here drops parameters left on a shared AcessoDados by earlier calls or
                // added by AntesDeInserir handlers, so the procedure sees only the list below.
                Dados.Parametros.Clear();
                // Each field is bound by name, as @ plus its column-style name, with its SQL type
                // given explicitly, so a null Double? or Int32? still carries a declared type.
                Dados._ixvivexAddParametro("@vl_marco", SqlDbType.Float, vlMarco);
                Dados._ixvivexAddParametro("@vl_abril", SqlDbType.Float, vlAbril);
                Dados._ixvivexAddParametro("@qt_horaabril", SqlDbType.SmallInt, qtHoraabril);
                Dados._ixvivexAddParametro("@vl_maio", SqlDbType.Float, vlMaio);
                Dados._ixvivexAddParametro("@qt_horamaio", SqlDbType.SmallInt, qtHoramaio);
                Dados._ixvivexAddParametro("@qt_horajulho", SqlDbType.SmallInt, qtHorajulho);
                Dados._ixvivexAddParametro("@vl_agosto", SqlDbType.Float, vlAgosto);
                Dados._ixvivexAddParametro("@qt_horaagosto", SqlDbType.SmallInt, qtHoraagosto);
                Dados._ixvivexAddParametro("@qt_horasetembro", SqlDbType.SmallInt, qtHorasetembro);
                Dados._ixvivexAddParametro("@vl_outubro", SqlDbType.Float, vlOutubro);
                Dados._ixvivexAddParametro("@qt_horaoutubro", SqlDbType.SmallInt, qtHoraoutubro);
                Dados._ixvivexAddParametro("@vl_novembro", SqlDbType.Float, vlNovembro);
                Dados._ixvivexAddParametro("@qt_horanovembro", SqlDbType.SmallInt, qtHoranovembro);
                Dados._ixvivexAddParametro("@vl_dezembro", SqlDbType.Float, vlDezembro);
                Dados._ixvivexAddParametro("@vl_131parcela", SqlDbType.Float, vl131parcela);
                Dados._ixvivexAddParametro("@vl_132parcela", SqlDbType.Float, vl132parcela);
                Dados._ixvivexAddParametro("@vl_bancohoras", SqlDbType.Float, vlBancohoras);
                Dados._ixvivexAddParametro("@vl_gratificacoes", SqlDbType.Float, vlGratificacoes);
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@qt_horajaneiro", SqlDbType.SmallInt, qtHorajaneiro);
                Dados._ixvivexAddParametro("@vl_fevereiro", SqlDbType.Float, vlFevereiro);
                Dados._ixvivexAddParametro("@qt_horafevereiro", SqlDbType.SmallInt, qtHorafevereiro);
                Dados._ixvivexAddParametro("@qt_horamarco", SqlDbType.SmallInt, qtHoramarco);
                Dados._ixvivexAddParametro("@vl_julho", SqlDbType.Float, vlJulho);
                Dados._ixvivexAddParametro("@qt_horadezembro", SqlDbType.SmallInt, qtHoradezembro);
                Dados._ixvivexAddParametro("@dt_mes132parcela", SqlDbType.VarChar, dtMes132parcela);
                Dados._ixvivexAddParametro("@qt_mesesbancohoras", SqlDbType.SmallInt, qtMesesbancohoras);
                Dados._ixvivexAddParametro("@vl_ajustescoletivos", SqlDbType.Float, vlAjustescoletivos);
                Dados._ixvivexAddParametro("@qt_mesesajustescoletivos", SqlDbType.SmallInt, qtMesesajustescoletivos);
                Dados._ixvivexAddParametro("@qt_mesesgratificacoes", SqlDbType.SmallInt, qtMesesgratificacoes);
                Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                Dados._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                Dados._ixvivexAddParametro("@vl_janeiro", SqlDbType.Float, vlJaneiro);
                Dados._ixvivexAddParametro("@vl_junho", SqlDbType.Float, vlJunho);
                Dados._ixvivexAddParametro("@qt_horajunho", SqlDbType.SmallInt, qtHorajunho);
                Dados._ixvivexAddParametro("@vl_setembro", SqlDbType.Float, vlSetembro);
                Dados._ixvivexAddParametro("@dt_mes131parcela", SqlDbType.VarChar, dtMes131parcela);
                Dados._ixvivexAddParametro("@vl_feriasindenizadas", SqlDbType.Float, vlFeriasindenizadas);
                Dados._ixvivexAddParametro("@vl_avisoprevioindenizado", SqlDbType.Float, vlAvisoprevioindenizado);
                Dados._ixvivexAddParametro("@vl_multarescisao", SqlDbType.Float, vlMultarescisao);
                // The insert procedure receives all forty-one fields bound above, including the
                // four keys.
                Dados._ixvivexExecProcedure("dbo.pi_Beneficiario_rais");
                if (DepoisDeInserir != null) DepoisDeInserir(Dados, this);
                // The Inclusao log entry after this call is written only when FinalizarTransacao
                // succeeds, so a failure at any earlier step leaves no entry.
                Dados.FinalizarTransacao();
                // Gravar o Log
                this.GravarLogEvento(Evento.Inclusao);
            } catch (Exception e) {
                // Any failure, whether from the events, the parameters or the procedure, is
                // rethrown as a plain Exception carrying only the original message. Callers cannot
                // catch a SqlException by type here, and the new exception has no InnerException.
                throw new Exception(e.Message);
            } finally {
                // Runs on success and on failure alike, and closes the connection even when it
                // belongs to an assigned AcessoDados.
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of rows in one transaction. It first deletes by the keys in keysExclusao
        /// when that Hashtable has entries, then inserts each list item in order and logs one
        /// Inclusao per item. Neither event is raised here. An empty list with an empty Hashtable
        /// still opens and finalizes a transaction without calling any procedure. A null list or
        /// Hashtable throws inside the try and is rethrown by the catch below.
        /// </summary>
        public void Inserir(List<BeneficiarioRais> ListBeneficiarioRais, Hashtable keysExclusao) {
            clsAcessoDados Dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao._ixvivexDefault));
            try {
                Dados.IniciarTransacao();
                // Excluir os Beneficiarios do CNPJ/Ano-calendario
                if (keysExclusao.Count > 0) {
                    // Each Hashtable entry becomes a parameter named @ plus its key, holding the
                    // value's string form. For example, keys nu_cnpj and dt_anocalendario give
                    // @nu_cnpj and @dt_anocalendario. The delete procedure receives only the keys
                    // present, and a null value makes ToString throw.
                    foreach (object keyName in keysExclusao.Keys)
                        Dados._ixvivexAddParametro("@" + keyName.ToString(), keysExclusao[keyName].ToString());
                    // The deletion runs inside the same transaction as the inserts that follow, so
                    // it is finalized together with them. With an empty Hashtable this call is
                    // skipped entirely.
                    Dados._ixvivexExecProcedure("dbo.pe_Beneficiario_rais");
                }
                // Inserir os Beneficiarios
                for (int i = 0; i < ListBeneficiarioRais.Count; i++) {
                    // Clearing at the top of each pass removes the deletion keys and the previous
                    // item's parameters, so each execution sees only the current item's values.
                    Dados.Parametros.Clear();
                    // Each item's values are copied into this instance's own fields instead of
                    // being read from the item directly. After the loop this object therefore
                    // holds the last item's data, and GravarLogEvento logs the item just inserted.
                    // The strings arrive already trimmed, because the item's setters normalised
                    // them.
                    vlMarco = ListBeneficiarioRais[i].VlMarco;
                    vlAbril = ListBeneficiarioRais[i].VlAbril;
                    qtHoraabril = ListBeneficiarioRais[i].QtHoraabril;
                    vlMaio = ListBeneficiarioRais[i].VlMaio;
                    qtHoramaio = ListBeneficiarioRais[i].QtHoramaio;
                    qtHorajulho = ListBeneficiarioRais[i].QtHorajulho;
                    vlAgosto = ListBeneficiarioRais[i].VlAgosto;
                    qtHoraagosto = ListBeneficiarioRais[i].QtHoraagosto;
                    qtHorasetembro = ListBeneficiarioRais[i].QtHorasetembro;
                    vlOutubro = ListBeneficiarioRais[i].VlOutubro;
                    qtHoraoutubro = ListBeneficiarioRais[i].QtHoraoutubro;
                    vlNovembro = ListBeneficiarioRais[i].VlNovembro;
                    qtHoranovembro = ListBeneficiarioRais[i].QtHoranovembro;
                    vlDezembro = ListBeneficiarioRais[i].VlDezembro;
                    vl131parcela = ListBeneficiarioRais[i].Vl131parcela;
                    vl132parcela = ListBeneficiarioRais[i].Vl132parcela;
                    vlBancohoras = ListBeneficiarioRais[i].VlBancohoras;
                    vlGratificacoes = ListBeneficiarioRais[i].VlGratificacoes;
                    nuCnpj = ListBeneficiarioRais[i].NuCnpj;
                    qtHorajaneiro = ListBeneficiarioRais[i].QtHorajaneiro;
                    vlFevereiro = ListBeneficiarioRais[i].VlFevereiro;
                    qtHorafevereiro = ListBeneficiarioRais[i].QtHorafevereiro;
                    qtHoramarco = ListBeneficiarioRais[i].QtHoramarco;
                    vlJulho = ListBeneficiarioRais[i].VlJulho;
                    qtHoradezembro = ListBeneficiarioRais[i].QtHoradezembro;
                    dtMes132parcela = ListBeneficiarioRais[i].DtMes132parcela;
                    qtMesesbancohoras = ListBeneficiarioRais[i].QtMesesbancohoras;
                    vlAjustescoletivos = ListBeneficiarioRais[i].VlAjustescoletivos;
                    qtMesesajustescoletivos = ListBeneficiarioRais[i].QtMesesajustescoletivos;
                    qtMesesgratificacoes = ListBeneficiarioRais[i].QtMesesgratificacoes;
                    nuCpffunc = ListBeneficiarioRais[i].NuCpffunc;
                    nuMatricula = ListBeneficiarioRais[i].NuMatricula;
                    dtAnocalendario = ListBeneficiarioRais[i].DtAnocalendario;
                    vlJaneiro = ListBeneficiarioRais[i].VlJaneiro;
                    vlJunho = ListBeneficiarioRais[i].VlJunho;
                    qtHorajunho = ListBeneficiarioRais[i].QtHorajunho;
                    vlSetembro = ListBeneficiarioRais[i].VlSetembro;
                    dtMes131parcela = ListBeneficiarioRais[i].DtMes131parcela;
                    vlFeriasindenizadas = ListBeneficiarioRais[i].VlFeriasindenizadas;
                    vlAvisoprevioindenizado = ListBeneficiarioRais[i].VlAvisoprevioindenizado;
                    vlMultarescisao = ListBeneficiarioRais[i].VlMultarescisao;
                    // Binding here is identical to the single-row Inserir. A change to the
                    // parameter list there has to be repeated here and in Atualizar.
                    Dados._ixvivexAddParametro("@vl_marco", SqlDbType.Float, vlMarco);
                    Dados._ixvivexAddParametro("@vl_abril", SqlDbType.Float, vlAbril);
                    Dados._ixvivexAddParametro("@qt_horaabril", SqlDbType.SmallInt, qtHoraabril);
                    Dados._ixvivexAddParametro("@vl_maio", SqlDbType.Float, vlMaio);
                    Dados._ixvivexAddParametro("@qt_horamaio", SqlDbType.SmallInt, qtHoramaio);
                    Dados._ixvivexAddParametro("@qt_horajulho", SqlDbType.SmallInt, qtHorajulho);
                    Dados._ixvivexAddParametro("@vl_agosto", SqlDbType.Float, vlAgosto);
                    Dados._ixvivexAddParametro("@qt_horaagosto", SqlDbType.SmallInt, qtHoraagosto);
                    Dados._ixvivexAddParametro("@qt_horasetembro", SqlDbType.SmallInt, qtHorasetembro);
                    Dados._ixvivexAddParametro("@vl_outubro", SqlDbType.Float, vlOutubro);
                    Dados._ixvivexAddParametro("@qt_horaoutubro", SqlDbType.SmallInt, qtHoraoutubro);
                    Dados._ixvivexAddParametro("@vl_novembro", SqlDbType.Float, vlNovembro);
                    Dados._ixvivexAddParametro("@qt_horanovembro", SqlDbType.SmallInt, qtHoranovembro);
                    Dados._ixvivexAddParametro("@vl_dezembro", SqlDbType.Float, vlDezembro);
                    Dados._ixvivexAddParametro("@vl_131parcela", SqlDbType.Float, vl131parcela);
                    Dados._ixvivexAddParametro("@vl_132parcela", SqlDbType.Float, vl132parcela);
                    Dados._ixvivexAddParametro("@vl_bancohoras", SqlDbType.Float, vlBancohoras);
                    Dados._ixvivexAddParametro("@vl_gratificacoes", SqlDbType.Float, vlGratificacoes);
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@qt_horajaneiro", SqlDbType.SmallInt, qtHorajaneiro);
                    Dados._ixvivexAddParametro("@vl_fevereiro", SqlDbType.Float, vlFevereiro);
                    Dados._ixvivexAddParametro("@qt_horafevereiro", SqlDbType.SmallInt, qtHorafevereiro);
                    Dados._ixvivexAddParametro("@qt_horamarco", SqlDbType.SmallInt, qtHoramarco);
                    Dados._ixvivexAddParametro("@vl_julho", SqlDbType.Float, vlJulho);
                    Dados._ixvivexAddParametro("@qt_horadezembro", SqlDbType.SmallInt, qtHoradezembro);
                    Dados._ixvivexAddParametro("@dt_mes132parcela", SqlDbType.VarChar, dtMes132parcela);
                    Dados._ixvivexAddParametro("@qt_mesesbancohoras", SqlDbType.SmallInt, qtMesesbancohoras);
                    Dados._ixvivexAddParametro("@vl_ajustescoletivos", SqlDbType.Float, vlAjustescoletivos);
                    Dados._ixvivexAddParametro("@qt_mesesajustescoletivos", SqlDbType.SmallInt, qtMesesajustescoletivos);
                    Dados._ixvivexAddParametro("@qt_mesesgratificacoes", SqlDbType.SmallInt, qtMesesgratificacoes);
                    Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    Dados._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                    Dados._ixvivexAddParametro("@vl_janeiro", SqlDbType.Float, vlJaneiro);
                    Dados._ixvivexAddParametro("@vl_junho", SqlDbType.Float, vlJunho);
                    Dados._ixvivexAddParametro("@qt_horajunho", SqlDbType.SmallInt, qtHorajunho);
                    Dados._ixvivexAddParametro("@vl_setembro", SqlDbType.Float, vlSetembro);
                    Dados._ixvivexAddParametro("@dt_mes131parcela", SqlDbType.VarChar, dtMes131parcela);
                    Dados._ixvivexAddParametro("@vl_feriasindenizadas", SqlDbType.Float, vlFeriasindenizadas);
                    Dados._ixvivexAddParametro("@vl_avisoprevioindenizado", SqlDbType.Float, vlAvisoprevioindenizado);
                    Dados._ixvivexAddParametro("@vl_multarescisao", SqlDbType.Float, vlMultarescisao);
                    // One procedure call per item. The Inclusao log entry that follows is written
                    // inside the loop, before FinalizarTransacao is reached.
                    Dados._ixvivexExecProcedure("dbo.pi_Beneficiario_rais");
                    // Gravar o Log
                    this.GravarLogEvento(Evento.Inclusao);
                }
                // Reached only when every item was inserted without error; any failure jumps to
                // the catch and this call is skipped.
                Dados.FinalizarTransacao();
            } catch (Exception e) {
                // Rethrows as the single-row Inserir does, keeping the message only, and the
                // finally closes the connection on every path.
                throw new Exception(e.Message);
            } finally {
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Sends every field to the update procedure and logs an Alteracao entry. Unlike Inserir,
        /// it opens no transaction, raises no event, does not clear Parameters first and has no
        /// finally that closes the connection.
        /// </summary>
        public void Atualizar() {
            try {
                // Without an assigned AcessoDados, it uses the parameterless clsAcessoDados
                // constructor rather than the _ixvivexDefault connection chosen by Inserir.
                clsAcessoDados Dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@vl_marco", SqlDbType.Float, vlMarco);
                Dados._ixvivexAddParametro("@vl_abril", SqlDbType.Float, vlAbril);
                Dados._ixvivexAddParametro("@qt_horaabril", SqlDbType.SmallInt, qtHoraabril);
                Dados._ixvivexAddParametro("@vl_maio", SqlDbType.Float, vlMaio);
                Dados._ixvivexAddParametro("@qt_horamaio", SqlDbType.SmallInt, qtHoramaio);
                Dados._ixvivexAddParametro("@qt_horajulho", SqlDbType.SmallInt, qtHorajulho);
                Dados._ixvivexAddParametro("@vl_agosto", SqlDbType.Float, vlAgosto);
                Dados._ixvivexAddParametro("@qt_horaagosto", SqlDbType.SmallInt, qtHoraagosto);
                Dados._ixvivexAddParametro("@qt_horasetembro", SqlDbType.SmallInt, qtHorasetembro);
                Dados._ixvivexAddParametro("@vl_outubro", SqlDbType.Float, vlOutubro);
                Dados._ixvivexAddParametro("@qt_horaoutubro", SqlDbType.SmallInt, qtHoraoutubro);
                Dados._ixvivexAddParametro("@vl_novembro", SqlDbType.Float, vlNovembro);
                Dados._ixvivexAddParametro("@qt_horanovembro", SqlDbType.SmallInt, qtHoranovembro);
                Dados._ixvivexAddParametro("@vl_dezembro", SqlDbType.Float, vlDezembro);
                Dados._ixvivexAddParametro("@vl_131parcela", SqlDbType.Float, vl131parcela);
                Dados._ixvivexAddParametro("@vl_132parcela", SqlDbType.Float, vl132parcela);
                Dados._ixvivexAddParametro("@vl_bancohoras", SqlDbType.Float, vlBancohoras);
                Dados._ixvivexAddParametro("@vl_gratificacoes", SqlDbType.Float, vlGratificacoes);
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@qt_horajaneiro", SqlDbType.SmallInt, qtHorajaneiro);
                Dados._ixvivexAddParametro("@vl_fevereiro", SqlDbType.Float, vlFevereiro);
                Dados._ixvivexAddParametro("@qt_horafevereiro", SqlDbType.SmallInt, qtHorafevereiro);
                Dados._ixvivexAddParametro("@qt_horamarco", SqlDbType.SmallInt, qtHoramarco);
                Dados._ixvivexAddParametro("@vl_julho", SqlDbType.Float, vlJulho);
                Dados._ixvivexAddParametro("@qt_horadezembro", SqlDbType.SmallInt, qtHoradezembro);
                Dados._ixvivexAddParametro("@dt_mes132parcela", SqlDbType.VarChar, dtMes132parcela);
                Dados._ixvivexAddParametro("@qt_mesesbancohoras", SqlDbType.SmallInt, qtMesesbancohoras);
                Dados._ixvivexAddParametro("@vl_ajustescoletivos", SqlDbType.Float, vlAjustescoletivos);
                Dados._ixvivexAddParametro("@qt_mesesajustescoletivos", SqlDbType.SmallInt, qtMesesajustescoletivos);
                Dados._ixvivexAddParametro("@qt_mesesgratificacoes", SqlDbType.SmallInt, qtMesesgratificacoes);
                Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                Dados._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                Dados._ixvivexAddParametro("@vl_janeiro", SqlDbType.Float, vlJaneiro);
                Dados._ixvivexAddParametro("@vl_junho", SqlDbType.Float, vlJunho);
                Dados._ixvivexAddParametro("@qt_horajunho", SqlDbType.SmallInt, qtHorajunho);
                Dados._ixvivexAddParametro("@vl_setembro", SqlDbType.Float, vlSetembro);
                Dados._ixvivexAddParametro("@dt_mes131parcela", SqlDbType.VarChar, dtMes131parcela);
                Dados._ixvivexAddParametro("@vl_feriasindenizadas", SqlDbType.Float, vlFeriasindenizadas);
                Dados._ixvivexAddParametro("@vl_avisoprevioindenizado", SqlDbType.Float, vlAvisoprevioindenizado);
                Dados._ixvivexAddParametro("@vl_multarescisao", SqlDbType.Float, vlMultarescisao);
                // Receives the same forty-one parameters as the insert procedure; which of them
                // identify the row to change is up to the procedure.
                Dados._ixvivexExecProcedure("dbo.pa_Beneficiario_rais");
                // Gravar o Log
                this.GravarLogEvento(Evento.Alteracao);
            } catch (Exception e) {
                // Failures, including a failing log write, surface as a plain Exception with only
                // the original message.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the single row named by the four key fields and then logs an Exclusao entry. The
        /// other fields are not sent, so their values do not matter here. Like Atualizar, it has no
        /// transaction and no finally block of its own.
        /// </summary>
        public void Excluir() {
            try {
                clsAcessoDados Dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                Dados._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                // Null keys are passed as they are, while non-null keys are already trimmed by
                // their setters.
                Dados._ixvivexExecProcedure("dbo.pe_Beneficiario_rais");
                // Gravar o Log
                this.GravarLogEvento(Evento.Exclusao);
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each item's row in one transaction and logs one Exclusao per item. Only the four
        /// key fields are copied into this instance, so its other fields keep their previous values
        /// while the log entries are built from it. An empty list opens and finalizes a transaction
        /// without executing anything.
        /// </summary>
        public void Excluir(List<BeneficiarioRais> ListBeneficiarioRais) {
            clsAcessoDados Dados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao._ixvivexDefault));
            try {
                Dados.IniciarTransacao();
                for (int i = 0; i < ListBeneficiarioRais.Count; i++) {
                    // Cleared on each pass, so only the current item's four keys are bound.
                    Dados.Parametros.Clear();
                    nuCnpj = ListBeneficiarioRais[i].NuCnpj;
                    nuCpffunc = ListBeneficiarioRais[i].NuCpffunc;
                    nuMatricula = ListBeneficiarioRais[i].NuMatricula;
                    dtAnocalendario = ListBeneficiarioRais[i].DtAnocalendario;
                    Dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Dados._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, nuCpffunc);
                    Dados._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
                    Dados._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                    Dados._ixvivexExecProcedure("dbo.pe_Beneficiario_rais");
                    // Gravar o Log
                    this.GravarLogEvento(Evento.Exclusao);
                }
                // Reached only after every deletion in the list has succeeded.
                Dados.FinalizarTransacao();
            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                // Closes the connection on every path, including when it belongs to an assigned
                // AcessoDados.
                Dados.FecharConexao();
            }
        }

        /// <summary>
        /// Asks the existence procedure whether a row matches the given key names and values. An
        /// empty Hashtable returns false without touching the database. A null Hashtable throws
        /// straight to the caller, because this method has no catch to wrap it.
        /// </summary>
        public static bool Existe(System.Collections.Hashtable keys) {
            bool retorno = false;
            if (keys.Count > 0) {
                clsAcessoDados Dados = new clsAcessoDados();
                // Keys map to parameters exactly as in the list Inserir: @ plus the key name,
                // holding the value's string form.
                foreach (object keyName in keys.Keys)
                    Dados._ixvivexAddParametro("@" + keyName.ToString(), keys[keyName].ToString());
                // The procedure's return value is read back through this ReturnValue-direction
                // parameter, which is declared as a Bit.
                Dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                Dados._ixvivexExecProcedure("dbo.pc_Beneficiario_rais_Existe");
                // Compares the string form of the value: a return value of 1 gives true, while 0
                // or any other result gives false.
                retorno = (Dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        /// <summary>
        /// Runs the query procedure with only the search text and returns the whole result as a
        /// DataTable, so all rows are in memory before the method returns.
        /// </summary>
        public static DataTable Consultar(string busca) {
            try {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataTable("dbo.pc_Beneficiario_rais");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same procedure as the one-argument Consultar, adding @-named filters from the
        /// Hashtable. An empty Hashtable makes it behave like that overload. A null entry value
        /// throws on ToString, and the error is rethrown as a plain Exception.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys) {
            try {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object keyName in keys.Keys)
                    Dados._ixvivexAddParametro("@" + keyName.ToString(), keys[keyName].ToString());
                return Dados._ixvivexGetDataTable("dbo.pc_Beneficiario_rais");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the same query as a SqlDataReader instead of a DataTable. The caller owns the
        /// returned reader and should close it, because an open reader keeps its connection busy.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca) {
            try {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return Dados._ixvivexGetDataReader("dbo.pc_Beneficiario_rais");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader form of the filtered Consultar, with the same key-to-parameter mapping and the
        /// same duty to close the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys) {
            try {
                clsAcessoDados Dados = new clsAcessoDados();
                Dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object keyName in keys.Keys)
                    Dados._ixvivexAddParametro("@" + keyName.ToString(), keys[keyName].ToString());
                return Dados._ixvivexGetDataReader("dbo.pc_Beneficiario_rais");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompleto(Hashtable keys) {
            try {
                clsAcessoDados Dados = new clsAcessoDados();
                // An empty Hashtable still calls the procedure, with no parameters at all, unlike
                // Existe, which returns early in that case.
                foreach(object KeyName in keys.Keys)
                    Dados._ixvivexAddParametro("@" + KeyName.ToString(), keys[KeyName].ToString());
                return Dados._ixvivexGetDataTable("dbo.pd_ConsBeneficiario_tributacao_rais");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
