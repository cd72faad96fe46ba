/*
 * Maps one routing record of a process onto SQL Server stored procedures through a clsAcessoDados
 * instance; the record is keyed by CNPJ, year, process sequence and routing sequence. Callers fill
 * the properties and may assign AcessoDados so that several operations share one data-access
 * object. Each write method then builds named parameters from the private fields, runs one
 * procedure per record, and copies output parameters such as the generated sequence, guide number
 * or date back into fields. Static query methods create their own clsAcessoDados, turn each
 * Hashtable entry into an "@"-prefixed string parameter, and return a DataTable, reader, list or
 * bit result. Several batch methods reuse this instance's fields, or its nuTramitacao, as state
 * carried between iterations, so the instance changes while they run. Every catch block rethrows a
 * new Exception that carries only the original message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Windows.Forms;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Holds the table's own columns alongside extra display columns filled from consultation
    /// results, so one type serves both for writing records and for holding rows read back.
    /// </summary>
    public class Tramitacao
    {
        #region Eventos do BD

        /// <summary>
        /// Shared signature for both events: handlers receive the clsAcessoDados the insert is
        /// using, already after IniciarTransacao, together with the Tramitacao being written. Work
        /// a handler does on D therefore runs alongside the insert, and any exception it throws
        /// lands in the method's catch.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Tramitacao t);

        /// <summary>
        /// Raised by Inserir() before its parameters are built, and once by Tramitar(List) before
        /// its loop; in the list case the argument is this instance, not any list element.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Tramitacao t);

        /// <summary>
        /// Raised only by Inserir(), after the generated sequence has been copied into SqTramitacao
        /// and before FinalizarTransacao, so handlers can already read the new key.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        // Definição de array da chave primária da tabela 
        private string[] keysName = { "nu_cnpj"
                                   , "dt_ano"
                                   , "sq_processo"
                                   , "sq_tramitacao"
                                   };

        // Definição das variáveis-membro 
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// First two key parts, stored as text and sent as VarChar; their setters turn null or
        /// empty input into null.
        /// </summary>
        private string nuCnpj = null;
        private string dtAno = null;
        private int sqProcesso;
        private int sqTramitacao;
        private Nullable<int> nuTramitacao;
        private Nullable<int> tpAcao;
        private Nullable<DateTime> dtTramitacao;
        private Nullable<int> tpStatus;
        private bool flDestinopessoal;
        private string nuCpffuncde = null;
        private string nuMatriculade = null;
        private string cdOrgaode = null;
        private string cdUnidorcamentariade = null;
        private Nullable<int> sqLotacaode;
        private Nullable<int> sqSetorde;
        private Nullable<int> sqLotacaosetorde;
        private string nuCpffuncpara = null;
        private string nuMatriculapara = null;
        private string cdOrgaopara = null;
        private string cdUnidorcamentariapara = null;
        private Nullable<int> sqLotacaopara;
        private Nullable<int> sqSetorpara;
        private Nullable<int> sqLotacaosetorpara;
        /// <summary>
        /// Parent routing link, passed unchanged to pi_Tramitacao, pa_Tramitacao,
        /// pd_InserirTramitacao and pd_Processo_Tramitacao.
        /// </summary>
        private Nullable<int> sqTramitacaosuperior;
        private string dsDespacho = null;
        private Nullable<int> tpDespacho;
        private string dtAnosuperior = null;
        private Nullable<int> nuOrdemroteiro;

        #region definições vindas do vw
        /// <summary>
        /// Filled from query results, for instance by ConsultarCompletoList. Their setters store
        /// values exactly as given, without trimming. Apart from sqAnexo, which ExcluirAnexo sends,
        /// none of these is passed to a procedure in this class.
        /// </summary>
        private string dsAcao;
        private String numero;
        private String nuGuia;
        private string nmAssunto;
        private string dsAssunto;
        private string nmInteressado;
        private string nmSetorDe;
        private string nmSetorPara;
        private int sqAnexo;
        private string nmTipoSolicitacao;
        private int indice;
        private string nuProcesso;
        private int sqSetor;
        private string nmSetor;
        #endregion
        /// <summary>
        /// Together with the four key parts, identifies the dispatch removed by ExcluirDespacho.
        /// </summary>
        private int sqDespacho;

        // Definição das propriedades de acesso 
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }

            // When set, the write methods use this object instead of creating a new one. The
            // methods that call FecharConexao in their finally block call it on this shared object
            // too, after each call.
            set
            {
                this.acessoDados = value;
            }
        }

        /// <summary>
        /// The setter maps null or empty input to null and otherwise trims, so " ab " is stored as
        /// "ab". A string of only spaces is not empty, so it passes the check and is stored as the
        /// empty string.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            set
            {
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return nuCnpj;
            }
        }

        [PrimaryKey]
        public String DtAno
        {
            set
            {
                dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return dtAno;
            }
        }

        /// <summary>
        /// A plain int key part: an unassigned value is sent as 0, never as NULL.
        /// </summary>
        [PrimaryKey]
        public int SqProcesso
        {
            set
            {
                sqProcesso = value;
            }
            get
            {
                return sqProcesso;
            }
        }

        /// <summary>
        /// Written back from the output parameter by Inserir() and Tramitar(), and per element by
        /// Tramitar(List). Excluir, ExcluirAnexo, ExcluirDespacho and Atualizar() need it set
        /// beforehand.
        /// </summary>
        [PrimaryKey]
        public int SqTramitacao
        {
            set
            {
                sqTramitacao = value;
            }
            get
            {
                return sqTramitacao;
            }
        }

        /// <summary>
        /// Read back from procedure output by Tramitar(), Atualizar(Tramitacao), TramitarLote and
        /// TramitarProcesso(List), and per element by AtualizarStatusTramitacao.
        /// </summary>
        public Nullable<int> NuTramitacao
        {
            set
            {
                nuTramitacao = value;
            }
            get
            {
                return nuTramitacao;
            }
        }

        public Nullable<int> TpAcao
        {
            set
            {
                tpAcao = value;
            }
            get
            {
                return tpAcao;
            }
        }

        public Nullable<DateTime> DtTramitacao
        {
            set
            {
                dtTramitacao = value;
            }
            get
            {
                return dtTramitacao;
            }
        }

        public Nullable<int> TpStatus
        {
            set
            {
                tpStatus = value;
            }
            get
            {
                return tpStatus;
            }
        }

        /// <summary>
        /// A non-nullable bool, so it is sent as false whenever it was never assigned.
        /// </summary>
        public bool FlDestinopessoal
        {
            set
            {
                flDestinopessoal = value;
            }
            get
            {
                return flDestinopessoal;
            }
        }

        /// <summary>
        /// Every string table column shares the null-or-trim setter used by NuCnpj; the display
        /// properties further down do not.
        /// </summary>
        public string NuCpffuncde
        {
            set
            {
                nuCpffuncde = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return nuCpffuncde;
            }
        }

        public string NuMatriculade
        {
            set
            {
                nuMatriculade = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return nuMatriculade;
            }
        }

        public string CdOrgaode
        {
            set
            {
                cdOrgaode = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return cdOrgaode;
            }
        }

        public string CdUnidorcamentariade
        {
            set
            {
                cdUnidorcamentariade = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return cdUnidorcamentariade;
            }
        }

        public Nullable<int> SqLotacaode
        {
            set
            {
                sqLotacaode = value;
            }
            get
            {
                return sqLotacaode;
            }
        }

        public Nullable<int> SqSetorde
        {
            set
            {
                sqSetorde = value;
            }
            get
            {
                return sqSetorde;
            }
        }

        public Nullable<int> SqLotacaosetorde
        {
            set
            {
                sqLotacaosetorde = value;
            }
            get
            {
                return sqLotacaosetorde;
            }
        }

        public string NuCpffuncpara
        {
            set
            {
                nuCpffuncpara = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return nuCpffuncpara;
            }
        }

        public string NuMatriculapara
        {
            set
            {
                nuMatriculapara = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return nuMatriculapara;
            }
        }

        public string CdOrgaopara
        {
            set
            {
                cdOrgaopara = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return cdOrgaopara;
            }
        }

        public string CdUnidorcamentariapara
        {
            set
            {
                cdUnidorcamentariapara = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return cdUnidorcamentariapara;
            }
        }

        public Nullable<int> SqLotacaopara
        {
            set
            {
                sqLotacaopara = value;
            }
            get
            {
                return sqLotacaopara;
            }
        }

        public Nullable<int> SqSetorpara
        {
            set
            {
                sqSetorpara = value;
            }
            get
            {
                return sqSetorpara;
            }
        }

        public Nullable<int> SqLotacaosetorpara
        {
            set
            {
                sqLotacaosetorpara = value;
            }
            get
            {
                return sqLotacaosetorpara;
            }
        }

        public Nullable<int> SqTramitacaosuperior
        {
            set
            {
                sqTramitacaosuperior = value;
            }
            get
            {
                return sqTramitacaosuperior;
            }
        }

        /// <summary>
        /// Normalized like the other table strings; a dispatch text of only spaces is therefore
        /// stored and sent as the empty string rather than null.
        /// </summary>
        public string DsDespacho
        {
            set
            {
                dsDespacho = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return dsDespacho;
            }
        }

        public Nullable<int> TpDespacho
        {
            set
            {
                tpDespacho = value;
            }
            get
            {
                return tpDespacho;
            }
        }

        public string DtAnosuperior
        {
            set
            {
                dtAnosuperior = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
            get
            {
                return dtAnosuperior;
            }
        }

        /// <summary>
        /// Only the pi_Tramitacao and pa_Tramitacao calls send this value.
        /// </summary>
        public Nullable<int> NuOrdemroteiro
        {
            set
            {
                nuOrdemroteiro = value;
            }
            get
            {
                return nuOrdemroteiro;
            }
        }

        public string DsAcao
        {
            set
            {
                dsAcao = value;
            }
            get
            {
                return dsAcao;
            }
        }

        public string Numero
        {
            set
            {
                numero = value;
            }
            get
            {
                return numero;
            }
        }

        public string NuGuia
        {
            set
            {
                nuGuia = value;
            }
            get
            {
                return nuGuia;
            }
        }

        public string NmAssunto
        {
            set
            {
                nmAssunto = value;
            }
            get
            {
                return nmAssunto;
            }
        }

        public string DsAssunto
        {
            set
            {
                dsAssunto = value;
            }
            get
            {
                return dsAssunto;
            }
        }

        public string NmInteressado
        {
            set
            {
                nmInteressado = value;
            }
            get
            {
                return nmInteressado;
            }
        }

        public string NmSetorDe
        {
            set
            {
                nmSetorDe = value;
            }
            get
            {
                return nmSetorDe;
            }
        }

        public string NmSetorPara
        {
            set
            {
                nmSetorPara = value;
            }
            get
            {
                return nmSetorPara;
            }
        }

        public int SqAnexo
        {
            set
            {
                sqAnexo = value;
            }
            get
            {
                return sqAnexo;
            }
        }

        public string NmTipoSolicitacao
        {
            set
            {
                nmTipoSolicitacao = value;
            }
            get
            {
                return nmTipoSolicitacao;
            }
        }

        public int Indice
        {
            set
            {
                indice = value;
            }
            get
            {
                return indice;
            }
        }

        public string NuProcesso
        {
            set
            {
                nuProcesso = value;
            }
            get
            {
                return nuProcesso;
            }
        }

        public int SqSetor
        {
            set
            {
                sqSetor = value;
            }
            get
            {
                return sqSetor;
            }
        }
        
        public string NmSetor
        {
            set
            {
                nmSetor = value;
            }
            get
            {
                return nmSetor;
            }
        }

        public int SqDespacho
        {
            set
            {
                sqDespacho = value;
            }
            get
            {
                return sqDespacho;
            }
        }
        
        /// <summary>
        /// Auto-properties. AlterarStatusResolucao sends BodyEmail and UnidGestora per element,
        /// while FlResolucao and DtTramitacaoStr are not read by any method in this class.
        /// </summary>
        public Boolean FlResolucao { get; set; }

        public string BodyEmail { get; set; }

        public string UnidGestora { get; set; }
        public string DtTramitacaoStr { get; set; }

        #region Métodos

        /// <summary>
        /// Metodo chamado para gravar o log de auditoria de eventos
        /// </summary>
        /// <param name="evento">Tipo de evento</param>
        private void GravarLogEvento(Evento evento)
        {
            // The Log is built from this instance, so the audit entry reflects whatever the fields
            // hold at the moment of the call. The list methods rely on that, having just
            // overwritten the fields with the current element.
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Método responsável por inserir registros na tabela
        /// </summary>
        public void Inserir()
        {
            // Reuses the shared AcessoDados when one is assigned, otherwise a fresh instance. D is
            // declared outside try so that the finally block can reach it.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                // Called before AntesDeInserir is raised, so any handler work runs inside the same
                // unit as the insert.
                D.IniciarTransacao();

                //Dispara evento "AntesDeInserir"
                if (AntesDeInserir != null)
                {
                    // The null check matters because invoking an event that has no subscribers
                    // would throw.
                    AntesDeInserir(D, this);
                }

                // Clears parameters a shared D may still hold from earlier calls, including any a
                // handler added, before the insert's own set is built.
                D.Parametros.Clear();
                // @sq_tramitacao is output-only, so the procedure supplies the new sequence and
                // the current sqTramitacao is not sent; Size 4 matches an int.
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, ParameterDirection.Output); D.Parametros["@sq_tramitacao"].Size = 4;
                
                // The key and column values come straight from the private fields, already
                // normalized by the setters; nullable fields that were never set go in as their
                // null values.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, nuTramitacao);
                D._ixvivexAddParametro("@tp_acao", SqlDbType.Int, tpAcao);
                D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, dtTramitacao);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Int, tpStatus);
                D._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Bit, flDestinopessoal);
                D._ixvivexAddParametro("@nu_cpffuncde", SqlDbType.VarChar, nuCpffuncde);
                D._ixvivexAddParametro("@nu_matriculade", SqlDbType.VarChar, nuMatriculade);
                D._ixvivexAddParametro("@cd_orgaode", SqlDbType.VarChar, cdOrgaode);
                D._ixvivexAddParametro("@cd_unidorcamentariade", SqlDbType.VarChar, cdUnidorcamentariade);
                D._ixvivexAddParametro("@sq_lotacaode", SqlDbType.Int, sqLotacaode);
                D._ixvivexAddParametro("@sq_setorde", SqlDbType.Int, sqSetorde);
                D._ixvivexAddParametro("@sq_lotacaosetorde", SqlDbType.Int, sqLotacaosetorde);
                D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, nuCpffuncpara);
                D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, nuMatriculapara);
                D._ixvivexAddParametro("@cd_orgaopara", SqlDbType.VarChar, cdOrgaopara);
                D._ixvivexAddParametro("@cd_unidorcamentariapara", SqlDbType.VarChar, cdUnidorcamentariapara);
                D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, sqLotacaopara);
                D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, sqSetorpara);
                D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, sqLotacaosetorpara);
                D._ixvivexAddParametro("@sq_tramitacaosuperior", SqlDbType.Int, sqTramitacaosuperior);
                D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, dsDespacho);
                D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, tpDespacho);
                D._ixvivexAddParametro("@dt_anosuperior", SqlDbType.VarChar, dtAnosuperior);
                D._ixvivexAddParametro("@nu_ordemroteiro", SqlDbType.Int, nuOrdemroteiro);

                // Executed on D inside the transaction started above; the insert's parameters stay
                // on D until the next clear.
                D._ixvivexExecProcedure("dbo.pi_Tramitacao");

                // The output value passes through ToString and Convert.ToInt32, so a procedure
                // that leaves it empty produces a conversion error that the catch rewraps. On
                // success, an output of 7 sets SqTramitacao to 7 before DepoisDeInserir runs.
                this.sqTramitacao = Convert.ToInt32(D.Parametros["@sq_tramitacao"].Value.ToString());

                //Dispara evento "DepoisDeInserir"
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // The audit log is written after FinalizarTransacao, so a logging failure surfaces
                // as an exception after the insert has already been finalized.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception e)
            {
                // Rethrows a new Exception carrying only the message text, so callers see
                // System.Exception without the original type or stack trace; FecharConexao still
                // runs in finally.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so on the failure path FinalizarTransacao
                // is skipped and only this call is made.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método responsável por inserir uma lista de tramitacao.
        /// </summary>
        /// <param name="ListTramitacao">Lista de objetos a ser inserido.</param>
        public void Inserir(List<Tramitacao> ListTramitacao, Hashtable keysExclusao)
        {
            // Runs an optional deletion and then one insert per element, all on the same D between
            // one IniciarTransacao and one FinalizarTransacao.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                // keysExclusao must not be null. When it has entries, each becomes a string
                // parameter named "@" plus its key: key sq_processo with value 12 becomes
                // @sq_processo = "12". pe_Tramitacao then runs with those parameters before any
                // insert.
                if ((keysExclusao.Count > 0))
                {
                    foreach (object X in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + X.ToString(), keysExclusao[X].ToString());
                    }

                    D._ixvivexExecProcedure("dbo.pe_Tramitacao");
                }

                // Each element's column values are copied into this instance through the property
                // setters, so strings are normalized again. After the loop this instance holds the
                // last element's values; sqTramitacao is neither copied nor read back, and no
                // events fire.
                for (int i = 0; (i < ListTramitacao.Count); i++)
                {
                    // Clearing at the top of each pass also drops the deletion parameters before
                    // the first insert.
                    D.Parametros.Clear();

                    this.NuCnpj = ListTramitacao[i].NuCnpj;
                    this.DtAno = ListTramitacao[i].DtAno;
                    this.SqProcesso = ListTramitacao[i].SqProcesso;
                    this.NuTramitacao = ListTramitacao[i].NuTramitacao;
                    this.TpAcao = ListTramitacao[i].TpAcao;
                    this.DtTramitacao = ListTramitacao[i].DtTramitacao;
                    this.TpStatus = ListTramitacao[i].TpStatus;
                    this.FlDestinopessoal = ListTramitacao[i].FlDestinopessoal;
                    this.NuCpffuncde = ListTramitacao[i].NuCpffuncde;
                    this.NuMatriculade = ListTramitacao[i].NuMatriculade;
                    this.CdOrgaode = ListTramitacao[i].CdOrgaode;
                    this.CdUnidorcamentariade = ListTramitacao[i].CdUnidorcamentariade;
                    this.SqLotacaode = ListTramitacao[i].SqLotacaode;
                    this.SqSetorde = ListTramitacao[i].SqSetorde;
                    this.SqLotacaosetorde = ListTramitacao[i].SqLotacaosetorde;
                    this.NuCpffuncpara = ListTramitacao[i].NuCpffuncpara;
                    this.NuMatriculapara = ListTramitacao[i].NuMatriculapara;
                    this.CdOrgaopara = ListTramitacao[i].CdOrgaopara;
                    this.CdUnidorcamentariapara = ListTramitacao[i].CdUnidorcamentariapara;
                    this.SqLotacaopara = ListTramitacao[i].SqLotacaopara;
                    this.SqSetorpara = ListTramitacao[i].SqSetorpara;
                    this.SqLotacaosetorpara = ListTramitacao[i].SqLotacaosetorpara;
                    this.SqTramitacaosuperior = ListTramitacao[i].SqTramitacaosuperior;
                    this.DsDespacho = ListTramitacao[i].DsDespacho;
                    this.TpDespacho = ListTramitacao[i].TpDespacho;
                    this.DtAnosuperior = ListTramitacao[i].DtAnosuperior;
                    this.NuOrdemroteiro = ListTramitacao[i].NuOrdemroteiro;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                    D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, nuTramitacao);
                    D._ixvivexAddParametro("@tp_acao", SqlDbType.Int, tpAcao);
                    D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, dtTramitacao);
                    D._ixvivexAddParametro("@tp_status", SqlDbType.Int, tpStatus);
                    D._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Bit, flDestinopessoal);
                    D._ixvivexAddParametro("@nu_cpffuncde", SqlDbType.VarChar, nuCpffuncde);
                    D._ixvivexAddParametro("@nu_matriculade", SqlDbType.VarChar, nuMatriculade);
                    D._ixvivexAddParametro("@cd_orgaode", SqlDbType.VarChar, cdOrgaode);
                    D._ixvivexAddParametro("@cd_unidorcamentariade", SqlDbType.VarChar, cdUnidorcamentariade);
                    D._ixvivexAddParametro("@sq_lotacaode", SqlDbType.Int, sqLotacaode);
                    D._ixvivexAddParametro("@sq_setorde", SqlDbType.Int, sqSetorde);
                    D._ixvivexAddParametro("@sq_lotacaosetorde", SqlDbType.Int, sqLotacaosetorde);
                    D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, nuCpffuncpara);
                    D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, nuMatriculapara);
                    D._ixvivexAddParametro("@cd_orgaopara", SqlDbType.VarChar, cdOrgaopara);
                    D._ixvivexAddParametro("@cd_unidorcamentariapara", SqlDbType.VarChar, cdUnidorcamentariapara);
                    D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, sqLotacaopara);
                    D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, sqSetorpara);
                    D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, sqLotacaosetorpara);
                    D._ixvivexAddParametro("@sq_tramitacaosuperior", SqlDbType.Int, sqTramitacaosuperior);
                    D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, dsDespacho);
                    D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, tpDespacho);
                    D._ixvivexAddParametro("@dt_anosuperior", SqlDbType.VarChar, dtAnosuperior);
                    D._ixvivexAddParametro("@nu_ordemroteiro", SqlDbType.Int, nuOrdemroteiro);

                    // Runs without the @sq_tramitacao output parameter that Inserir() adds, so the
                    // generated sequences are not read back into the elements.
                    D._ixvivexExecProcedure("dbo.pi_Tramitacao");
                    // Logged inside the loop and before FinalizarTransacao, while this holds the
                    // current element's values.
                    GravarLogEvento(Evento.Insercao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs whether the loop finished or threw part way through.
                D.FecharConexao();
            }
        }


        /// <summary>
        /// Método responsável por atualizar registros na tabela
        /// </summary>
        public void Atualizar()
        {
            try
            {
                // Sends every table column, including the current sqTramitacao, to pa_Tramitacao.
                // This method neither calls IniciarTransacao nor FecharConexao.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, nuTramitacao);
                D._ixvivexAddParametro("@tp_acao", SqlDbType.Int, tpAcao);
                D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, dtTramitacao);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Int, tpStatus);
                D._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Bit, flDestinopessoal);
                D._ixvivexAddParametro("@nu_cpffuncde", SqlDbType.VarChar, nuCpffuncde);
                D._ixvivexAddParametro("@nu_matriculade", SqlDbType.VarChar, nuMatriculade);
                D._ixvivexAddParametro("@cd_orgaode", SqlDbType.VarChar, cdOrgaode);
                D._ixvivexAddParametro("@cd_unidorcamentariade", SqlDbType.VarChar, cdUnidorcamentariade);
                D._ixvivexAddParametro("@sq_lotacaode", SqlDbType.Int, sqLotacaode);
                D._ixvivexAddParametro("@sq_setorde", SqlDbType.Int, sqSetorde);
                D._ixvivexAddParametro("@sq_lotacaosetorde", SqlDbType.Int, sqLotacaosetorde);
                D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, nuCpffuncpara);
                D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, nuMatriculapara);
                D._ixvivexAddParametro("@cd_orgaopara", SqlDbType.VarChar, cdOrgaopara);
                D._ixvivexAddParametro("@cd_unidorcamentariapara", SqlDbType.VarChar, cdUnidorcamentariapara);
                D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, sqLotacaopara);
                D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, sqSetorpara);
                D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, sqLotacaosetorpara);
                D._ixvivexAddParametro("@sq_tramitacaosuperior", SqlDbType.Int, sqTramitacaosuperior);
                D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, dsDespacho);
                D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, tpDespacho);
                D._ixvivexAddParametro("@dt_anosuperior", SqlDbType.VarChar, dtAnosuperior);
                D._ixvivexAddParametro("@nu_ordemroteiro", SqlDbType.Int, nuOrdemroteiro);

                // A successful update is logged as Alteracao from the current field values.
                D._ixvivexExecProcedure("dbo.pa_Tramitacao");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por excluir registros na tabela
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Only the four key parts are sent. pe_Tramitacao is the same procedure
                // Inserir(List) uses for its pre-insert deletion.
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);

                // Logged as Exclusao with this instance's key once the procedure returns.
                D._ixvivexExecProcedure("dbo.pe_Tramitacao");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por excluir uma lista de tramitacao.
        /// </summary>
        /// <param name="ListTramitacao">Lista de objetos a ser excluídos.</param>
        public void Excluir(List<Tramitacao> ListTramitacao)
        {
            // Deletes each element by its four key parts within one
            // IniciarTransacao/FinalizarTransacao pair.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                for (int i = 0; (i < ListTramitacao.Count); i++)
                {
                    D.Parametros.Clear();

                    // This instance's key properties are overwritten per element, so the
                    // per-element log entry carries that element's key, and after the loop this
                    // holds the last element's key.
                    this.NuCnpj = ListTramitacao[i].NuCnpj;
                    this.DtAno = ListTramitacao[i].DtAno;
                    this.SqProcesso = ListTramitacao[i].SqProcesso;
                    this.SqTramitacao = ListTramitacao[i].SqTramitacao;

                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                    D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);

                    // One deletion and one audit entry per element; a failure at any element skips
                    // FinalizarTransacao for the whole batch.
                    D._ixvivexExecProcedure("dbo.pe_Tramitacao");
                    GravarLogEvento(Evento.Exclusao);
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Returns false without creating any data-access object when keys is empty. Otherwise each
        /// entry becomes an "@"-prefixed string parameter, and a return-value parameter is added to
        /// capture the procedure's result.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if ((keys.Count > 0))
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                // Named without the @ prefix and read back under the same name after the call.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pc_Tramitacao_Existe");
                // The comparison uses the value's text, so a return value of 0, or any value other
                // than 1, gives false.
                retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1");
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataTable("dbo.pc_Tramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same query with extra filters: each Hashtable entry becomes "@"+key with the value's
        /// ToString, so a null value in the table throws before the query runs and is rewrapped.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Tramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader from pc_Tramitacao without reading or closing it; the caller
        /// owns it and must close it.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return D._ixvivexGetDataReader("dbo.pc_Tramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader form of the filtered Consultar; the same ownership applies, and the caller must
        /// close the reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Tramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsTramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Builds display objects from pd_ConsTramitacao rows. Each row yields a new Tramitacao
        /// with only nine values set, so its key fields stay null or 0 and no AcessoDados is
        /// attached.
        /// </summary>
        public static List<Tramitacao> ConsultarCompletoList(Hashtable keys)
        {
            // Declared outside try so that finally can close the reader even when reading fails
            // part way.
            SqlDataReader dr = null;
            try
            {
                List<Tramitacao> lstTramitacao = new List<Tramitacao>();
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                dr = D._ixvivexGetDataReader("dbo.pd_ConsTramitacao");

                // With no rows the list is returned empty, not null.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        Tramitacao tr = new Tramitacao();
                        // dt_tramitacao is read through its text form and Convert.ToDateTime, so
                        // parsing follows the current culture's date format.
                        tr.DtTramitacao = Convert.ToDateTime(dr["dt_tramitacao"].ToString());
                        tr.DsAcao = dr["ds_acao"].ToString();
                        tr.Numero = dr["numero"].ToString();
                        // Only nm_assunto and nm_tipoSolicitacao are trimmed; the other text
                        // columns are stored as read, since the display setters do no
                        // normalization.
                        tr.NmAssunto = dr["nm_assunto"].ToString().Trim();
                        tr.DsAssunto = dr["ds_assunto"].ToString();
                        tr.NmInteressado = dr["nm_interessado"].ToString();
                        tr.NmSetorDe = dr["nm_SetorDe"].ToString();
                        tr.NmSetorPara = dr["nm_SetorPara"].ToString();
                        tr.NmTipoSolicitacao = dr["nm_tipoSolicitacao"].ToString().Trim();

                        lstTramitacao.Add(tr);
                    }
                }
                
                // Returned from inside try, so the finally block closes the reader after the list
                // is complete.
                return lstTramitacao;
                
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Checks both null and IsClosed, which covers a failure before the reader was
                // obtained as well as a reader that is already closed.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        /// <summary>
        /// Instance form of ConsultarCompleto, fixed to this record's process. It sends the CNPJ,
        /// year and process but not sqTramitacao, so the routing sequence plays no part in the
        /// filter.
        /// </summary>
        public DataTable getTramitacaoCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);

                return D._ixvivexGetDataTable("dbo.pd_ConsTramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same three-part process key, sent to the attachment procedure that
        /// ConsultarAnexoTramitacao reaches through Hashtable parameters.
        /// </summary>
        public DataTable getAnexoTramitacaoCompleto()
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);

                return D._ixvivexGetDataTable("dbo.pd_ConsAnexo_Tramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getDespachosProcesso(int ultimaTramitacao)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@ultimaTramitacao", SqlDbType.Int, ultimaTramitacao);


                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterDespachos");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<Tramitacao> AtualizarStatusTramitacao(List<Tramitacao> ListTramitacao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTramitacao.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListTramitacao[i].nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ListTramitacao[i].dtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ListTramitacao[i].SqProcesso);
                    D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, ListTramitacao[i].sqTramitacao);
                    // InputOutput: the element's current number is sent and then replaced by what
                    // the procedure returns, so sending 0 and getting back 15 leaves the element
                    // holding 15.
                    D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, ListTramitacao[i].nuTramitacao, ParameterDirection.InputOutput);
                    D.Parametros["@nu_tramitacao"].Size = 4;
                    D._ixvivexAddParametro("@tp_status", SqlDbType.Int, ListTramitacao[i].tpStatus);
                    // Sent with VarChar type here, while other methods pass these same fields as
                    // Int or Char.
                    D._ixvivexAddParametro("@tp_acao", SqlDbType.VarChar, ListTramitacao[i].tpAcao);
                    D._ixvivexAddParametro("@tp_despacho", SqlDbType.VarChar, ListTramitacao[i].tpDespacho);
                    D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, ListTramitacao[i].dsDespacho);
                    D._ixvivexExecProcedure("dbo.pd_AlterarStatusTramitacao");

                    // If the procedure returns no value the conversion fails, the call ends in the
                    // catch, and FinalizarTransacao is skipped for the whole list.
                    ListTramitacao[i].nuTramitacao = Convert.ToInt32(D.Parametros["@nu_tramitacao"].Value.ToString());
                }

                D.FinalizarTransacao();

                return ListTramitacao;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Queries pd_ConsProcesso with the Hashtable entries as its only parameters.
        /// </summary>
        public static DataTable ConsultarProcTramitacao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                
                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsProcesso");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Static attachment query: the Hashtable entries are its only parameters, so callers
        /// choose which key parts to filter by.
        /// </summary>
        public static DataTable ConsultarAnexoTramitacao(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                
                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsAnexo_Tramitacao");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Creates a routing through pd_InserirTramitacao and then reads three values back into
        /// this instance: the new sequence, the guide number and the routing date.
        /// </summary>
        public void Tramitar()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();
                D.Parametros.Clear();

                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, ParameterDirection.Output); D.Parametros["@sq_tramitacao"].Size = 4;
                // @nu_tramitacao is output-only, while @nu_guia below carries the current
                // nuTramitacao as input. The old value therefore goes in as the guide and is then
                // replaced by the number returned.
                D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, ParameterDirection.Output); D.Parametros["@nu_tramitacao"].Size = 4;
                // InputOutput: the date set on this instance is sent, and whatever the procedure
                // returns becomes DtTramitacao, parsed through its text form by
                // Convert.ToDateTime.
                D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, dtTramitacao, ParameterDirection.InputOutput);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@sq_tramitacaosuperior", SqlDbType.Int, sqTramitacaosuperior);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Int, tpStatus);
                D._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Bit, flDestinopessoal);
                // tp_acao is typed Char here, while Inserir() and Atualizar() pass it as Int.
                D._ixvivexAddParametro("@tp_acao", SqlDbType.Char, tpAcao);
                D._ixvivexAddParametro("@nu_cpffuncde", SqlDbType.VarChar, nuCpffuncde);
                D._ixvivexAddParametro("@nu_matriculade", SqlDbType.VarChar, nuMatriculade);
                D._ixvivexAddParametro("@sq_lotacaode", SqlDbType.Int, sqLotacaode);
                D._ixvivexAddParametro("@sq_setorde", SqlDbType.Int, sqSetorde);
                D._ixvivexAddParametro("@sq_lotacaosetorde", SqlDbType.Int, sqLotacaosetorde);
                D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, nuCpffuncpara);
                D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, nuMatriculapara);
                D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, sqLotacaopara);
                D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, sqSetorpara);
                D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, sqLotacaosetorpara);
                D._ixvivexAddParametro("@nu_guia", SqlDbType.Int, nuTramitacao);
                
                // The organ and budget-unit parameters use mixed-case names here, unlike the
                // lowercase names sent to pi_Tramitacao.
                D._ixvivexAddParametro("@cd_orgaoDe", SqlDbType.VarChar, cdOrgaode);
                D._ixvivexAddParametro("@cd_unidOrcamentariaDe", SqlDbType.VarChar, cdUnidorcamentariade);
                D._ixvivexAddParametro("@cd_orgaoPara", SqlDbType.VarChar, cdOrgaopara);
                D._ixvivexAddParametro("@cd_unidOrcamentariaPara", SqlDbType.VarChar, cdUnidorcamentariapara);


                D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, tpDespacho);
                D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, dsDespacho);


                D._ixvivexExecProcedure("dbo.pd_InserirTramitacao");

                // The fields are copied only after the procedure succeeds, so a failure leaves
                // them as they were.
                this.sqTramitacao = Convert.ToInt32(D.Parametros["@sq_tramitacao"].Value.ToString());
                this.nuTramitacao = Convert.ToInt32(D.Parametros["@nu_tramitacao"].Value.ToString());
                this.dtTramitacao = Convert.ToDateTime(D.Parametros["@dt_tramitacao"].Value.ToString());

                D.FinalizarTransacao();
                // Logged as Alteracao, not Insercao, and only after FinalizarTransacao.
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Batch form of Tramitar(): a single IniciarTransacao, AntesDeInserir raised once with
        /// this, then one pd_InserirTramitacao call per element. Each element receives its new
        /// sequence, guide number and date. No log entry is written and DepoisDeInserir is not
        /// raised.
        /// </summary>
        public List<Tramitacao> Tramitar(List<Tramitacao> ListTramitacao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                //Dispara evento "AntesDeInserir"
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                for (int i = 0; i < ListTramitacao.Count; i++)
                {
                    D.Parametros.Clear();
                    // The element's SqTramitacao is also sent as input, whereas Tramitar() makes
                    // the sequence output-only.
                    D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, ListTramitacao[i].SqTramitacao, ParameterDirection.InputOutput); D.Parametros["@sq_tramitacao"].Size = 4;
                    D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, ParameterDirection.Output); D.Parametros["@nu_tramitacao"].Size = 4;
                    D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, ListTramitacao[i].DtTramitacao, ParameterDirection.InputOutput);
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListTramitacao[i].NuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ListTramitacao[i].DtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ListTramitacao[i].SqProcesso);
                    D._ixvivexAddParametro("@sq_tramitacaosuperior", SqlDbType.Int, ListTramitacao[i].SqTramitacaosuperior);
                    D._ixvivexAddParametro("@tp_status", SqlDbType.Int, ListTramitacao[i].TpStatus);
                    D._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Bit, ListTramitacao[i].FlDestinopessoal);
                    D._ixvivexAddParametro("@tp_acao", SqlDbType.Char, ListTramitacao[i].TpAcao);
                    D._ixvivexAddParametro("@nu_cpffuncde", SqlDbType.VarChar, ListTramitacao[i].NuCpffuncde);
                    D._ixvivexAddParametro("@nu_matriculade", SqlDbType.VarChar, ListTramitacao[i].NuMatriculade);
                    D._ixvivexAddParametro("@sq_lotacaode", SqlDbType.Int, ListTramitacao[i].SqLotacaode);
                    D._ixvivexAddParametro("@sq_setorde", SqlDbType.Int, ListTramitacao[i].SqSetorde);
                    D._ixvivexAddParametro("@sq_lotacaosetorde", SqlDbType.Int, ListTramitacao[i].SqLotacaosetorde);
                    D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, ListTramitacao[i].NuCpffuncpara);
                    D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, ListTramitacao[i].NuMatriculapara);
                    D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, ListTramitacao[i].SqLotacaopara);
                    D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, ListTramitacao[i].SqSetorpara);
                    D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, ListTramitacao[i].SqLotacaosetorpara);
                    // An element whose NuTramitacao is above 0 keeps its own guide; otherwise the
                    // guide is this.nuTramitacao, which the previous pass set from procedure
                    // output. A null number compares false. With elements [null, null, 40] and
                    // outputs 57 then 58, the guides sent are this instance's starting value, 57
                    // and 40.
                    if (ListTramitacao[i].NuTramitacao > 0)
                        D._ixvivexAddParametro("@nu_guia", SqlDbType.Int, ListTramitacao[i].NuTramitacao);
                    else
                        D._ixvivexAddParametro("@nu_guia", SqlDbType.Int, nuTramitacao);
                    // Unlike Tramitar(), no @tp_despacho or @ds_despacho is sent for the elements.
                    D._ixvivexAddParametro("@cd_orgaoDe", SqlDbType.VarChar, ListTramitacao[i].CdOrgaode);
                    D._ixvivexAddParametro("@cd_unidOrcamentariaDe", SqlDbType.VarChar, ListTramitacao[i].CdUnidorcamentariade);
                    D._ixvivexAddParametro("@cd_orgaoPara", SqlDbType.VarChar, ListTramitacao[i].CdOrgaopara);
                    D._ixvivexAddParametro("@cd_unidOrcamentariaPara", SqlDbType.VarChar, ListTramitacao[i].CdUnidorcamentariapara);
                    

                    D._ixvivexExecProcedure("dbo.pd_InserirTramitacao");

                    ListTramitacao[i].SqTramitacao = Convert.ToInt32(D.Parametros["@sq_tramitacao"].Value.ToString());
                    // this.nuTramitacao and this.dtTramitacao are overwritten on every pass, so
                    // after the loop they hold the last element's results. The next element's
                    // fallback guide comes from here.
                    this.nuTramitacao = Convert.ToInt32(D.Parametros["@nu_tramitacao"].Value.ToString());
                    this.dtTramitacao = Convert.ToDateTime(D.Parametros["@dt_tramitacao"].Value.ToString());

                    ListTramitacao[i].NuTramitacao = this.nuTramitacao;
                    ListTramitacao[i].DtTramitacao = this.dtTramitacao;
                }

                D.FinalizarTransacao();

                return ListTramitacao;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on both paths; a failure at any element leaves FinalizarTransacao uncalled
                // for the whole batch.
                D.FecharConexao();   
            }
        }

        /// <summary>
        /// Runs pd_processo_alterarStatusResolucao once per element with the process key, action,
        /// dispatch, BodyEmail and UnidGestora. Nothing is read back, the elements are not changed,
        /// and no audit entry is written.
        /// </summary>
        public void AlterarStatusResolucao(List<Tramitacao> ListTramitacao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTramitacao.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListTramitacao[i].NuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ListTramitacao[i].DtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ListTramitacao[i].SqProcesso);
                    D._ixvivexAddParametro("@tp_acao", SqlDbType.Char, ListTramitacao[i].TpAcao);
                    D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, ListTramitacao[i].DsDespacho);
                    D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, ListTramitacao[i].TpDespacho);
                    D._ixvivexAddParametro("@body_email", SqlDbType.VarChar, ListTramitacao[i].BodyEmail);
                    D._ixvivexAddParametro("@nm_unidGestora", SqlDbType.VarChar, ListTramitacao[i].UnidGestora);
                    
                    D._ixvivexExecProcedure("dbo.pd_processo_alterarStatusResolucao");
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
                
            }
        }

        /// <summary>
        /// Deletes one attachment identified by the four key parts plus SqAnexo, which is 0 if
        /// never set, and logs it as Exclusao.
        /// </summary>
        public void ExcluirAnexo()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                D._ixvivexAddParametro("@sq_anexo", SqlDbType.Int, sqAnexo);
                
                D._ixvivexExecProcedure("dbo.pd_anexo_tramitacao");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike Existe, runs the procedure even when keys is empty; the result is true only when
        /// the return value's text is "1".
        /// </summary>
        public static Boolean ProcessoRecebido(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_ProcessoRecebido");
                return (D.Parametros["ReturnValue"].Value.ToString() == "1");
                
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
             
        }

        /// <summary>
        /// Same return-value pattern as ProcessoRecebido, applied to pd_Processo_Cancelado.
        /// </summary>
        public static Boolean ProcessoCancelado(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_Processo_Cancelado");
                return (D.Parametros["ReturnValue"].Value.ToString() == "1"); 

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Removes one dispatch by the four key parts plus SqDespacho, then logs it as Exclusao
        /// from this instance's fields.
        /// </summary>
        public void ExcluirDespacho()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, sqProcesso);
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, sqTramitacao);
                D._ixvivexAddParametro("@sq_despacho", SqlDbType.Int, sqDespacho);

                D._ixvivexExecProcedure("dbo.pd_ExcluirTramitacaoDespacho");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads the key and dispatch fields from t rather than this, and always creates its own
        /// clsAcessoDados, so AcessoDados is not used; nothing is logged.
        /// </summary>
        public void atualizarDespacho(Tramitacao t)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, t.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, t.dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, t.sqProcesso);
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, t.sqTramitacao);

                D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, t.tpDespacho);
                D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, t.dsDespacho);
                
                D._ixvivexExecProcedure("dbo.pd_Processo_AtualizarTramitacaoDespacho");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Atualizar(Tramitacao t)
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
                // Cleared first, because a shared D may still carry parameters from a previous
                // call.
                D.Parametros.Clear();

                D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, ParameterDirection.Output); D.Parametros["@nu_tramitacao"].Size = 4; 

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, t.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, t.dtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, t.sqProcesso);
                D._ixvivexAddParametro("@sq_tramitacao", SqlDbType.Int, t.sqTramitacao);
                D._ixvivexAddParametro("@tp_acao", SqlDbType.Char, t.tpAcao);
                D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, t.dtTramitacao);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Int, t.tpStatus);
                D._ixvivexAddParametro("@fl_destinopessoal", SqlDbType.Bit, t.flDestinopessoal);
                D._ixvivexAddParametro("@nu_cpffuncde", SqlDbType.VarChar, t.nuCpffuncde);
                D._ixvivexAddParametro("@nu_matriculade", SqlDbType.VarChar, t.nuMatriculade);
                D._ixvivexAddParametro("@cd_orgaode", SqlDbType.VarChar, t.cdOrgaode);
                D._ixvivexAddParametro("@cd_unidorcamentariade", SqlDbType.VarChar, t.cdUnidorcamentariade);
                D._ixvivexAddParametro("@sq_lotacaode", SqlDbType.Int, t.sqLotacaode);
                D._ixvivexAddParametro("@sq_setorde", SqlDbType.Int, t.sqSetorde);
                D._ixvivexAddParametro("@sq_lotacaosetorde", SqlDbType.Int, t.sqLotacaosetorde);
                D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, t.nuCpffuncpara);
                D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, t.nuMatriculapara);
                D._ixvivexAddParametro("@cd_orgaopara", SqlDbType.VarChar, t.cdOrgaopara);
                D._ixvivexAddParametro("@cd_unidorcamentariapara", SqlDbType.VarChar, t.cdUnidorcamentariapara);
                D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, t.sqLotacaopara);
                D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, t.sqSetorpara);
                D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, t.sqLotacaosetorpara);
                D._ixvivexAddParametro("@sq_tramitacaosuperior", SqlDbType.Int, t.sqTramitacaosuperior);
                D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, t.dsDespacho);
                D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, t.tpDespacho);

                D._ixvivexExecProcedure("dbo.pd_Processo_Tramitacao");

                // Converted through text, so an empty output ends in the catch, and
                // this.nuTramitacao then keeps its previous value.
                nuTramitacao = Convert.ToInt32(D.Parametros["@nu_tramitacao"].Value.ToString());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same return-value pattern as ProcessoRecebido, applied to pd_ProcessoConfirmStatus;
        /// empty keys still run the procedure.
        /// </summary>
        public static Boolean getConfirmStatus(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                D._ixvivexExecProcedure("dbo.pd_ProcessoConfirmStatus");
                return (D.Parametros["ReturnValue"].Value.ToString() == "1"); 
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends each element to pd_Processo_TramitarProcesso with its own key, date, sender and
        /// destination, but with one guide number shared through this.nuTramitacao. The value one
        /// call returns becomes the input of the next: starting from null with a first return of
        /// 101, the second element is sent 101.
        /// </summary>
        public List<Tramitacao> TramitarLote(List<Tramitacao> ListTramitacao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListTramitacao.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListTramitacao[i].NuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ListTramitacao[i].DtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ListTramitacao[i].SqProcesso);
                    D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, ListTramitacao[i].DtTramitacao);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, ListTramitacao[i].NuCpffuncde);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, ListTramitacao[i].NuMatriculade);
                    D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, ListTramitacao[i].NuCpffuncpara);
                    D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, ListTramitacao[i].NuMatriculapara);
                    D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, ListTramitacao[i].SqLotacaopara);
                    D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, ListTramitacao[i].SqSetorpara);
                    D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, ListTramitacao[i].SqLotacaosetorpara);
                    D._ixvivexAddParametro("@cd_orgaoPara", SqlDbType.VarChar, ListTramitacao[i].CdOrgaopara);
                    D._ixvivexAddParametro("@cd_unidOrcamentariaPara", SqlDbType.VarChar, ListTramitacao[i].CdUnidorcamentariapara);
                    D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, ListTramitacao[i].TpDespacho);
                    D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, ListTramitacao[i].DsDespacho);
                    // Unlike TramitarProcesso(List), a value of 0 is not turned into null before
                    // being sent.
                    D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, nuTramitacao, ParameterDirection.InputOutput);
                    D._ixvivexExecProcedure("dbo.pd_Processo_TramitarProcesso");

                    // The elements are not updated; only this.nuTramitacao changes, and the list
                    // returned is the same object that was passed in.
                    nuTramitacao = Convert.ToInt32(D.Parametros["@nu_tramitacao"].Value.ToString());
                }

                D.FinalizarTransacao();

                return ListTramitacao;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }

        /// <summary>
        /// Returns the DataTable typed as object, so callers must cast it.
        /// </summary>
        public static object ObterDespachos(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterDespachos");

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same Hashtable-to-parameters pattern as ObterDespachos; the DataTable is again returned
        /// typed as object.
        /// </summary>
        public static object ObterPartesEnvolvidas(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object X in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + X.ToString(), keys[X].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_Processo_ObterPartesEnvolvidas");

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The same guide-sharing loop as TramitarLote, also sending action and status per element;
        /// it returns nothing and leaves the elements unchanged.
        /// </summary>
        public void TramitarProcesso(List<Tramitacao> ListTramitacao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                for (int i = 0; i < ListTramitacao.Count; i++)
                {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, ListTramitacao[i].NuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ListTramitacao[i].DtAno);
                    D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, ListTramitacao[i].SqProcesso);
                    D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, ListTramitacao[i].DtTramitacao);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, ListTramitacao[i].NuCpffuncde);
                    D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, ListTramitacao[i].NuMatriculade);
                    D._ixvivexAddParametro("@tp_acao", SqlDbType.Int, ListTramitacao[i].TpAcao);
                    D._ixvivexAddParametro("@tp_status", SqlDbType.Int, ListTramitacao[i].TpStatus);
                    D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, ListTramitacao[i].TpDespacho);
                    D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, ListTramitacao[i].DsDespacho);
                    D._ixvivexAddParametro("@nu_cpffuncpara", SqlDbType.VarChar, ListTramitacao[i].NuCpffuncpara);
                    D._ixvivexAddParametro("@nu_matriculapara", SqlDbType.VarChar, ListTramitacao[i].NuMatriculapara);
                    D._ixvivexAddParametro("@sq_lotacaopara", SqlDbType.Int, ListTramitacao[i].SqLotacaopara);
                    D._ixvivexAddParametro("@sq_setorpara", SqlDbType.Int, ListTramitacao[i].SqSetorpara);
                    D._ixvivexAddParametro("@sq_lotacaosetorpara", SqlDbType.Int, ListTramitacao[i].SqLotacaosetorpara);
                    D._ixvivexAddParametro("@cd_orgaoPara", SqlDbType.VarChar, ListTramitacao[i].CdOrgaopara);
                    D._ixvivexAddParametro("@cd_unidOrcamentariaPara", SqlDbType.VarChar, ListTramitacao[i].CdUnidorcamentariapara);
                    // A guide of 0 becomes null before each call. A null stays null, because the
                    // lifted comparison with 0 is false. Starting at 0, the first call sends null
                    // and gets back 88, and each later call sends what the call before it
                    // returned.
                    this.nuTramitacao = this.nuTramitacao == 0 ? null : this.nuTramitacao;
                    D._ixvivexAddParametro("@nu_tramitacao", SqlDbType.Int, nuTramitacao, ParameterDirection.InputOutput);
                    D._ixvivexExecProcedure("dbo.pd_Processo_TramitarProcesso");

                    nuTramitacao = Convert.ToInt32(D.Parametros["@nu_tramitacao"].Value.ToString());
                }

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }

        public void TramitarProcesso()
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
            try
            {
                D.IniciarTransacao();

                // Cleared after IniciarTransacao, so parameters left on a shared D by an earlier
                // call do not reach the procedure.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.NuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.DtAno);
                D._ixvivexAddParametro("@sq_processo", SqlDbType.Int, this.SqProcesso);
                D._ixvivexAddParametro("@dt_tramitacao", SqlDbType.DateTime, this.DtTramitacao);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.NuCpffuncde);
                D._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, this.NuMatriculade);
                D._ixvivexAddParametro("@tp_acao", SqlDbType.Int, this.TpAcao);
                D._ixvivexAddParametro("@tp_status", SqlDbType.Int, this.TpStatus);
                D._ixvivexAddParametro("@tp_despacho", SqlDbType.Int, this.TpDespacho);
                D._ixvivexAddParametro("@ds_despacho", SqlDbType.VarChar, this.DsDespacho);
                D._ixvivexExecProcedure("dbo.pd_Processo_TramitarProcesso");

                D.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                D.FecharConexao();
            }

        }
        #endregion
    }
}
