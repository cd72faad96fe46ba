/*
 * Stores one service invoice row in SQL Server stored procedures through a clsAcessoDados
 * accessor. The instance fields hold the row, and each write method copies them into named
 * parameters and executes one procedure. Instance methods use the accessor placed in AcessoDados
 * when one is set and otherwise build a new one per call; only the two Inserir overloads and the
 * list Excluir open a transaction and close the connection in a finally block. The static query
 * methods always build their own accessor, and those that take a Hashtable turn each entry into an
 * "@key" parameter. Every successful write records an Evento through Log, and every method except
 * Existe rethrows failures as a plain Exception that keeps only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using _ixvivex.Dados;
using System.Data.Common;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Marked [Serializable], so binary serialization includes every field that is not excluded.
    /// That means the acessoDados reference and the delegates behind the two insert events are
    /// serialized along with the row values.
    /// </summary>
    [Serializable()]
    public class NotaFiscalServico
    {
        //Declaração de Eventos
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, NotaFiscalServico n);
        /// <summary>
        /// Raised only by the single-record Inserir, after IniciarTransacao and before any insert
        /// parameter is added. Handlers receive the same accessor, so database work they do through
        /// it shares the insert's transaction. Parameters they leave on the accessor are wiped by
        /// the Clear that follows. The batch Inserir never raises this event.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, NotaFiscalServico n);
        /// <summary>
        /// Raised by the single-record Inserir after the insert procedure has run and SqNotafiscal
        /// holds the generated key, but before FinalizarTransacao. Handlers can therefore write
        /// dependent rows keyed on the new value inside the same transaction. An exception from a
        /// handler skips both the commit and the log entry.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        // Nomes dos Campos que compoem a Chave Primária para retorno informação de Chave Duplicada
        private string[] keysName = { "sq_notaFiscal", "nu_cnpj" , "dt_ano"};

        // Armazena dependencia externa
        clsAcessoDados acessoDados = null;

        /// <summary>
        /// When non-null, every instance method uses this accessor instead of creating one, so a
        /// caller can run several records through one connection. Inserir, the batch Inserir and
        /// the list Excluir still call IniciarTransacao, FinalizarTransacao and FecharConexao on
        /// whichever accessor they use, including this one.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }

        int? sqTomador;
        public int? SqTomador
        {
            get
            {
                return sqTomador;
            }
            set
            {
                sqTomador = value;
            }
        }

        int sqNotafiscal;
        [PrimaryKey]
        public int SqNotafiscal
        {
            get
            {
                return sqNotafiscal;
            }
            set
            {
                sqNotafiscal = value;
            }
        }

        DateTime dtEmissao;
        /// <summary>
        /// Not nullable, so an instance that never had this set sends DateTime.MinValue. That value
        /// is below the smallest date SqlDbType.DateTime accepts, so it must be set before Inserir,
        /// Atualizar or Finalizar runs.
        /// </summary>
        public DateTime DtEmissao
        {
            get
            {
                return dtEmissao;
            }
            set
            {
                dtEmissao = value;
            }
        }

        DateTime? dtFinalizacao;
        /// <summary>
        /// Nullable and sent unchanged by Inserir, Atualizar and Finalizar. Finalizar does not fill
        /// it in; it passes whatever the instance holds.
        /// </summary>
        public DateTime? DtFinalizacao
        {
            get
            {
                return dtFinalizacao;
            }
            set
            {
                dtFinalizacao = value;
            }
        }

        string dsServico = null;
        public string DsServico
        {
            get
            {
                return dsServico;
            }
            set
            {
                // Both null and "" store null; any other value is trimmed, so " Consultoria "
                // becomes "Consultoria". A blank value such as "   " is not empty by
                // IsNullOrEmpty, so it is trimmed to "" and stored as an empty string rather than
                // null. Every string property in this class follows the same rule.
                dsServico = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        double vlServico;
        /// <summary>
        /// Monetary amounts are held as double and sent as SqlDbType.Float, so they carry binary
        /// floating-point rounding. For example, 0.1 + 0.2 is held as 0.30000000000000004 before it
        /// reaches the database.
        /// </summary>
        public double VlServico
        {
            get
            {
                return vlServico;
            }
            set
            {
                vlServico = value;
            }
        }

        double nuAliquotaiss;
        /// <summary>
        /// Not nullable, like VlServico and VlIss, so an unset rate is sent as 0 rather than null.
        /// </summary>
        public double NuAliquotaiss
        {
            get
            {
                return nuAliquotaiss;
            }
            set
            {
                nuAliquotaiss = value;
            }
        }

        string nuCnpj  = null;
        /// <summary>
        /// Second key part alongside SqNotafiscal and DtAno. It is sent as VarChar after the
        /// setter's trimming, so surrounding spaces never reach the procedures.
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get
            {
                return nuCnpj;
            }
            set
            {
                nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        double vlIss;
        /// <summary>
        /// Not nullable, so an unset amount is sent as 0. The nullable tax amounts that follow stay
        /// null instead when unset.
        /// </summary>
        public double VlIss
        {
            get
            {
                return vlIss;
            }
            set
            {
                vlIss = value;
            }
        }

        double? vlInss;
        /// <summary>
        /// From here on, most amounts are nullable, unlike VlServico, NuAliquotaiss and VlIss. An
        /// unset value therefore reaches the accessor as null instead of 0.
        /// </summary>
        public double? VlInss
        {
            get
            {
                return vlInss;
            }
            set
            {
                vlInss = value;
            }
        }

        double? vlIrrf;
        public double? VlIrrf
        {
            get
            {
                return vlIrrf;
            }
            set
            {
                vlIrrf = value;
            }
        }

        double? vlPis;
        public double? VlPis
        {
            get
            {
                return vlPis;
            }
            set
            {
                vlPis = value;
            }
        }

        double? vlCofins;
        public double? VlCofins
        {
            get
            {
                return vlCofins;
            }
            set
            {
                vlCofins = value;
            }
        }

        double? vlCsll;
        public double? VlCsll
        {
            get
            {
                return vlCsll;
            }
            set
            {
                vlCsll = value;
            }
        }

        double? vlOutro;
        public double? VlOutro
        {
            get
            {
                return vlOutro;
            }
            set
            {
                vlOutro = value;
            }
        }

        double? nuAliquotainss;
        public double? NuAliquotainss
        {
            get
            {
                return nuAliquotainss;
            }
            set
            {
                nuAliquotainss = value;
            }
        }

        double? nuAliquotairrf;
        public double? NuAliquotairrf
        {
            get
            {
                return nuAliquotairrf;
            }
            set
            {
                nuAliquotairrf = value;
            }
        }

        double? vlInssdescontado;
        public double? VlInssdescontado
        {
            get
            {
                return vlInssdescontado;
            }
            set
            {
                vlInssdescontado = value;
            }
        }

        int? nuNota;
        public int? NuNota
        {
            get
            {
                return nuNota;
            }
            set
            {
                nuNota = value;
            }
        }

        string flIncidencianotafiscal = null;
        public string FlIncidencianotafiscal
        {
            get
            {
                return flIncidencianotafiscal;
            }
            set
            {
                flIncidencianotafiscal = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        int? idSimplesnacional;
        /// <summary>
        /// Held as a nullable int but sent as SqlDbType.TinyInt, whose range is 0 to 255.
        /// TpNaturezanota, TpRps and NuMescompetencia are sent the same way, so values outside that
        /// range do not fit the declared parameter type.
        /// </summary>
        public int? IdSimplesnacional
        {
            get
            {
                return idSimplesnacional;
            }
            set
            {
                idSimplesnacional = value;
            }
        }

        int tpNaturezanota;
        public int TpNaturezanota
        {
            get
            {
                return tpNaturezanota;
            }
            set
            {
                tpNaturezanota = value;
            }
        }

        int sqEconomico;
        public int SqEconomico
        {
            get
            {
                return sqEconomico;
            }
            set
            {
                sqEconomico = value;
            }
        }

        int? sqEconomicointermediario;
        public int? SqEconomicointermediario
        {
            get
            {
                return sqEconomicointermediario;
            }
            set
            {
                sqEconomicointermediario = value;
            }
        }

        double? vlIssretido;
        public double? VlIssretido
        {
            get
            {
                return vlIssretido;
            }
            set
            {
                vlIssretido = value;
            }
        }

        double? vlDescontocondicionado;
        public double? VlDescontocondicionado
        {
            get
            {
                return vlDescontocondicionado;
            }
            set
            {
                vlDescontocondicionado = value;
            }
        }

        double? vlDescontoincondicionado;
        public double? VlDescontoincondicionado
        {
            get
            {
                return vlDescontoincondicionado;
            }
            set
            {
                vlDescontoincondicionado = value;
            }
        }

        double? vlLiquidonota;
        /// <summary>
        /// Nullable and sent as Float by Inserir, Atualizar and Finalizar. No method here computes
        /// it from the other amounts; it is passed as the caller set it.
        /// </summary>
        public double? VlLiquidonota
        {
            get
            {
                return vlLiquidonota;
            }
            set
            {
                vlLiquidonota = value;
            }
        }

        DateTime? dtCancelamento;
        public DateTime? DtCancelamento
        {
            get
            {
                return dtCancelamento;
            }
            set
            {
                dtCancelamento = value;
            }
        }

        string nuObra = null;
        public string NuObra
        {
            get
            {
                return nuObra;
            }
            set
            {
                nuObra = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        string nuArtobra = null;
        public string NuArtobra
        {
            get
            {
                return nuArtobra;
            }
            set
            {
                nuArtobra = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        string cdMunicipio = null;
        public string CdMunicipio
        {
            get
            {
                return cdMunicipio;
            }
            set
            {
                cdMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        int? nuRps;
        public int? NuRps
        {
            get
            {
                return nuRps;
            }
            set
            {
                nuRps = value;
            }
        }

        string nuSerierps = null;
        public string NuSerierps
        {
            get
            {
                return nuSerierps;
            }
            set
            {
                nuSerierps = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        DateTime? dtRps;
        public DateTime? DtRps
        {
            get
            {
                return dtRps;
            }
            set
            {
                dtRps = value;
            }
        }

        int? tpRps;
        public int? TpRps
        {
            get
            {
                return tpRps;
            }
            set
            {
                tpRps = value;
            }
        }

        string dtAno = null;
        /// <summary>
        /// Third key part, kept as a trimmed string rather than a number and sent as VarChar.
        /// Excluir, the list Excluir and Cancelar need it together with SqNotafiscal and NuCnpj to
        /// address a row.
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get
            {
                return dtAno;
            }
            set
            {
                dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        DateTime? dtEmissaorps;
        public DateTime? DtEmissaorps
        {
            get
            {
                return dtEmissaorps;
            }
            set
            {
                dtEmissaorps = value;
            }
        }

        DateTime? dtFinalizacaorps;
        public DateTime? DtFinalizacaorps
        {
            get
            {
                return dtFinalizacaorps;
            }
            set
            {
                dtFinalizacaorps = value;
            }
        }

        DateTime? dtCancelamentorps;
        public DateTime? DtCancelamentorps
        {
            get
            {
                return dtCancelamentorps;
            }
            set
            {
                dtCancelamentorps = value;
            }
        }

        int? nuRpssubstituto;
        public int? NuRpssubstituto
        {
            get
            {
                return nuRpssubstituto;
            }
            set
            {
                nuRpssubstituto = value;
            }
        }

        string nuSerierpssubstituto = null;
        public string NuSerierpssubstituto
        {
            get
            {
                return nuSerierpssubstituto;
            }
            set
            {
                nuSerierpssubstituto = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        string nuAutenticacao = null;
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

        int? sqServicoeconomico;
        public int? SqServicoeconomico
        {
            get
            {
                return sqServicoeconomico;
            }
            set
            {
                sqServicoeconomico = value;
            }
        }

        string dsJsonnota = null;
        /// <summary>
        /// Sent as SqlDbType.Text by Inserir and Atualizar. Finalizar leaves it out of its
        /// parameter list.
        /// </summary>
        public string DsJsonnota
        {
            get
            {
                return dsJsonnota;
            }
            set
            {
                dsJsonnota = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        double? vlTributavel;
        /// <summary>
        /// Sent by Inserir, Atualizar and Finalizar. In Finalizar it is added right after
        /// vl_liquidonota instead of near the end.
        /// </summary>
        public double? VlTributavel
        {
            get
            {
                return vlTributavel;
            }
            set
            {
                vlTributavel = value;
            }
        }

        int? nuMescompetencia;
        /// <summary>
        /// Sent as TinyInt, while NuAnocompetencia is sent as Int.
        /// </summary>
        public int? NuMescompetencia
        {
            get
            {
                return nuMescompetencia;
            }
            set
            {
                nuMescompetencia = value;
            }
        }

        int? nuAnocompetencia;
        public int? NuAnocompetencia
        {
            get
            {
                return nuAnocompetencia;
            }
            set
            {
                nuAnocompetencia = value;
            }
        }

        string dsCancelamentopedido = null;
        /// <summary>
        /// Sent by Inserir, Atualizar and Cancelar. Finalizar leaves out this field,
        /// DsCancelamentoresposta and CdCancelamento.
        /// </summary>
        public string DsCancelamentopedido
        {
            get
            {
                return dsCancelamentopedido;
            }
            set
            {
                dsCancelamentopedido = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        string dsCancelamentoresposta = null;
        public string DsCancelamentoresposta
        {
            get
            {
                return dsCancelamentoresposta;
            }
            set
            {
                dsCancelamentoresposta = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }

        int? cdCancelamento;
        public int? CdCancelamento
        {
            get
            {
                return cdCancelamento;
            }
            set
            {
                cdCancelamento = value;
            }
        }

        #region Logar
        /// <summary>
        /// Builds a Log around this instance and records the event, so the entry reflects the field
        /// values at the moment of the call. The batch methods call it once per item, after copying
        /// that item into these fields.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Rotinas Básicas - Inserir
        /// <summary>
        /// Inserts this record inside a transaction and raises AntesDeInserir and DepoisDeInserir
        /// around the insert procedure. The generated key is stored in SqNotafiscal before the
        /// commit. The connection is closed in finally on both success and failure, even when the
        /// accessor came from AcessoDados.
        /// </summary>
        public void Inserir()
        {
            // The fallback accessor is built with the default value of clsAcessoDados.Conexao.
            // Atualizar, Excluir, Finalizar and the queries use the parameterless constructor
            // instead.
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // Begun before AntesDeInserir runs, so the handlers' own work through this
                // accessor falls inside the same transaction as the insert.
                dados.IniciarTransacao();

                // Tested for null because invoking an event that has no subscribers would throw
                // NullReferenceException.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(dados, this);
                }
                // Cleared after the handlers ran, so parameters left by an AntesDeInserir handler
                // or by an earlier call on a shared accessor do not reach the insert procedure.
                dados.Parametros.Clear();
                // The key travels as an output parameter, and its Size of 4 matches the byte width
                // of an Int. The procedure fills it and the value is read back after execution.
                dados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, ParameterDirection.Output);
                dados.Parametros["@sq_notafiscal"].Size = 4;
                dados._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, sqTomador);
                dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
                dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
                dados._ixvivexAddParametro("@vl_servico", SqlDbType.Float, vlServico);
                dados._ixvivexAddParametro("@nu_aliquotaiss", SqlDbType.Float, nuAliquotaiss);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@vl_iss", SqlDbType.Float, vlIss);
                dados._ixvivexAddParametro("@vl_inss", SqlDbType.Float, vlInss);
                dados._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, vlIrrf);
                dados._ixvivexAddParametro("@vl_pis", SqlDbType.Float, vlPis);
                dados._ixvivexAddParametro("@vl_cofins", SqlDbType.Float, vlCofins);
                dados._ixvivexAddParametro("@vl_csll", SqlDbType.Float, vlCsll);
                dados._ixvivexAddParametro("@vl_outro", SqlDbType.Float, vlOutro);
                dados._ixvivexAddParametro("@nu_aliquotainss", SqlDbType.Float, nuAliquotainss);
                dados._ixvivexAddParametro("@nu_aliquotairrf", SqlDbType.Float, nuAliquotairrf);
                dados._ixvivexAddParametro("@vl_inssdescontado", SqlDbType.Float, vlInssdescontado);
                dados._ixvivexAddParametro("@nu_nota_fiscal", SqlDbType.Int, nuNota);
                dados._ixvivexAddParametro("@fl_incidencianotafiscal", SqlDbType.VarChar, flIncidencianotafiscal);
                dados._ixvivexAddParametro("@id_simplesnacional", SqlDbType.TinyInt, idSimplesnacional);
                dados._ixvivexAddParametro("@tp_naturezanota", SqlDbType.TinyInt, tpNaturezanota);
                dados._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                dados._ixvivexAddParametro("@sq_economicointermediario", SqlDbType.Int, sqEconomicointermediario);
                dados._ixvivexAddParametro("@vl_issretido", SqlDbType.Float, vlIssretido);
                dados._ixvivexAddParametro("@vl_descontocondicionado", SqlDbType.Float, vlDescontocondicionado);
                dados._ixvivexAddParametro("@vl_descontoincondicionado", SqlDbType.Float, vlDescontoincondicionado);
                dados._ixvivexAddParametro("@vl_liquidonota", SqlDbType.Float, vlLiquidonota);
                dados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                dados._ixvivexAddParametro("@nu_obra", SqlDbType.VarChar, nuObra);
                dados._ixvivexAddParametro("@nu_artobra", SqlDbType.VarChar, nuArtobra);
                dados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                dados._ixvivexAddParametro("@nu_rps", SqlDbType.Int, nuRps);
                dados._ixvivexAddParametro("@nu_serierps", SqlDbType.VarChar, nuSerierps);
                dados._ixvivexAddParametro("@dt_rps", SqlDbType.DateTime, dtRps);
                dados._ixvivexAddParametro("@tp_rps", SqlDbType.TinyInt, tpRps);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@dt_emissaorps", SqlDbType.DateTime, dtEmissaorps);
                dados._ixvivexAddParametro("@dt_finalizacaorps", SqlDbType.DateTime, dtFinalizacaorps);
                dados._ixvivexAddParametro("@dt_cancelamentorps", SqlDbType.DateTime, dtCancelamentorps);
                dados._ixvivexAddParametro("@nu_rpssubstituto", SqlDbType.Int, nuRpssubstituto);
                dados._ixvivexAddParametro("@nu_serierpssubstituto", SqlDbType.VarChar, nuSerierpssubstituto);
                dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                dados._ixvivexAddParametro("@sq_servicoeconomico", SqlDbType.Int, sqServicoeconomico);
                dados._ixvivexAddParametro("@ds_jsonnota", SqlDbType.Text, dsJsonnota);
                dados._ixvivexAddParametro("@vl_tributavel", SqlDbType.Float, vlTributavel);
                dados._ixvivexAddParametro("@nu_mescompetencia", SqlDbType.TinyInt, nuMescompetencia);
                dados._ixvivexAddParametro("@nu_anocompetencia", SqlDbType.Int, nuAnocompetencia);
                dados._ixvivexAddParametro("@ds_cancelamentopedido", SqlDbType.VarChar, dsCancelamentopedido);
                dados._ixvivexAddParametro("@ds_cancelamentoresposta", SqlDbType.VarChar, dsCancelamentoresposta);
                dados._ixvivexAddParametro("@cd_cancelamento", SqlDbType.Int, cdCancelamento);
                dados._ixvivexExecProcedure("dbo.pi_Nota_fiscal_servico");
                // The output value is read as text and converted. If the procedure leaves
                // @sq_notafiscal as DBNull, the text is "" and Convert.ToInt32 throws
                // FormatException. The catch below then rethrows it before DepoisDeInserir or the
                // commit runs.
                sqNotafiscal = Convert.ToInt32(dados.Parametros["@sq_notafiscal"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(dados, this);
                }
                // Logging follows the commit, so an event is recorded only after
                // FinalizarTransacao returns. A failure inside GravarLogEvento still reaches the
                // catch even though the row is already committed.
                dados.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception e)
            {
                // Only the message survives: the new Exception has no InnerException, so the
                // original type and stack trace are not available to callers. The same pattern is
                // used in every method except Existe.
                throw new Exception(e.Message);                
            } finally
            {
                // Runs on every path, including after an exception from IniciarTransacao or from
                // an event handler.
                dados.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes existing rows that match keysExclusao, then inserts each list item,
        /// all in one transaction, and writes each generated key back to its item. This instance's
        /// fields serve as scratch space, so after the call they hold the last item's values and
        /// key. No insert events are raised here.
        /// </summary>
        public void Inserir( List<NotaFiscalServico> ListNotaFiscalServico, Hashtable keysExclusao)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                // Begun before the optional delete, so the delete and every insert commit together
                // or not at all.
                dados.IniciarTransacao();

                // keysExclusao must not be null, since Count is read first; with zero entries the
                // delete is skipped. Each entry becomes a parameter named "@" plus the key and
                // valued with the entry's ToString(). For example, key nu_cnpj with value 123
                // gives @nu_cnpj = "123".
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    // Same delete procedure that Excluir uses, here fed from the Hashtable. The
                    // loop below clears the parameters before each item, so these key parameters
                    // are not carried into the inserts.
                    dados._ixvivexExecProcedure("dbo.pe_Nota_fiscal_servico");
                }

                // An empty list does nothing here, so the call commits only the optional delete.
                for (int i = 0; i < ListNotaFiscalServico.Count; i++)
                {
                    dados.Parametros.Clear();
                    // Each item's values are copied into this instance's fields because the
                    // parameter block below reads the fields, not the item. The copies bypass the
                    // setters, but the item's getters already return trimmed strings, so the
                    // trimming rule still holds.
                    sqTomador = ListNotaFiscalServico[i].SqTomador;
                    dtEmissao = ListNotaFiscalServico[i].DtEmissao;
                    dtFinalizacao = ListNotaFiscalServico[i].DtFinalizacao;
                    dsServico = ListNotaFiscalServico[i].DsServico;
                    vlServico = ListNotaFiscalServico[i].VlServico;
                    nuAliquotaiss = ListNotaFiscalServico[i].NuAliquotaiss;
                    nuCnpj = ListNotaFiscalServico[i].NuCnpj;
                    vlIss = ListNotaFiscalServico[i].VlIss;
                    vlInss = ListNotaFiscalServico[i].VlInss;
                    vlIrrf = ListNotaFiscalServico[i].VlIrrf;
                    vlPis = ListNotaFiscalServico[i].VlPis;
                    vlCofins = ListNotaFiscalServico[i].VlCofins;
                    vlCsll = ListNotaFiscalServico[i].VlCsll;
                    vlOutro = ListNotaFiscalServico[i].VlOutro;
                    nuAliquotainss = ListNotaFiscalServico[i].NuAliquotainss;
                    nuAliquotairrf = ListNotaFiscalServico[i].NuAliquotairrf;
                    vlInssdescontado = ListNotaFiscalServico[i].VlInssdescontado;
                    nuNota = ListNotaFiscalServico[i].NuNota;
                    flIncidencianotafiscal = ListNotaFiscalServico[i].FlIncidencianotafiscal;
                    idSimplesnacional = ListNotaFiscalServico[i].IdSimplesnacional;
                    tpNaturezanota = ListNotaFiscalServico[i].TpNaturezanota;
                    sqEconomico = ListNotaFiscalServico[i].SqEconomico;
                    sqEconomicointermediario = ListNotaFiscalServico[i].SqEconomicointermediario;
                    vlIssretido = ListNotaFiscalServico[i].VlIssretido;
                    vlDescontocondicionado = ListNotaFiscalServico[i].VlDescontocondicionado;
                    vlDescontoincondicionado = ListNotaFiscalServico[i].VlDescontoincondicionado;
                    vlLiquidonota = ListNotaFiscalServico[i].VlLiquidonota;
                    dtCancelamento = ListNotaFiscalServico[i].DtCancelamento;
                    nuObra = ListNotaFiscalServico[i].NuObra;
                    nuArtobra = ListNotaFiscalServico[i].NuArtobra;
                    cdMunicipio = ListNotaFiscalServico[i].CdMunicipio;
                    nuRps = ListNotaFiscalServico[i].NuRps;
                    nuSerierps = ListNotaFiscalServico[i].NuSerierps;
                    dtRps = ListNotaFiscalServico[i].DtRps;
                    tpRps = ListNotaFiscalServico[i].TpRps;
                    dtAno = ListNotaFiscalServico[i].DtAno;
                    dtEmissaorps = ListNotaFiscalServico[i].DtEmissaorps;
                    dtFinalizacaorps = ListNotaFiscalServico[i].DtFinalizacaorps;
                    dtCancelamentorps = ListNotaFiscalServico[i].DtCancelamentorps;
                    nuRpssubstituto = ListNotaFiscalServico[i].NuRpssubstituto;
                    nuSerierpssubstituto = ListNotaFiscalServico[i].NuSerierpssubstituto;
                    nuAutenticacao = ListNotaFiscalServico[i].NuAutenticacao;
                    sqServicoeconomico = ListNotaFiscalServico[i].SqServicoeconomico;
                    dsJsonnota = ListNotaFiscalServico[i].DsJsonnota;
                    vlTributavel = ListNotaFiscalServico[i].VlTributavel;
                    nuMescompetencia = ListNotaFiscalServico[i].NuMescompetencia;
                    nuAnocompetencia = ListNotaFiscalServico[i].NuAnocompetencia;
                    dsCancelamentopedido = ListNotaFiscalServico[i].DsCancelamentopedido;
                    dsCancelamentoresposta = ListNotaFiscalServico[i].DsCancelamentoresposta;
                    cdCancelamento = ListNotaFiscalServico[i].CdCancelamento;

                    // Built in the same order and with the same names and types as the
                    // single-record Inserir. A change to one parameter block needs the same change
                    // in the other.
                    dados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, ParameterDirection.Output);
                    dados.Parametros["@sq_notafiscal"].Size = 4;
                    dados._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, sqTomador);
                    dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                    dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
                    dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
                    dados._ixvivexAddParametro("@vl_servico", SqlDbType.Float, vlServico);
                    dados._ixvivexAddParametro("@nu_aliquotaiss", SqlDbType.Float, nuAliquotaiss);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@vl_iss", SqlDbType.Float, vlIss);
                    dados._ixvivexAddParametro("@vl_inss", SqlDbType.Float, vlInss);
                    dados._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, vlIrrf);
                    dados._ixvivexAddParametro("@vl_pis", SqlDbType.Float, vlPis);
                    dados._ixvivexAddParametro("@vl_cofins", SqlDbType.Float, vlCofins);
                    dados._ixvivexAddParametro("@vl_csll", SqlDbType.Float, vlCsll);
                    dados._ixvivexAddParametro("@vl_outro", SqlDbType.Float, vlOutro);
                    dados._ixvivexAddParametro("@nu_aliquotainss", SqlDbType.Float, nuAliquotainss);
                    dados._ixvivexAddParametro("@nu_aliquotairrf", SqlDbType.Float, nuAliquotairrf);
                    dados._ixvivexAddParametro("@vl_inssdescontado", SqlDbType.Float, vlInssdescontado);
                    dados._ixvivexAddParametro("@nu_nota_fiscal", SqlDbType.Int, nuNota);
                    dados._ixvivexAddParametro("@fl_incidencianotafiscal", SqlDbType.VarChar, flIncidencianotafiscal);
                    dados._ixvivexAddParametro("@id_simplesnacional", SqlDbType.TinyInt, idSimplesnacional);
                    dados._ixvivexAddParametro("@tp_naturezanota", SqlDbType.TinyInt, tpNaturezanota);
                    dados._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                    dados._ixvivexAddParametro("@sq_economicointermediario", SqlDbType.Int, sqEconomicointermediario);
                    dados._ixvivexAddParametro("@vl_issretido", SqlDbType.Float, vlIssretido);
                    dados._ixvivexAddParametro("@vl_descontocondicionado", SqlDbType.Float, vlDescontocondicionado);
                    dados._ixvivexAddParametro("@vl_descontoincondicionado", SqlDbType.Float, vlDescontoincondicionado);
                    dados._ixvivexAddParametro("@vl_liquidonota", SqlDbType.Float, vlLiquidonota);
                    dados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                    dados._ixvivexAddParametro("@nu_obra", SqlDbType.VarChar, nuObra);
                    dados._ixvivexAddParametro("@nu_artobra", SqlDbType.VarChar, nuArtobra);
                    dados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                    dados._ixvivexAddParametro("@nu_rps", SqlDbType.Int, nuRps);
                    dados._ixvivexAddParametro("@nu_serierps", SqlDbType.VarChar, nuSerierps);
                    dados._ixvivexAddParametro("@dt_rps", SqlDbType.DateTime, dtRps);
                    dados._ixvivexAddParametro("@tp_rps", SqlDbType.TinyInt, tpRps);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexAddParametro("@dt_emissaorps", SqlDbType.DateTime, dtEmissaorps);
                    dados._ixvivexAddParametro("@dt_finalizacaorps", SqlDbType.DateTime, dtFinalizacaorps);
                    dados._ixvivexAddParametro("@dt_cancelamentorps", SqlDbType.DateTime, dtCancelamentorps);
                    dados._ixvivexAddParametro("@nu_rpssubstituto", SqlDbType.Int, nuRpssubstituto);
                    dados._ixvivexAddParametro("@nu_serierpssubstituto", SqlDbType.VarChar, nuSerierpssubstituto);
                    dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                    dados._ixvivexAddParametro("@sq_servicoeconomico", SqlDbType.Int, sqServicoeconomico);
                    dados._ixvivexAddParametro("@ds_jsonnota", SqlDbType.Text, dsJsonnota);
                    dados._ixvivexAddParametro("@vl_tributavel", SqlDbType.Float, vlTributavel);
                    dados._ixvivexAddParametro("@nu_mescompetencia", SqlDbType.TinyInt, nuMescompetencia);
                    dados._ixvivexAddParametro("@nu_anocompetencia", SqlDbType.Int, nuAnocompetencia);
                    dados._ixvivexAddParametro("@ds_cancelamentopedido", SqlDbType.VarChar, dsCancelamentopedido);
                    dados._ixvivexAddParametro("@ds_cancelamentoresposta", SqlDbType.VarChar, dsCancelamentoresposta);
                    dados._ixvivexAddParametro("@cd_cancelamento", SqlDbType.Int, cdCancelamento);
                    dados._ixvivexExecProcedure("dbo.pi_Nota_fiscal_servico");
                    sqNotafiscal = Convert.ToInt32(dados.Parametros["@sq_notafiscal"].Value.ToString());
                    // Written back to the list item so callers can read each generated key after
                    // the call, not only the last one, which stays in this instance.
                    ListNotaFiscalServico[i].SqNotafiscal = sqNotafiscal;
                    // Logged before the commit, once per item, while this instance holds the
                    // current item's values. If a later item fails, the earlier items have already
                    // been passed to GravarLogEvento.
                    GravarLogEvento(Evento.Incluir);
                }
                // Reached only after every item and its log call succeeded; any exception leaves
                // FinalizarTransacao unreached.
                dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        #endregion

        #region Rotinas Básicas - Atualizar
        /// <summary>
        /// Sends every field, with SqNotafiscal as an input key, to the update procedure and logs
        /// Evento.Alterar. There is no transaction and no FecharConexao here. Parameters are added
        /// without Parametros.Clear(), so an accessor supplied through AcessoDados must not still
        /// hold parameters from an earlier call.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, sqTomador);
                // Unlike Inserir, the key goes in as a plain input value, so SqNotafiscal, NuCnpj
                // and DtAno must already identify an existing row.
                dados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, sqNotafiscal);
                dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
                dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
                dados._ixvivexAddParametro("@vl_servico", SqlDbType.Float, vlServico);
                dados._ixvivexAddParametro("@nu_aliquotaiss", SqlDbType.Float, nuAliquotaiss);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@vl_iss", SqlDbType.Float, vlIss);
                dados._ixvivexAddParametro("@vl_inss", SqlDbType.Float, vlInss);
                dados._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, vlIrrf);
                dados._ixvivexAddParametro("@vl_pis", SqlDbType.Float, vlPis);
                dados._ixvivexAddParametro("@vl_cofins", SqlDbType.Float, vlCofins);
                dados._ixvivexAddParametro("@vl_csll", SqlDbType.Float, vlCsll);
                dados._ixvivexAddParametro("@vl_outro", SqlDbType.Float, vlOutro);
                dados._ixvivexAddParametro("@nu_aliquotainss", SqlDbType.Float, nuAliquotainss);
                dados._ixvivexAddParametro("@nu_aliquotairrf", SqlDbType.Float, nuAliquotairrf);
                dados._ixvivexAddParametro("@vl_inssdescontado", SqlDbType.Float, vlInssdescontado);
                dados._ixvivexAddParametro("@nu_nota_fiscal", SqlDbType.Int, nuNota);
                dados._ixvivexAddParametro("@fl_incidencianotafiscal", SqlDbType.VarChar, flIncidencianotafiscal);
                dados._ixvivexAddParametro("@id_simplesnacional", SqlDbType.TinyInt, idSimplesnacional);
                dados._ixvivexAddParametro("@tp_naturezanota", SqlDbType.TinyInt, tpNaturezanota);
                dados._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                dados._ixvivexAddParametro("@sq_economicointermediario", SqlDbType.Int, sqEconomicointermediario);
                dados._ixvivexAddParametro("@vl_issretido", SqlDbType.Float, vlIssretido);
                dados._ixvivexAddParametro("@vl_descontocondicionado", SqlDbType.Float, vlDescontocondicionado);
                dados._ixvivexAddParametro("@vl_descontoincondicionado", SqlDbType.Float, vlDescontoincondicionado);
                dados._ixvivexAddParametro("@vl_liquidonota", SqlDbType.Float, vlLiquidonota);
                dados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                dados._ixvivexAddParametro("@nu_obra", SqlDbType.VarChar, nuObra);
                dados._ixvivexAddParametro("@nu_artobra", SqlDbType.VarChar, nuArtobra);
                dados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                dados._ixvivexAddParametro("@nu_rps", SqlDbType.Int, nuRps);
                dados._ixvivexAddParametro("@nu_serierps", SqlDbType.VarChar, nuSerierps);
                dados._ixvivexAddParametro("@dt_rps", SqlDbType.DateTime, dtRps);
                dados._ixvivexAddParametro("@tp_rps", SqlDbType.TinyInt, tpRps);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@dt_emissaorps", SqlDbType.DateTime, dtEmissaorps);
                dados._ixvivexAddParametro("@dt_finalizacaorps", SqlDbType.DateTime, dtFinalizacaorps);
                dados._ixvivexAddParametro("@dt_cancelamentorps", SqlDbType.DateTime, dtCancelamentorps);
                dados._ixvivexAddParametro("@nu_rpssubstituto", SqlDbType.Int, nuRpssubstituto);
                dados._ixvivexAddParametro("@nu_serierpssubstituto", SqlDbType.VarChar, nuSerierpssubstituto);
                dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                dados._ixvivexAddParametro("@sq_servicoeconomico", SqlDbType.Int, sqServicoeconomico);
                dados._ixvivexAddParametro("@ds_jsonnota", SqlDbType.Text, dsJsonnota);
                dados._ixvivexAddParametro("@vl_tributavel", SqlDbType.Float, vlTributavel);
                dados._ixvivexAddParametro("@nu_mescompetencia", SqlDbType.TinyInt, nuMescompetencia);
                dados._ixvivexAddParametro("@nu_anocompetencia", SqlDbType.Int, nuAnocompetencia);
                dados._ixvivexAddParametro("@ds_cancelamentopedido", SqlDbType.VarChar, dsCancelamentopedido);
                dados._ixvivexAddParametro("@ds_cancelamentoresposta", SqlDbType.VarChar, dsCancelamentoresposta);
                dados._ixvivexAddParametro("@cd_cancelamento", SqlDbType.Int, cdCancelamento);
                dados._ixvivexExecProcedure("dbo.pa_Nota_fiscal_servico");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Rotinas Básicas - Excluir
        /// <summary>
        /// Deletes the single row identified by SqNotafiscal, NuCnpj and DtAno and logs
        /// Evento.Excluir. As in Atualizar, it opens no transaction, does not clear earlier
        /// parameters and does not close the connection.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, sqNotafiscal);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                // The same procedure serves the Hashtable-driven delete in the batch Inserir,
                // where the parameter names and values come from the caller's keys instead.
                dados._ixvivexExecProcedure("dbo.pe_Nota_fiscal_servico");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes each item by its three key values inside one transaction. An exception at any
        /// item skips FinalizarTransacao, and finally closes the connection either way. Afterwards
        /// this instance's SqNotafiscal, NuCnpj and DtAno hold the last item's keys. A null list
        /// throws when Count is read.
        /// </summary>
        public void Excluir(List<NotaFiscalServico> ListNotaFiscalServico)
        {
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                dados.IniciarTransacao();
                for (int i = 0; i < ListNotaFiscalServico.Count; i++)
                {
                    // Cleared for each item so the previous item's three keys are not sent again
                    // alongside the new ones.
                    dados.Parametros.Clear();
                    sqNotafiscal = ListNotaFiscalServico[i].SqNotafiscal;
                    nuCnpj = ListNotaFiscalServico[i].NuCnpj;
                    dtAno = ListNotaFiscalServico[i].DtAno;
                    dados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, sqNotafiscal);
                    dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    dados._ixvivexExecProcedure("dbo.pe_Nota_fiscal_servico");
                    GravarLogEvento(Evento.Excluir);
                }
                // Reached only when every item was deleted and logged without error.
                dados.FinalizarTransacao();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                dados.FecharConexao();
            }
        }
        #endregion

        #region Rotinas Básicas - Consultar
        /// <summary>
        /// Asks the existence procedure whether a row matches the given keys. An empty Hashtable
        /// returns false without touching the database, while a null one throws when Count is read.
        /// Unlike the other methods it has no catch, so database errors reach the caller with their
        /// original type.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value comes back through this parameter. The result is
                // true only when its text is exactly "1"; any other text gives false.
                dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                dados._ixvivexExecProcedure("dbo.pc_Nota_fiscal_servico_Existe");
                retorno = dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataTable("dbo.pc_Nota_fiscal_servico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pc_Nota_fiscal_servico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an open SqlDataReader from the search procedure. The accessor is not closed
        /// here, so the caller must read and close the reader to release its connection.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return dados._ixvivexGetDataReader("dbo.pc_Nota_fiscal_servico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reader form of Consultar(busca, keys), with the same key-to-parameter mapping and the
        /// same need to close the returned reader.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataReader("dbo.pc_Nota_fiscal_servico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pd_Tributos_ObterNotaFiscalServico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static DataTable CalcularIRRF(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pd_tributos_ObterIRRFNotaFiscalServico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same pattern as CalcularIRRF, aimed at pd_tributos_ObterINSSRetidoNotaFiscalServico; the
        /// totals come from the procedure, not from this class.
        /// </summary>
        public static DataTable TotalINSSRetido(Hashtable keys)
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return dados._ixvivexGetDataTable("dbo.pd_tributos_ObterINSSRetidoNotaFiscalServico");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes no input and returns the table from pd_tributos_ObterValorTetoINSS as it comes.
        /// </summary>
        public static DataTable ConsultarTetoDescontoINSS()
        {
            try
            {
                clsAcessoDados dados = new clsAcessoDados();
                return dados._ixvivexGetDataTable("dbo.pd_tributos_ObterValorTetoINSS");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// Sends the record's fields to the finalizing procedure and logs Evento.Alterar, the same
        /// event Atualizar and Cancelar record. Its parameters match Atualizar's except that
        /// ds_jsonnota and the three cancellation fields are left out, and vl_tributavel comes
        /// right after vl_liquidonota. As in Atualizar, nothing clears earlier parameters, opens a
        /// transaction or closes the connection.
        /// </summary>
        public void Finalizar()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_tomador", SqlDbType.Int, sqTomador);
                dados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, sqNotafiscal);
                dados._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dtEmissao);
                dados._ixvivexAddParametro("@dt_finalizacao", SqlDbType.DateTime, dtFinalizacao);
                dados._ixvivexAddParametro("@ds_servico", SqlDbType.VarChar, dsServico);
                dados._ixvivexAddParametro("@vl_servico", SqlDbType.Float, vlServico);
                dados._ixvivexAddParametro("@nu_aliquotaiss", SqlDbType.Float, nuAliquotaiss);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@vl_iss", SqlDbType.Float, vlIss);
                dados._ixvivexAddParametro("@vl_inss", SqlDbType.Float, vlInss);
                dados._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, vlIrrf);
                dados._ixvivexAddParametro("@vl_pis", SqlDbType.Float, vlPis);
                dados._ixvivexAddParametro("@vl_cofins", SqlDbType.Float, vlCofins);
                dados._ixvivexAddParametro("@vl_csll", SqlDbType.Float, vlCsll);
                dados._ixvivexAddParametro("@vl_outro", SqlDbType.Float, vlOutro);
                dados._ixvivexAddParametro("@nu_aliquotainss", SqlDbType.Float, nuAliquotainss);
                dados._ixvivexAddParametro("@nu_aliquotairrf", SqlDbType.Float, nuAliquotairrf);
                dados._ixvivexAddParametro("@vl_inssdescontado", SqlDbType.Float, vlInssdescontado);
                dados._ixvivexAddParametro("@nu_nota_fiscal", SqlDbType.Int, nuNota);
                dados._ixvivexAddParametro("@fl_incidencianotafiscal", SqlDbType.VarChar, flIncidencianotafiscal);
                dados._ixvivexAddParametro("@id_simplesnacional", SqlDbType.TinyInt, idSimplesnacional);
                dados._ixvivexAddParametro("@tp_naturezanota", SqlDbType.TinyInt, tpNaturezanota);
                dados._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                dados._ixvivexAddParametro("@sq_economicointermediario", SqlDbType.Int, sqEconomicointermediario);
                dados._ixvivexAddParametro("@vl_issretido", SqlDbType.Float, vlIssretido);
                dados._ixvivexAddParametro("@vl_descontocondicionado", SqlDbType.Float, vlDescontocondicionado);
                dados._ixvivexAddParametro("@vl_descontoincondicionado", SqlDbType.Float, vlDescontoincondicionado);
                dados._ixvivexAddParametro("@vl_liquidonota", SqlDbType.Float, vlLiquidonota);
                dados._ixvivexAddParametro("@vl_tributavel", SqlDbType.Float, vlTributavel);
                dados._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, dtCancelamento);
                dados._ixvivexAddParametro("@nu_obra", SqlDbType.VarChar, nuObra);
                dados._ixvivexAddParametro("@nu_artobra", SqlDbType.VarChar, nuArtobra);
                dados._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                dados._ixvivexAddParametro("@nu_rps", SqlDbType.Int, nuRps);
                dados._ixvivexAddParametro("@nu_serierps", SqlDbType.VarChar, nuSerierps);
                dados._ixvivexAddParametro("@dt_rps", SqlDbType.DateTime, dtRps);
                dados._ixvivexAddParametro("@tp_rps", SqlDbType.TinyInt, tpRps);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@dt_emissaorps", SqlDbType.DateTime, dtEmissaorps);
                dados._ixvivexAddParametro("@dt_finalizacaorps", SqlDbType.DateTime, dtFinalizacaorps);
                dados._ixvivexAddParametro("@dt_cancelamentorps", SqlDbType.DateTime, dtCancelamentorps);
                dados._ixvivexAddParametro("@nu_rpssubstituto", SqlDbType.Int, nuRpssubstituto);
                dados._ixvivexAddParametro("@nu_serierpssubstituto", SqlDbType.VarChar, nuSerierpssubstituto);
                dados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
                dados._ixvivexAddParametro("@sq_servicoeconomico", SqlDbType.Int, sqServicoeconomico);
                dados._ixvivexAddParametro("@nu_mescompetencia", SqlDbType.TinyInt, nuMescompetencia);
                dados._ixvivexAddParametro("@nu_anocompetencia", SqlDbType.Int, nuAnocompetencia);
                dados._ixvivexExecProcedure("dbo.pd_Tributos_FinalizaNotaFiscalServico");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads the "valor" column of the first row returned by the payment-status procedure and
        /// parses it with Boolean.Parse after Trim. Only "True" or "False" in any letter case is
        /// accepted, so " true " gives true. A "1", an empty result table or a DBNull value all
        /// throw, and each failure comes out as a plain Exception from the catch.
        /// </summary>
        public bool getSituacaoPagamentoNota(Hashtable keys)
        {
            // Unlike the static queries it honours AcessoDados. It neither clears earlier
            // parameters nor closes the connection.
            clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
            try
            {                
                foreach (object key in keys.Keys)
                {
                    dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                DataTable dt = dados._ixvivexGetDataTable("dbo.pd_Tributos_ObterSituacaoPagamentoNota");
                return Boolean.Parse(dt.DefaultView[0].Row["valor"].ToString().Trim());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }            
        }

        /// <summary>
        /// Sends the three key values plus the cancellation request text, response text and code to
        /// the cancel procedure, then logs Evento.Alterar. No other field of the instance is sent,
        /// so those six values must be set beforehand. As with Atualizar, there is no transaction,
        /// parameter Clear or connection close.
        /// </summary>
        public void Cancelar()
        {
            try
            {
                clsAcessoDados dados = acessoDados != null ? acessoDados : new clsAcessoDados();
                dados._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, sqNotafiscal);
                dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                dados._ixvivexAddParametro("@ds_cancelamentoPedido", SqlDbType.VarChar, dsCancelamentopedido);
                dados._ixvivexAddParametro("@ds_cancelamentoResposta", SqlDbType.VarChar, dsCancelamentoresposta);
                dados._ixvivexAddParametro("@cd_cancelamento", SqlDbType.Int, cdCancelamento);                
                dados._ixvivexExecProcedure("dbo.pd_Tributos_CancelarNotaFiscalServico");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
