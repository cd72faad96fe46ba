/*
 * Maps one contract record, keyed by nu_cnpj, dt_ano and sq_contrato, onto SQL Server stored
 * procedures and keeps its certificate and publication child rows in step with it. Instance
 * methods send the fields as typed parameters through one clsAcessoDados. The insert and update
 * paths run between IniciarTransacao and FinalizarTransacao, close the connection in finally and
 * write a Log entry only after finalizing. Static and instance loaders return the contract, its
 * certificates and its publications. The child-row loaders register the loaded DataTable in
 * CacheDataTable under a key built from the three contract keys. The update paths read that entry
 * back and diff it against the edited table to decide which child rows to delete, update or
 * insert, so a load with the same keys must come before an update.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using _ixvivex.Dominus;
#endregion

namespace _ixvivex.ContabilisBusinessRules
{
  /// <summary>
  /// Each instance carries one contract's columns as private fields. The setters normalise strings,
  /// and every method below reads the fields directly when it builds parameters, so the values that
  /// reach the database are the normalised ones plus the sqContrato that an insert writes back.
  /// </summary>
  public class Contrato
  {

    /// <summary>
    /// Signature for the pre-insert hook. The first argument is the same clsAcessoDados the insert
    /// is using, after IniciarTransacao has run; the second is the contract being inserted.
    /// </summary>
    public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Contrato c);
    /// <summary>
    /// Raised by Inserir and InserirCompleto after the transaction starts and before any parameter
    /// is built. Work a handler executes goes through the insert's own clsAcessoDados, but any
    /// parameters it leaves in Parametros are wiped by the Clear that follows.
    /// </summary>
    public event AntesDeInserirEventHandler AntesDeInserir;
    public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Contrato c);
    /// <summary>
    /// Raised after the contract row and its child rows are written and sqContrato holds the
    /// generated number, but before FinalizarTransacao. An exception from a handler therefore skips
    /// the finalize and reaches the caller as the method's exception.
    /// </summary>
    public event DepoisDeInserirEventHandler DepoisDeInserir;

    /// <summary>
    /// Column names of the three [PrimaryKey] properties, in the same order as their Ordem values 1
    /// to 3.
    /// </summary>
    private string[] keysName = new string[] {"nu_cnpj","dt_ano","sq_contrato" };
    #region Declaração de Variáveis
    /// <summary>
    /// Optional data-access object supplied by the caller. When it is set, the insert, update and
    /// delete methods and the instance getCertidaoContrato overloads use it instead of creating
    /// their own. The four insert and update methods still call FecharConexao on it in their
    /// finally blocks.
    /// </summary>
    clsAcessoDados acessoDados = null;

    /// <summary>
    /// Key fields. nuCnpj and dtAno come from the caller. sqContrato stays 0 until Inserir or
    /// InserirCompleto overwrites it with the value returned by dbo.pi_Contrato.
    /// </summary>
    private string nuCnpj = null;
    private string dtAno = null;
    private int sqContrato = 0;
    private string nuContrato = null;
    private string dtAnomes = null;
    private string nuCnpjcpffornecredor = null;
    private string dsObjeto = null;
    /// <summary>
    /// Money values are held as double? and sent with SqlDbType.Float in every write, so they carry
    /// binary floating-point precision rather than decimal precision.
    /// </summary>
    private double? vlTotal = null;
    private string tpModalidade = null;
    private Nullable<int> sqLicitacao = null;
    private string nuLicitacaodispensa = null;
    private Nullable<DateTime> dtAssinatura = null;
    private Nullable<DateTime> dtInicio = null;
    private Nullable<DateTime> dtFim = null;
    /// <summary>
    /// Flags are non-nullable and default to false, so a flag that is never set is written as false
    /// (SqlDbType.Bit) rather than as null.
    /// </summary>
    private bool flChamadapublica = false;
    private string tpFonterecurso = null;
    private string tpContrato = null;
    private string sgUf = null;
    private string tpRegimeexecucao = null;
    private string tpGarantia = null;
    private bool flExecucaoobra = false;
    private string tpObra = null;
    private string tpMulta = null;
    private string dsMotivomulta = null;
    private bool flPrevisaosubcontratacao = false;
    private bool flAtaregistropreco = false;
    private string nuCpfresponsavel = null;
    private string nuMatricularesponsavel = null;
    private string cdBaselegal = null;
    private string dtAnocontrato = null;
    private string tpNatureza = null;
    private string nuParecer = null;
    private Nullable<DateTime> dtParecer = null;
    private string nmRespparecer = null;
    private string tpOrigem = null;
    private string dtAnoorigem = null;
    private double? vlTotalorigem = null;
    private string dsObjetoorigem = null;
    private string nuCnpjentidaderesp = null;
    private string cdUnidadetc = null;
    /// <summary>
    /// Child rows. A null table makes every write method skip these children entirely. A non-null
    /// table, even one with zero rows, is still passed to DifferenceTable.Compare by the update
    /// paths.
    /// </summary>
    private DataTable certidaocontrato = null;
    /// <summary>
    /// Publication rows. Only InserirCompleto and AtualizarCompleto write them; Inserir and
    /// Atualizar leave them untouched.
    /// </summary>
    private DataTable contratopublicacao = null;
    #endregion Declaração de Variáveis
    #region Propriedades


    public clsAcessoDados AcessoDados
    {
      get { return acessoDados; }
      set { acessoDados = value; }
    }


    ///<value>Ordem: 1.
    ///Tipo: Character
    ///Tamanho: 14
    ///Não permite Nulo.
    ///É chave primária.
    ///</value>
    [PrimaryKey]
    public string NuCnpj
    {
      get { return nuCnpj; }
      // Null and empty both become null, and anything else is trimmed. For example, "  12 " is
      // stored as "12". An all-blank "   " passes the IsNullOrEmpty check and is stored as an
      // empty string, not null. Every string setter below follows the same rule.
      set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 2.
    ///Tipo: Character
    ///Tamanho: 4
    ///Não permite Nulo.
    ///É chave primária.
    ///</value>
    [PrimaryKey]
    public string DtAno
    {
      get { return dtAno; }
      // Because values are trimmed before they are stored, a padded value and an unpadded one
      // build the same cache key string later in the update paths.
      set { dtAno = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 3
    ///Tipo: Integer
    ///Não permite Nulo.
    ///É chave primária.
    ///</value>
    [PrimaryKey]
    public int SqContrato
    {
      get { return sqContrato; }
      // No normalisation here. Inserir and InserirCompleto declare @sq_contrato as output only and
      // then overwrite this field with the returned number, so a value set before an insert never
      // reaches the stored row.
      set { sqContrato = value; }
    }

    ///<value>Ordem: 4.
    ///Tipo: Character
    ///Tamanho: 50
    ///Não permite Nulo.
    ///</value>
    public string NuContrato
    {
      get { return nuContrato; }
      set { nuContrato = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 5.
    ///Tipo: Character
    ///Tamanho: 6
    ///Não permite Nulo.
    ///</value>
    public string DtAnomes
    {
      get { return dtAnomes; }
      set { dtAnomes = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 6.
    ///Tipo: Character
    ///Tamanho: 14
    ///Não permite Nulo.
    ///</value>
    public string NuCnpjcpffornecredor
    {
      get { return nuCnpjcpffornecredor; }
      set { nuCnpjcpffornecredor = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 7.
    ///Tipo: Character
    ///Tamanho: 200
    ///Não permite Nulo.
    ///</value>
    public string DsObjeto
    {
      get { return dsObjeto; }
      set { dsObjeto = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 8.
    ///Tipo: Decimal
    ///Não permite Nulo.
    ///</value>
    public double? VlTotal
    {
      get { return vlTotal; }
      set { vlTotal = value; }
    }

    ///<value>Ordem: 9.
    ///Tipo: Character
    ///Tamanho: 1
    ///Não permite Nulo.
    ///</value>
    public string TpModalidade
    {
      get { return tpModalidade; }
      set { tpModalidade = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 10.
    ///Tipo: Integer
    ///Permite Nulo.
    ///</value>
    public Nullable<int> SqLicitacao
    {
      get { return sqLicitacao; }
      set { sqLicitacao = value; }
    }

    ///<value>Ordem: 11.
    ///Tipo: Character
    ///Tamanho: 50
    ///Permite Nulo.
    ///</value>
    public string NuLicitacaodispensa
    {
      get { return nuLicitacaodispensa; }
      set { nuLicitacaodispensa = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 12.
    ///Tipo: Date
    ///Permite Nulo.
    ///</value>
    public Nullable<DateTime> DtAssinatura
    {
      get { return dtAssinatura; }
      set { dtAssinatura = value; }
    }

    ///<value>Ordem: 13.
    ///Tipo: Date
    ///Permite Nulo.
    ///</value>
    public Nullable<DateTime> DtInicio
    {
      get { return dtInicio; }
      set { dtInicio = value; }
    }

    ///<value>Ordem: 14.
    ///Tipo: Date
    ///Permite Nulo.
    ///</value>
    public Nullable<DateTime> DtFim
    {
      get { return dtFim; }
      set { dtFim = value; }
    }

    ///<value>Ordem: 15.
    ///Tipo: Boolean
    ///Não permite Nulo.
    ///</value>
    public bool FlChamadapublica
    {
      get { return flChamadapublica; }
      set { flChamadapublica = value; }
    }

    ///<value>Ordem: 16.
    ///Tipo: Character
    ///Tamanho: 1
    ///Não permite Nulo.
    ///</value>
    public string TpFonterecurso
    {
      get { return tpFonterecurso; }
      set { tpFonterecurso = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 17.
    ///Tipo: Character
    ///Tamanho: 5
    ///Não permite Nulo.
    ///</value>
    public string TpContrato
    {
      get { return tpContrato; }
      set { tpContrato = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 18.
    ///Tipo: Character
    ///Tamanho: 2
    ///Não permite Nulo.
    ///</value>
    public string SgUf
    {
      get { return sgUf; }
      set { sgUf = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 19.
    ///Tipo: Character
    ///Tamanho: 1
    ///Não permite Nulo.
    ///</value>
    public string TpRegimeexecucao
    {
      get { return tpRegimeexecucao; }
      set { tpRegimeexecucao = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 20.
    ///Tipo: Character
    ///Tamanho: 1
    ///Permite Nulo.
    ///</value>
    public string TpGarantia
    {
      get { return tpGarantia; }
      set { tpGarantia = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 21.
    ///Tipo: Boolean
    ///Não permite Nulo.
    ///</value>
    public bool FlExecucaoobra
    {
      get { return flExecucaoobra; }
      set { flExecucaoobra = value; }
    }

    ///<value>Ordem: 22.
    ///Tipo: Character
    ///Tamanho: 1
    ///Não permite Nulo.
    ///</value>
    public string TpObra
    {
      get { return tpObra; }
      set { tpObra = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 23.
    ///Tipo: Character
    ///Tamanho: 1
    ///Não permite Nulo.
    ///</value>
    public string TpMulta
    {
      get { return tpMulta; }
      set { tpMulta = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 24.
    ///Tipo: Character
    ///Tamanho: 2000
    ///Permite Nulo.
    ///</value>
    public string DsMotivomulta
    {
      get { return dsMotivomulta; }
      set { dsMotivomulta = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 25.
    ///Tipo: Boolean
    ///Não permite Nulo.
    ///</value>
    public bool FlPrevisaosubcontratacao
    {
      get { return flPrevisaosubcontratacao; }
      set { flPrevisaosubcontratacao = value; }
    }

    ///<value>Ordem: 26.
    ///Tipo: Boolean
    ///Não permite Nulo.
    ///</value>
    public bool FlAtaregistropreco
    {
      get { return flAtaregistropreco; }
      set { flAtaregistropreco = value; }
    }

    ///<value>Ordem: 27.
    ///Tipo: Character
    ///Tamanho: 11
    ///Não permite Nulo.
    ///</value>
    public string NuCpfresponsavel
    {
      get { return nuCpfresponsavel; }
      set { nuCpfresponsavel = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 28.
    ///Tipo: Character
    ///Tamanho: 10
    ///Permite Nulo.
    ///</value>
    public string NuMatricularesponsavel
    {
      get { return nuMatricularesponsavel; }
      set { nuMatricularesponsavel = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 29.
    ///Tipo: Character
    ///Tamanho: 4
    ///Não permite Nulo.
    ///</value>
    public string CdBaselegal
    {
      get { return cdBaselegal; }
      set { cdBaselegal = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 30.
    ///Tipo: Character
    ///Tamanho: 4
    ///Não permite Nulo.
    ///</value>
    public string DtAnocontrato
    {
      get { return dtAnocontrato; }
      set { dtAnocontrato = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 31.
    ///Tipo: Character
    ///Tamanho: 1
    ///Não permite Nulo.
    ///</value>
    public string TpNatureza
    {
      get { return tpNatureza; }
      set { tpNatureza = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 32.
    ///Tipo: Character
    ///Tamanho: 5
    ///Permite Nulo.
    ///</value>
    public string NuParecer
    {
      get { return nuParecer; }
      set { nuParecer = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 33.
    ///Tipo: Date
    ///Permite Nulo.
    ///</value>
    public Nullable<DateTime> DtParecer
    {
      get { return dtParecer; }
      set { dtParecer = value; }
    }

    ///<value>Ordem: 34.
    ///Tipo: Character
    ///Tamanho: 100
    ///Permite Nulo.
    ///</value>
    public string NmRespparecer
    {
      get { return nmRespparecer; }
      set { nmRespparecer = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 35.
    ///Tipo: Character
    ///Tamanho: 1
    ///Permite Nulo.
    ///</value>
    public string TpOrigem
    {
      get { return tpOrigem; }
      set { tpOrigem = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 36.
    ///Tipo: Character
    ///Tamanho: 4
    ///Permite Nulo.
    ///</value>
    public string DtAnoorigem
    {
      get { return dtAnoorigem; }
      set { dtAnoorigem = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 37.
    ///Tipo: Decimal
    ///Permite Nulo.
    ///</value>
    public double? VlTotalorigem
    {
      get { return vlTotalorigem; }
      set { vlTotalorigem = value; }
    }

    ///<value>Ordem: 38.
    ///Tipo: Character
    ///Tamanho: 2000
    ///Permite Nulo.
    ///</value>
    public string DsObjetoorigem
    {
      get { return dsObjetoorigem; }
      set { dsObjetoorigem = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    ///<value>Ordem: 39.
    ///Tipo: Character
    ///Tamanho: 14
    ///Permite Nulo.
    ///</value>
    public string NuCnpjentidaderesp
    {
      get { return nuCnpjentidaderesp; }
      set { nuCnpjentidaderesp = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }
    ///<value>Ordem: 40.
    ///Tipo: Character
    ///Tamanho: 6
    ///Permite Nulo.
    ///</value>
    public string CdUnidadetc
    {
      get { return cdUnidadetc; }
      set { cdUnidadetc = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
    }

    /// Nome do DataTable que contém as Certidoes do Contrato
    ///<value>
    ///Tipo: DataTable
    ///Nome da tabela: certidao_contrato
    ///Chaves: nu_cnpj,dt_ano,sq_contrato,sq_certidao
    ///</value>
    [PrimaryKey(TableName = "certidao_contrato", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_contrato", "sq_certidao" })]
    public DataTable CertidaoContrato
    {
      // Rows are read by column name. Inserts need nu_certidao, dt_emissao, dt_validade and
      // tp_certidao, and Inserir also reads sg_uf. The update diff also reads sq_certidao,
      // sq_contrato, nu_cnpj and dt_ano from removed and changed rows. A table missing any of
      // these columns throws at the first row that needs it.
      get { return certidaocontrato; }
      set { certidaocontrato = value; }
    }

    /// Nome do DataTable que contém as Publicacoes do Contrato
    ///<value>
    ///Tipo: DataTable
    ///Nome da tabela: contrato_publicacao
    ///Chaves: nu_cnpj,dt_ano,dt_anoContrato,sq_contrato,sq_publicacao
    ///</value>
    [PrimaryKey(TableName = "contrato_publicacao",CollectionKey= new string[] { "nu_cnpj" , "dt_ano" , "dt_anoContrato" , "sq_contrato" , "sq_publicacao" })]
    public DataTable ContratoPublicacao
    {
      // Inserts read dt_publicacao, tp_publicacao, ds_publicacao and dt_anocontrato from each row.
      // The diff in AtualizarCompleto also reads nu_cnpj, dt_ano, sq_contrato and sq_publicacao.
      get { return contratopublicacao; }
      set { contratopublicacao = value; }
    }
    #endregion Propriedades
    #region Métodos
    /// <summary>
    /// Writes an audit entry for this instance through Log. Every caller invokes it only after its
    /// database work has returned without an exception, so failed operations produce no entry here.
    /// </summary>
    private void GravarLogEvento(Evento evento)
    {
      Log log = new Log(this);
      log.Gravar(evento);
    }

    /// <summary>
    /// Inserts the contract and its certificate rows in one transaction. It starts the transaction,
    /// fires AntesDeInserir and runs dbo.pi_Contrato with sq_contrato as an output. It then copies
    /// the returned number into sqContrato, inserts each certificate under that number, fires
    /// DepoisDeInserir, and finally finalizes and logs. Publications are not written here.
    /// </summary>
    public void Inserir()
    {
      // Uses the injected AcessoDados when there is one, otherwise a new object on the Padrao
      // connection. Either way, the finally block closes its connection.
      clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados;
      try
      {
        // Started before the hook, so AntesDeInserir already runs after the transaction has begun
        // on this object.
        _ixvivexBanco.IniciarTransacao();

        if (AntesDeInserir != null)
          AntesDeInserir(_ixvivexBanco, this);

        // Clears anything a handler or an earlier call left in Parametros, so only the parameters
        // added below reach dbo.pi_Contrato.
        _ixvivexBanco.Parametros.Clear();

        // Declared as output with no input value, because the procedure assigns the new number.
        // Size 4 matches the four bytes of an int.
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, ParameterDirection.Output);
        _ixvivexBanco.Parametros["@sq_contrato"].Size = 4;


        // The remaining parameters mirror the fields one to one, in Ordem order after the key.
        // String fields that the setters turned into null are handed over as null.
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, nuContrato);
        _ixvivexBanco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
        _ixvivexBanco._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, dsObjeto);
        _ixvivexBanco._ixvivexAddParametro("@vl_total", SqlDbType.Float, vlTotal);
        _ixvivexBanco._ixvivexAddParametro("@tp_modalidade", SqlDbType.Char, tpModalidade);
        _ixvivexBanco._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
        _ixvivexBanco._ixvivexAddParametro("@nu_licitacaodispensa", SqlDbType.VarChar, nuLicitacaodispensa);
        _ixvivexBanco._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, dtAssinatura);
        _ixvivexBanco._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
        _ixvivexBanco._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
        _ixvivexBanco._ixvivexAddParametro("@fl_chamadapublica", SqlDbType.Bit, flChamadapublica);
        _ixvivexBanco._ixvivexAddParametro("@tp_fonterecurso", SqlDbType.VarChar, tpFonterecurso);
        _ixvivexBanco._ixvivexAddParametro("@tp_contrato", SqlDbType.VarChar, tpContrato);
        _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
        _ixvivexBanco._ixvivexAddParametro("@tp_regimeexecucao", SqlDbType.Char, tpRegimeexecucao);
        _ixvivexBanco._ixvivexAddParametro("@tp_garantia", SqlDbType.Char, tpGarantia);
        _ixvivexBanco._ixvivexAddParametro("@fl_execucaoobra", SqlDbType.Bit, flExecucaoobra);
        _ixvivexBanco._ixvivexAddParametro("@tp_obra", SqlDbType.Char, tpObra);
        _ixvivexBanco._ixvivexAddParametro("@tp_multa", SqlDbType.Char, tpMulta);
        _ixvivexBanco._ixvivexAddParametro("@ds_motivomulta", SqlDbType.VarChar, dsMotivomulta);
        _ixvivexBanco._ixvivexAddParametro("@fl_previsaosubcontratacao", SqlDbType.Bit, flPrevisaosubcontratacao);
        _ixvivexBanco._ixvivexAddParametro("@fl_ataregistropreco", SqlDbType.Bit, flAtaregistropreco);
        _ixvivexBanco._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, nuCpfresponsavel);
        _ixvivexBanco._ixvivexAddParametro("@nu_matricularesponsavel", SqlDbType.VarChar, nuMatricularesponsavel);
        _ixvivexBanco._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
        _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
        _ixvivexBanco._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, tpNatureza);
        _ixvivexBanco._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar, nuParecer);
        _ixvivexBanco._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime, dtParecer);
        _ixvivexBanco._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar, nmRespparecer);
        _ixvivexBanco._ixvivexAddParametro("@tp_origem", SqlDbType.Char, tpOrigem);
        _ixvivexBanco._ixvivexAddParametro("@dt_anoorigem", SqlDbType.VarChar, dtAnoorigem);
        _ixvivexBanco._ixvivexAddParametro("@vl_totalorigem", SqlDbType.Float, vlTotalorigem);
        _ixvivexBanco._ixvivexAddParametro("@ds_objetoorigem", SqlDbType.VarChar, dsObjetoorigem);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjentidaderesp", SqlDbType.VarChar, nuCnpjentidaderesp);
        _ixvivexBanco._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);
        
        _ixvivexBanco._ixvivexExecProcedure("dbo.pi_Contrato");
        // Reads the generated key back. This must happen before the child loop, which stamps every
        // certificate with it. If the output comes back as DBNull, ToString yields an empty string
        // and Convert.ToInt32 throws, so FinalizarTransacao is never reached.
        sqContrato = Convert.ToInt32(_ixvivexBanco.Parametros["@sq_contrato"].Value.ToString());

        // A null table skips the children. Otherwise each row triggers its own procedure call, so
        // N rows mean N calls inside the transaction.
        if (certidaocontrato != null)
        {
          for (int i = 0; i < certidaocontrato.Rows.Count; i++)
          {
            // Clearing on each row keeps the previous row's parameters from accumulating alongside
            // the new ones.
            _ixvivexBanco.Parametros.Clear();
            // The key values come from the contract, not from the row, so certificate rows need no
            // key columns of their own when inserted.
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            _ixvivexBanco._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, certidaocontrato.Rows[i]["nu_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, certidaocontrato.Rows[i]["dt_emissao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, certidaocontrato.Rows[i]["dt_validade"]);
            // This path takes sg_uf from each certificate row; InserirCompleto passes the
            // contract's own sgUf instead.
            _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, certidaocontrato.Rows[i]["sg_uf"]);
            _ixvivexBanco._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, certidaocontrato.Rows[i]["tp_certidao"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pi_contrato_certidao_contrato");
          }
        }

        if (DepoisDeInserir != null)
          DepoisDeInserir(_ixvivexBanco,this);
         		
        // Reached only when every step above succeeded. Any exception jumps to the catch and skips
        // this call.
        _ixvivexBanco.FinalizarTransacao();
        // Logged after finalizing. If logging throws, the caller still receives an exception even
        // though the database work was already finalized.
        GravarLogEvento(Evento.Inserir);
      }
      catch(Exception exc)
      {
        // Callers receive a plain Exception carrying the original message. The original exception
        // type and inner exception are not kept, so a catch can only match on Exception or on the
        // message.
        throw new Exception(exc.Message);
      }
      finally
      {
        // Runs on success and on failure alike, and closes the connection even when it belongs to
        // an object supplied through AcessoDados.
        _ixvivexBanco.FecharConexao();
      }
    }

    /// <summary>
    /// Updates the contract through dbo.pa_Contrato and reconciles the certificate rows against the
    /// table cached at load time, all in one transaction. Publications are not touched.
    /// </summary>
    public void Atualizar()
    {
      clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados;
      try
      {
        _ixvivexBanco.IniciarTransacao();

        // Unlike the insert, @sq_contrato is an input here. The existing key selects the row to
        // update, so sqContrato must already hold the stored number, for example from a prior
        // query.
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
        _ixvivexBanco._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, nuContrato);
        _ixvivexBanco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
        _ixvivexBanco._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, dsObjeto);
        _ixvivexBanco._ixvivexAddParametro("@vl_total", SqlDbType.Float, vlTotal);
        _ixvivexBanco._ixvivexAddParametro("@tp_modalidade", SqlDbType.Char, tpModalidade);
        _ixvivexBanco._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
        _ixvivexBanco._ixvivexAddParametro("@nu_licitacaodispensa", SqlDbType.VarChar, nuLicitacaodispensa);
        _ixvivexBanco._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, dtAssinatura);
        _ixvivexBanco._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
        _ixvivexBanco._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
        _ixvivexBanco._ixvivexAddParametro("@fl_chamadapublica", SqlDbType.Bit, flChamadapublica);
        _ixvivexBanco._ixvivexAddParametro("@tp_fonterecurso", SqlDbType.VarChar, tpFonterecurso);
        _ixvivexBanco._ixvivexAddParametro("@tp_contrato", SqlDbType.VarChar, tpContrato);
        _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
        _ixvivexBanco._ixvivexAddParametro("@tp_regimeexecucao", SqlDbType.Char, tpRegimeexecucao);
        _ixvivexBanco._ixvivexAddParametro("@tp_garantia", SqlDbType.Char, tpGarantia);
        _ixvivexBanco._ixvivexAddParametro("@fl_execucaoobra", SqlDbType.Bit, flExecucaoobra);
        _ixvivexBanco._ixvivexAddParametro("@tp_obra", SqlDbType.Char, tpObra);
        _ixvivexBanco._ixvivexAddParametro("@tp_multa", SqlDbType.Char, tpMulta);
        _ixvivexBanco._ixvivexAddParametro("@ds_motivomulta", SqlDbType.VarChar, dsMotivomulta);
        _ixvivexBanco._ixvivexAddParametro("@fl_previsaosubcontratacao", SqlDbType.Bit, flPrevisaosubcontratacao);
        _ixvivexBanco._ixvivexAddParametro("@fl_ataregistropreco", SqlDbType.Bit, flAtaregistropreco);
        _ixvivexBanco._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, nuCpfresponsavel);
        _ixvivexBanco._ixvivexAddParametro("@nu_matricularesponsavel", SqlDbType.VarChar, nuMatricularesponsavel);
        _ixvivexBanco._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
        _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
        _ixvivexBanco._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, tpNatureza);
        _ixvivexBanco._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar, nuParecer);
        _ixvivexBanco._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime, dtParecer);
        _ixvivexBanco._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar, nmRespparecer);
        _ixvivexBanco._ixvivexAddParametro("@tp_origem", SqlDbType.Char, tpOrigem);
        _ixvivexBanco._ixvivexAddParametro("@dt_anoorigem", SqlDbType.VarChar, dtAnoorigem);
        _ixvivexBanco._ixvivexAddParametro("@vl_totalorigem", SqlDbType.Float, vlTotalorigem);
        _ixvivexBanco._ixvivexAddParametro("@ds_objetoorigem", SqlDbType.VarChar, dsObjetoorigem);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjentidaderesp", SqlDbType.VarChar, nuCnpjentidaderesp);
        _ixvivexBanco._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);
        
        // The contract row is updated before any child change, so the child passes below run after
        // it within the same transaction.
        _ixvivexBanco._ixvivexExecProcedure("dbo.pa_Contrato");

        if (certidaocontrato != null)
        {
          // Fetches the table registered by getCertidaoContrato or ObterCertidoes under
          // "certidao_contrato_" + nuCnpj + "_" + dtAno + "_" + sqContrato. With nuCnpj "C", dtAno
          // "Y" and sqContrato 7, the key is certidao_contrato_C_Y_7. The key fields must match
          // the ones used at load time, or a different entry is compared. Compare splits the
          // result into RemovedRows, ChangedRows and InsertedRows.
          DifferenceTable dt = DifferenceTable.Compare<Contrato>(CacheDataTable.Instance.getCacheTable("certidao_contrato_" + nuCnpj + "_" + dtAno + "_" + sqContrato), certidaocontrato);

          // Deletes go first. Each one is identified by the key columns read from the cached row
          // itself, including sq_certidao.
          for (int i = 0; i < dt.RemovedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_contrato"]);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["nu_cnpj"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["dt_ano"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pe_contrato_certidao_contrato");
          }

          // Changed rows are updated by sq_certidao, with every column taken from the row,
          // including sg_uf.
          for (int i = 0; i < dt.ChangedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dt.ChangedRows.Rows[i]["dt_emissao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dt.ChangedRows.Rows[i]["dt_validade"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_contrato"]);
            _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["sg_uf"]);
            _ixvivexBanco._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["tp_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_cnpj"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["dt_ano"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pa_contrato_certidao_contrato");
          }

          // New rows get the contract's key values. No @sq_certidao is passed, which matches the
          // call Inserir makes for each certificate.
          for (int i = 0; i < dt.InsertedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            _ixvivexBanco._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["nu_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dt.InsertedRows.Rows[i]["dt_emissao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dt.InsertedRows.Rows[i]["dt_validade"]);
            _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["sg_uf"]);
            _ixvivexBanco._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["tp_certidao"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pi_contrato_certidao_contrato");
          }

        }
        // Finalized only after the update and all three child passes succeed. A failure in any
        // delete, update or insert skips it.
        _ixvivexBanco.FinalizarTransacao();
        GravarLogEvento(Evento.Atualizar);
      }
      catch(Exception exc)
      {
        throw new Exception(exc.Message);
      }
      finally
      {
        // Closes the connection on both outcomes, including one supplied through AcessoDados.
        _ixvivexBanco.FecharConexao();
      }
    }

    /// <summary>
    /// Deletes the contract with dbo.pe_Contrato using the three key fields. It is a single
    /// procedure call with no IniciarTransacao here, and the log entry is written only after the
    /// call returns.
    /// </summary>
    public void Excluir()
    {
      try
      {
        // Uses the parameterless constructor, unlike the Conexao.Padrao overload used by the
        // insert and update paths.
        clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
        _ixvivexBanco._ixvivexExecProcedure("dbo.pe_Contrato");
        GravarLogEvento(Evento.Excluir);

      }
      catch(Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }

    /// <summary>
    /// Loads the contract's certificates through dbo.pc_Contrato_Certidao_contrato. It registers
    /// the table in CacheDataTable under the same key that Atualizar and AtualizarCompleto look up,
    /// so this call or ObterCertidoes must precede an update for the diff to see the stored rows.
    /// </summary>
    public DataTable getCertidaoContrato()
    {
      try
      {
        clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
        DataTable table = _ixvivexBanco._ixvivexGetDataTable("dbo.pc_Contrato_Certidao_contrato");
        // Matches the TableName in the [PrimaryKey] attribute on CertidaoContrato.
        table.TableName = "certidao_contrato";
        CacheDataTable.Instance.Add("certidao_contrato_" + nuCnpj + "_" + dtAno + "_" + sqContrato, table);
        return table;

      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }


    public DataTable getCertidaoContrato(string busca)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
        _ixvivexBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
        DataTable table = _ixvivexBanco._ixvivexGetDataTable("dbo.pc_Contrato_Certidao_contrato");
        table.TableName = "certidao_contrato";
        CacheDataTable.Instance.Add("certidao_contrato_" + nuCnpj + "_" + dtAno + "_" + sqContrato, table);
        return table;
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }



    static public bool Existe(Hashtable keys)
    {
      bool existe = false;
      if (keys.Count > 0)
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();

        foreach (object key in keys.Keys)
          _ixvivexBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

        // The name "ReturnValue" is looked up again below, so the two strings must match.
        _ixvivexBanco._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
        _ixvivexBanco._ixvivexExecProcedure("dbo.pc_Contrato_Existe");
        // Compared as text: a return of 1 gives "1" and true, while 0 or any other value gives
        // false.
        existe = _ixvivexBanco.Parametros["ReturnValue"].Value.ToString() == "1";
      }
      return existe;
    }

    /// <summary>
    /// Free-text search over contracts through dbo.pc_Contrato, returning the matching rows as a
    /// DataTable. It creates a new clsAcessoDados each time and adds nothing to the cache.
    /// </summary>
    static public DataTable Consultar(string busca)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();
        _ixvivexBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        return _ixvivexBanco._ixvivexGetDataTable("dbo.pc_Contrato");
      }
      catch(Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }

    static public DataTable Consultar(string busca, Hashtable keys)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();
        _ixvivexBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

        foreach (object key in keys.Keys)
          _ixvivexBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

        return _ixvivexBanco._ixvivexGetDataTable("dbo.pc_Contrato");
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }

    /// <summary>
    /// Returns the same search as a SqlDataReader instead of a table. The caller reads from and
    /// disposes the reader, and no cache entry is made.
    /// </summary>
    static public SqlDataReader ConsultarReader(string busca)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();
        _ixvivexBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        return _ixvivexBanco._ixvivexGetDataReader("dbo.pc_Contrato");
      }
      catch(Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }

    /// <summary>
    /// Reader form of the filtered search, with the same key-to-parameter rule as Consultar.
    /// </summary>
    static public SqlDataReader ConsultarReader(string busca, Hashtable keys)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();
        _ixvivexBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

        foreach (object key in keys.Keys)
          _ixvivexBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

        return _ixvivexBanco._ixvivexGetDataReader("dbo.pc_Contrato");
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }


    /// <summary>
    /// Returns the full contract view from dbo.pd_ObterContrato, filtered by busca and the keys.
    /// Results are not cached.
    /// </summary>
    static public DataTable ConsultarCompleto(string busca, Hashtable keys)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();
        _ixvivexBanco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

        foreach (object key in keys.Keys)
          _ixvivexBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

        return _ixvivexBanco._ixvivexGetDataTable("dbo.pd_ObterContrato");
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }

    /// <summary>
    /// Lists the contract's participants via dbo.pd_ObterParticipanteContrato, filtering by
    /// nu_cnpj, dt_ano, sg_uf, tp_contrato and sq_contrato from this instance. It always creates
    /// its own clsAcessoDados, so AcessoDados has no effect here.
    /// </summary>
    public DataTable getParticipanteCompleto()
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
        _ixvivexBanco._ixvivexAddParametro("@tp_contrato", SqlDbType.VarChar, tpContrato);
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, SqContrato);

        return _ixvivexBanco._ixvivexGetDataTable("dbo.pd_ObterParticipanteContrato");
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }



    /// <summary>
    /// Static loader of certificates that also fills the cache used by the update diff. The cache
    /// key is built from keys["nu_cnpj"], keys["dt_ano"] and keys["sq_contrato"], so those exact
    /// names must be present. A missing one reads as null and concatenates as an empty string,
    /// giving a key such as certidao_contrato_C_Y_. Passing sq_contrato as the int 7 or the string
    /// "7" both end in _7, matching the instance key.
    /// </summary>
    static public DataTable ObterCertidoes(Hashtable keys)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();

        foreach (object key in keys.Keys)
          _ixvivexBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        DataTable table = _ixvivexBanco._ixvivexGetDataTable("dbo.pd_Contrato_ObterCertidoes");
        table.TableName = "certidao_contrato";
        CacheDataTable.Instance.Add("certidao_contrato_" + keys["nu_cnpj"] + "_" + keys["dt_ano"] + "_" + keys["sq_contrato"], table);

        return table;
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }

    /// <summary>
    /// Inserts the contract, then its certificates, then its publications in one transaction, with
    /// the same hook points as Inserir. Both child loops stamp each row with the sqContrato just
    /// returned by dbo.pi_Contrato.
    /// </summary>
    public void InserirCompleto()
    {
      clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados;
      try
      {
        _ixvivexBanco.IniciarTransacao();

        if (AntesDeInserir != null)
          AntesDeInserir(_ixvivexBanco,this);

        _ixvivexBanco.Parametros.Clear();
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, ParameterDirection.Output);
        _ixvivexBanco.Parametros["@sq_contrato"].Size = 4;
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, nuContrato);
        _ixvivexBanco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
        _ixvivexBanco._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, dsObjeto);
        _ixvivexBanco._ixvivexAddParametro("@vl_total", SqlDbType.Float, vlTotal);
        _ixvivexBanco._ixvivexAddParametro("@tp_modalidade", SqlDbType.Char, tpModalidade);
        _ixvivexBanco._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
        _ixvivexBanco._ixvivexAddParametro("@nu_licitacaodispensa", SqlDbType.VarChar, nuLicitacaodispensa);
        _ixvivexBanco._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, dtAssinatura);
        _ixvivexBanco._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
        _ixvivexBanco._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
        _ixvivexBanco._ixvivexAddParametro("@fl_chamadapublica", SqlDbType.Bit, flChamadapublica);
        _ixvivexBanco._ixvivexAddParametro("@tp_fonterecurso", SqlDbType.VarChar, tpFonterecurso);
        _ixvivexBanco._ixvivexAddParametro("@tp_contrato", SqlDbType.VarChar, tpContrato);
        _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
        _ixvivexBanco._ixvivexAddParametro("@tp_regimeexecucao", SqlDbType.Char, tpRegimeexecucao);
        _ixvivexBanco._ixvivexAddParametro("@tp_garantia", SqlDbType.Char, tpGarantia);
        _ixvivexBanco._ixvivexAddParametro("@fl_execucaoobra", SqlDbType.Bit, flExecucaoobra);
        _ixvivexBanco._ixvivexAddParametro("@tp_obra", SqlDbType.Char, tpObra);
        _ixvivexBanco._ixvivexAddParametro("@tp_multa", SqlDbType.Char, tpMulta);
        _ixvivexBanco._ixvivexAddParametro("@ds_motivomulta", SqlDbType.VarChar, dsMotivomulta);
        _ixvivexBanco._ixvivexAddParametro("@fl_previsaosubcontratacao", SqlDbType.Bit, flPrevisaosubcontratacao);
        _ixvivexBanco._ixvivexAddParametro("@fl_ataregistropreco", SqlDbType.Bit, flAtaregistropreco);
        _ixvivexBanco._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, nuCpfresponsavel);
        _ixvivexBanco._ixvivexAddParametro("@nu_matricularesponsavel", SqlDbType.VarChar, nuMatricularesponsavel);
        _ixvivexBanco._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
        _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
        _ixvivexBanco._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, tpNatureza);
        _ixvivexBanco._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar, nuParecer);
        _ixvivexBanco._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime, dtParecer);
        _ixvivexBanco._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar, nmRespparecer);
        _ixvivexBanco._ixvivexAddParametro("@tp_origem", SqlDbType.Char, tpOrigem);
        _ixvivexBanco._ixvivexAddParametro("@dt_anoorigem", SqlDbType.VarChar, dtAnoorigem);
        _ixvivexBanco._ixvivexAddParametro("@vl_totalorigem", SqlDbType.Float, vlTotalorigem);
        _ixvivexBanco._ixvivexAddParametro("@ds_objetoorigem", SqlDbType.VarChar, dsObjetoorigem);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjentidaderesp", SqlDbType.VarChar, nuCnpjentidaderesp);
        _ixvivexBanco._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);

        _ixvivexBanco._ixvivexExecProcedure("dbo.pi_Contrato");
        // The generated key is read back as in Inserir, and both child loops below depend on it.
        sqContrato = Convert.ToInt32(_ixvivexBanco.Parametros["@sq_contrato"].Value.ToString());

        if (certidaocontrato != null)
        {
          for (int i = 0; i < certidaocontrato.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            _ixvivexBanco._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, certidaocontrato.Rows[i]["nu_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, certidaocontrato.Rows[i]["dt_emissao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, certidaocontrato.Rows[i]["dt_validade"]);
            // Here every certificate gets the contract's sgUf; the row's own sg_uf column is not
            // read.
            _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
            _ixvivexBanco._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, certidaocontrato.Rows[i]["tp_certidao"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pi_contrato_certidao_contrato");
          }
        }

        // Publications are inserted after the certificates, one dbo.pi_Contrato_publicacao call
        // per row, and a null table skips them. dt_anocontrato is read from each row, not from the
        // contract's DtAnocontrato.
        if (contratopublicacao!=null)
        {
          for (int i = 0; i < contratopublicacao.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            _ixvivexBanco._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, contratopublicacao.Rows[i]["dt_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, contratopublicacao.Rows[i]["tp_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, contratopublicacao.Rows[i]["ds_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, contratopublicacao.Rows[i]["dt_anocontrato"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");	
          }
        }

        // Fired after both child tables are written, so handlers see the final sqContrato.
        if (DepoisDeInserir != null)
          DepoisDeInserir(_ixvivexBanco,this);
         		
        _ixvivexBanco.FinalizarTransacao();
        // Logged only after finalizing, as in Inserir.
        GravarLogEvento(Evento.Inserir);
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
      finally
      {
        _ixvivexBanco.FecharConexao();
      }
    }

    /// <summary>
    /// Updates the contract and reconciles both child tables against their cached tables,
    /// certificates first and then publications. Each table is processed in delete, update, insert
    /// order, all inside one transaction.
    /// </summary>
    public void AtualizarCompleto()
    {
      clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.Padrao) : acessoDados;
      try
      {
        _ixvivexBanco.IniciarTransacao();

        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
        _ixvivexBanco._ixvivexAddParametro("@nu_contrato", SqlDbType.VarChar, nuContrato);
        _ixvivexBanco._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
        _ixvivexBanco._ixvivexAddParametro("@ds_objeto", SqlDbType.VarChar, dsObjeto);
        _ixvivexBanco._ixvivexAddParametro("@vl_total", SqlDbType.Float, vlTotal);
        _ixvivexBanco._ixvivexAddParametro("@tp_modalidade", SqlDbType.Char, tpModalidade);
        _ixvivexBanco._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
        _ixvivexBanco._ixvivexAddParametro("@nu_licitacaodispensa", SqlDbType.VarChar, nuLicitacaodispensa);
        _ixvivexBanco._ixvivexAddParametro("@dt_assinatura", SqlDbType.DateTime, dtAssinatura);
        _ixvivexBanco._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
        _ixvivexBanco._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
        _ixvivexBanco._ixvivexAddParametro("@fl_chamadapublica", SqlDbType.Bit, flChamadapublica);
        _ixvivexBanco._ixvivexAddParametro("@tp_fonterecurso", SqlDbType.VarChar, tpFonterecurso);
        _ixvivexBanco._ixvivexAddParametro("@tp_contrato", SqlDbType.VarChar, tpContrato);
        _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
        _ixvivexBanco._ixvivexAddParametro("@tp_regimeexecucao", SqlDbType.Char, tpRegimeexecucao);
        _ixvivexBanco._ixvivexAddParametro("@tp_garantia", SqlDbType.Char, tpGarantia);
        _ixvivexBanco._ixvivexAddParametro("@fl_execucaoobra", SqlDbType.Bit, flExecucaoobra);
        _ixvivexBanco._ixvivexAddParametro("@tp_obra", SqlDbType.Char, tpObra);
        _ixvivexBanco._ixvivexAddParametro("@tp_multa", SqlDbType.Char, tpMulta);
        _ixvivexBanco._ixvivexAddParametro("@ds_motivomulta", SqlDbType.VarChar, dsMotivomulta);
        _ixvivexBanco._ixvivexAddParametro("@fl_previsaosubcontratacao", SqlDbType.Bit, flPrevisaosubcontratacao);
        _ixvivexBanco._ixvivexAddParametro("@fl_ataregistropreco", SqlDbType.Bit, flAtaregistropreco);
        _ixvivexBanco._ixvivexAddParametro("@nu_cpfresponsavel", SqlDbType.VarChar, nuCpfresponsavel);
        _ixvivexBanco._ixvivexAddParametro("@nu_matricularesponsavel", SqlDbType.VarChar, nuMatricularesponsavel);
        _ixvivexBanco._ixvivexAddParametro("@cd_baselegal", SqlDbType.VarChar, cdBaselegal);
        _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dtAnocontrato);
        _ixvivexBanco._ixvivexAddParametro("@tp_natureza", SqlDbType.Char, tpNatureza);
        _ixvivexBanco._ixvivexAddParametro("@nu_parecer", SqlDbType.VarChar, nuParecer);
        _ixvivexBanco._ixvivexAddParametro("@dt_parecer", SqlDbType.DateTime, dtParecer);
        _ixvivexBanco._ixvivexAddParametro("@nm_respparecer", SqlDbType.VarChar, nmRespparecer);
        _ixvivexBanco._ixvivexAddParametro("@tp_origem", SqlDbType.Char, tpOrigem);
        _ixvivexBanco._ixvivexAddParametro("@dt_anoorigem", SqlDbType.VarChar, dtAnoorigem);
        _ixvivexBanco._ixvivexAddParametro("@vl_totalorigem", SqlDbType.Float, vlTotalorigem);
        _ixvivexBanco._ixvivexAddParametro("@ds_objetoorigem", SqlDbType.VarChar, dsObjetoorigem);
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpjentidaderesp", SqlDbType.VarChar, nuCnpjentidaderesp);
        _ixvivexBanco._ixvivexAddParametro("@cd_unidadetc", SqlDbType.VarChar, cdUnidadetc);

        _ixvivexBanco._ixvivexExecProcedure("dbo.pa_Contrato");

        if (certidaocontrato != null)
        {
          // Same certificate diff as Atualizar, except that changed and inserted rows take sg_uf
          // from the contract rather than from the row.
          DifferenceTable dt = DifferenceTable.Compare<Contrato>(CacheDataTable.Instance.getCacheTable("certidao_contrato_" + nuCnpj + "_" + dtAno + "_" + sqContrato), certidaocontrato);

          for (int i = 0; i < dt.RemovedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_contrato"]);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["nu_cnpj"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["dt_ano"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pe_contrato_certidao_contrato");
          }

          for (int i = 0; i < dt.ChangedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dt.ChangedRows.Rows[i]["dt_emissao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dt.ChangedRows.Rows[i]["dt_validade"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_contrato"]);
            _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
            _ixvivexBanco._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["tp_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_cnpj"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["dt_ano"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pa_contrato_certidao_contrato");
          }

          for (int i = 0; i < dt.InsertedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
            _ixvivexBanco._ixvivexAddParametro("@nu_certidao", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["nu_certidao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dt.InsertedRows.Rows[i]["dt_emissao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, dt.InsertedRows.Rows[i]["dt_validade"]);
            _ixvivexBanco._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
            _ixvivexBanco._ixvivexAddParametro("@tp_certidao", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["tp_certidao"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pi_contrato_certidao_contrato");
          }
        }


        if (contratopublicacao != null)
        {
          // The publication comparison uses the contrato_publicacao_ key that ObterPublicacoes
          // fills. Unless ObterPublicacoes ran earlier with the same nu_cnpj, dt_ano and
          // sq_contrato, the comparison does not see the loaded rows.
          DifferenceTable dt = DifferenceTable.Compare<Contrato>(CacheDataTable.Instance.getCacheTable("contrato_publicacao_" + nuCnpj + "_" + dtAno + "_" + sqContrato), contratopublicacao);
          
          // Deletes identify a publication by nu_cnpj, dt_ano, sq_contrato, sq_publicacao and
          // dt_anocontrato, all read from the cached row.
          for (int i = 0; i < dt.RemovedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["nu_cnpj"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["dt_ano"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_contrato"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["dt_anocontrato"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pe_Contrato_publicacao");
          }

          // Changed publications are updated with every column taken from the row, including its
          // own sq_contrato.
          for (int i = 0; i < dt.ChangedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_contrato"]);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_cnpj"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["dt_ano"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dt.ChangedRows.Rows[i]["dt_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["tp_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["ds_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["dt_anocontrato"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pa_Contrato_publicacao");
          }

          // Inserted publications take the contract's sqContrato, but read nu_cnpj, dt_ano and
          // sq_publicacao from the row itself; InserirCompleto passes no @sq_publicacao at all.
          for (int i = 0; i < dt.InsertedRows.Rows.Count; i++)
          {
            _ixvivexBanco.Parametros.Clear();
            _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
            _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["nu_cnpj"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["dt_ano"]);
            _ixvivexBanco._ixvivexAddParametro("@sq_publicacao", SqlDbType.Int, dt.InsertedRows.Rows[i]["sq_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_publicacao", SqlDbType.DateTime, dt.InsertedRows.Rows[i]["dt_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@tp_publicacao", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["tp_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@ds_publicacao", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["ds_publicacao"]);
            _ixvivexBanco._ixvivexAddParametro("@dt_anocontrato", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["dt_anocontrato"]);
            _ixvivexBanco._ixvivexExecProcedure("dbo.pi_Contrato_publicacao");
          }

        }

        // Finalized only after the contract and both child passes succeed.
        _ixvivexBanco.FinalizarTransacao();
        GravarLogEvento(Evento.Atualizar);
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
      finally
      {
        _ixvivexBanco.FecharConexao();
      }
    }

    /// <summary>
    /// Loads publications through dbo.pd_Contrato_ObterPublicacoes and caches the table under
    /// "contrato_publicacao_" plus keys["nu_cnpj"], keys["dt_ano"] and keys["sq_contrato"], which
    /// is the key AtualizarCompleto looks up. As in ObterCertidoes, a missing key name becomes an
    /// empty segment of the cache key.
    /// </summary>
    static public DataTable ObterPublicacoes(string busca, Hashtable keys )
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();


        foreach (object key in keys.Keys)
          _ixvivexBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

        DataTable table = _ixvivexBanco._ixvivexGetDataTable("dbo.pd_Contrato_ObterPublicacoes");

        // Matches the TableName in the [PrimaryKey] attribute on ContratoPublicacao.
        table.TableName = "contrato_publicacao";
        CacheDataTable.Instance.Add("contrato_publicacao_" + keys["nu_cnpj"] + "_" + keys["dt_ano"] + "_" + keys["sq_contrato"], table);
        return table;
      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }

    /// <summary>
    /// Deletes through dbo.pd_contrato_ExcluirContrato, a different procedure from Excluir's
    /// dbo.pe_Contrato, using the same three key parameters. Like Excluir, it starts no transaction
    /// of its own and logs only after the call returns.
    /// </summary>
    public void ExcluirCompleto()
    {
      try
      {
        clsAcessoDados _ixvivexBanco = (acessoDados == null) ? new clsAcessoDados() : acessoDados;
        _ixvivexBanco._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
        _ixvivexBanco._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
        _ixvivexBanco._ixvivexAddParametro("@sq_contrato", SqlDbType.Int, sqContrato);
        _ixvivexBanco._ixvivexExecProcedure("dbo.pd_contrato_ExcluirContrato");
        GravarLogEvento(Evento.Excluir);

      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }
    }


    /// <summary>
    /// Returns the single value from dbo.pd_Contrato_ObterLicitacao as an int by converting it to
    /// text and parsing it back; for example, a value of 42 becomes "42" and then 42. A non-numeric
    /// result makes int.Parse throw, and a null result throws on ToString. Both surface as a plain
    /// Exception from the catch.
    /// </summary>
    static public int ObterLicitacao(Hashtable keys)
    {
      try
      {
        clsAcessoDados _ixvivexBanco = new clsAcessoDados();
        foreach (object key in keys.Keys)
          _ixvivexBanco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        return int.Parse(_ixvivexBanco._ixvivexGetUnicoRegistro("dbo.pd_Contrato_ObterLicitacao").ToString());

      }
      catch (Exception exc)
      {
        throw new Exception(exc.Message);
      }

    }
    

    #endregion Métodos
  }
}
