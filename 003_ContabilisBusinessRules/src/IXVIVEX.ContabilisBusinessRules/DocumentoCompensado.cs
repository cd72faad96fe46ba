/*
 * Maps one compensated-document row, identified by nine key fields (CNPJ, year, bank, branch,
 * account, payment document type, number, date and value), to stored-procedure calls made through
 * clsAcessoDados. Instance methods insert, update, delete or compensate the row held in this
 * object's fields, and each of them records a log event through Log afterwards. The list overloads
 * copy each item into this instance's own fields and run one procedure call per item inside a
 * single transaction. Static methods query by a search string plus optional key filters, returning
 * a DataTable or reader, or test whether a row exists. Setting AcessoDados lets callers share one
 * data-access object; otherwise each method creates its own.
 */
namespace _ixvivex.ContabilisBusinessRules
{
  using _ixvivex.Dados;
  using _ixvivex.Dominus;
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;

  /// <summary>
  /// Instance members hold one record; the same instance is reused as a cursor by the list
  /// overloads, so its fields change during those calls.
  /// </summary>
  public class DocumentoCompensado
  {
    /// <summary>
    /// Raised only by the parameterless Inserir, inside the open transaction and before parameters
    /// are read, so a handler may run commands on the same clsAcessoDados or change this object's
    /// properties and have those changes inserted.
    /// </summary>
    public event AntesDeInserirEventHandler AntesDeInserir;
    /// <summary>
    /// Raised after the insert procedure but before FinalizarTransacao; if a handler throws, the
    /// catch block is reached and FinalizarTransacao is skipped.
    /// </summary>
    public event DepoisDeInserirEventHandler DepoisDeInserir;

    /// <summary>
    /// Column names of the nine key fields, in the same order as the properties marked PrimaryKey
    /// below.
    /// </summary>
    private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "cd_banco", "cd_agencia", "nu_contaCorrente", "tp_docPagamento", "nu_documento", "dt_documento", "vl_documento" };

    private clsAcessoDados acessoDados = null;
    /// <summary>
    /// When set, the write methods except CompensarDocumento use this object instead of creating
    /// one; note that the transactional methods still call FecharConexao on it in their finally
    /// blocks.
    /// </summary>
    public clsAcessoDados AcessoDados { set { this.acessoDados = value; } get { return this.acessoDados; } }

    private string nuCnpj = null;
    [PrimaryKey()]
    public string NuCnpj
    {
      // Null or empty becomes null and anything else is trimmed, e.g. "  0001 " is stored as
      // "0001"; a whitespace-only value such as "   " is trimmed to "" and is kept, not turned
      // into null.
      set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      get { return this.nuCnpj; }
    }

    private string dtAno = null;
    [PrimaryKey()]
    public string DtAno
    {
      set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      get { return this.dtAno; }
    }

    private string cdBanco = null;
    [PrimaryKey()]
    public string CdBanco
    {
      set { this.cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      get { return this.cdBanco; }
    }

    private string cdAgencia = null;
    [PrimaryKey()]
    public string CdAgencia
    {
      set { this.cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      get { return this.cdAgencia; }
    }

    private string nuContacorrente = null;
    [PrimaryKey()]
    public string NuContacorrente
    {
      set { this.nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      get { return this.nuContacorrente; }
    }

    private string tpDocpagamento = null;
    [PrimaryKey()]
    public string TpDocpagamento
    {
      set { this.tpDocpagamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      get { return this.tpDocpagamento; }
    }

    private string nuDocumento = null;
    [PrimaryKey()]
    public string NuDocumento
    {
      set { this.nuDocumento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      get { return this.nuDocumento; }
    }

    /// <summary>
    /// Not nullable, so an unset date goes to the database as DateTime.MinValue.
    /// </summary>
    private DateTime dtDocumento;
    [PrimaryKey()]
    public DateTime DtDocumento
    {
      set { this.dtDocumento = value; }
      get { return this.dtDocumento; }
    }

    /// <summary>
    /// Part of the key, so deletes and updates match on this exact double value; an unset value is
    /// 0.
    /// </summary>
    private double vlDocumento;
    [PrimaryKey()]
    public double VlDocumento
    {
      set { this.vlDocumento = value; }
      get { return this.vlDocumento; }
    }

    /// <summary>
    /// The only field outside the key; it is sent on insert, update and compensation but never on
    /// delete.
    /// </summary>
    private DateTime? dtCompensacao;
    public DateTime? DtCompensacao
    {
      set { this.dtCompensacao = value; }
      get { return this.dtCompensacao; }
    }

    /// <summary>
    /// Log is built from this instance, so it sees the field values current at the time of the
    /// call; in the list overloads that is the item just copied in.
    /// </summary>
    private void GravarLogEvento(Evento evento)
    {
      Log log = new Log(this);
      log.Gravar(evento);
    }

    public void Inserir()
    {
      // Without an injected object a new one is opened on the Padrao connection, unlike Atualizar
      // and Excluir, which use the parameterless constructor.
      clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
      try
      {
        dados.IniciarTransacao();
        if (this.AntesDeInserir != null) this.AntesDeInserir(dados, this);

        // Clearing drops parameters left on a shared clsAcessoDados, including any a handler added
        // in AntesDeInserir.
        dados.Parametros.Clear();
        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
        dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
        dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
        dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
        dados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
        dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
        dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.dtDocumento);
        dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);
        dados._ixvivexAddParametro("@dt_compensacao", SqlDbType.DateTime, this.dtCompensacao);
        
        dados._ixvivexExecProcedure("dbo.pi_Documento_compensado");

        if (this.DepoisDeInserir != null) this.DepoisDeInserir(dados, this);

        // The commit comes after DepoisDeInserir, and logging comes after the commit, so a failed
        // insert writes no log entry.
        dados.FinalizarTransacao();

        GravarLogEvento(Evento.Inclusao);
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
      finally { dados.FecharConexao(); }
    }

    /// <summary>
    /// Optionally deletes rows matching keysExclusao, then inserts every list item, all in one
    /// transaction; no events are raised. Afterwards this instance holds the last item's values, or
    /// is unchanged when the list is empty.
    /// </summary>
    public void Inserir(List<DocumentoCompensado> ListDocumentoCompensado, Hashtable keysExclusao)
    {
      clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
      try
      {
        dados.IniciarTransacao();

        // Each hashtable entry becomes an untyped parameter named "@" plus the key with the
        // value's ToString, e.g. {"nu_cnpj", "123"} gives @nu_cnpj = "123"; a null value throws
        // there, before any insert.
        if (keysExclusao.Count > 0)
        {
          foreach (var key in keysExclusao.Keys)
          {
            dados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
          }
          dados._ixvivexExecProcedure("dbo.pe_Documento_compensado");
        }

        // With an empty list only the optional delete runs before the commit.
        for (int i = 0; i < ListDocumentoCompensado.Count; i++)
        {
          // Clearing at the top of each pass also removes the exclusion parameters added above, so
          // they never reach the insert procedure.
          dados.Parametros.Clear();

          this.nuCnpj = ListDocumentoCompensado[i].NuCnpj;
          this.dtAno = ListDocumentoCompensado[i].DtAno;
          this.cdBanco = ListDocumentoCompensado[i].CdBanco;
          this.cdAgencia = ListDocumentoCompensado[i].CdAgencia;
          this.nuContacorrente = ListDocumentoCompensado[i].NuContacorrente;
          this.tpDocpagamento = ListDocumentoCompensado[i].TpDocpagamento;
          this.nuDocumento = ListDocumentoCompensado[i].NuDocumento;
          this.dtDocumento = ListDocumentoCompensado[i].DtDocumento;
          this.vlDocumento = ListDocumentoCompensado[i].VlDocumento;
          this.dtCompensacao = ListDocumentoCompensado[i].DtCompensacao;

          dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
          dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
          dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
          dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
          dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
          dados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
          dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
          dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.dtDocumento);
          dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);
          dados._ixvivexAddParametro("@dt_compensacao", SqlDbType.DateTime, this.dtCompensacao);

          dados._ixvivexExecProcedure("dbo.pi_Documento_compensado");

          // Logged per item and before the commit, so if a later item fails, entries for earlier
          // items have already been written.
          GravarLogEvento(Evento.Inclusao);
        }

        dados.FinalizarTransacao();
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
      finally { dados.FecharConexao(); }
    }

    /// <summary>
    /// Sends all ten values to the update procedure without a transaction or a FecharConexao call;
    /// which row changes depends on how that procedure matches the nine key values.
    /// </summary>
    public void Atualizar()
    {
      try
      {
        // No parameters are cleared here, so an injected object carries in whatever parameters it
        // already holds.
        clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
        dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
        dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
        dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
        dados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
        dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
        dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.dtDocumento);
        dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);
        dados._ixvivexAddParametro("@dt_compensacao", SqlDbType.DateTime, this.dtCompensacao);

        dados._ixvivexExecProcedure("dbo.pa_Documento_compensado");

        GravarLogEvento(Evento.Alteracao);
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
    }

    /// <summary>
    /// Deletes the single row identified by the nine key fields currently held; dtCompensacao is
    /// not sent.
    /// </summary>
    public void Excluir()
    {
      try
      {
        clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
        dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
        dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
        dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
        dados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
        dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
        dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.dtDocumento);
        dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);

        dados._ixvivexExecProcedure("dbo.pe_Documento_compensado");

        GravarLogEvento(Evento.Exclusao);
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
    }

    /// <summary>
    /// Deletes each listed row by its nine key fields in one transaction, copying each item into
    /// this instance first; a failure on any item skips FinalizarTransacao for all of them.
    /// </summary>
    public void Excluir(List<DocumentoCompensado> ListDocumentoCompensado)
    {
      clsAcessoDados dados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
      try
      {
        dados.IniciarTransacao();

        for (int i = 0; i < ListDocumentoCompensado.Count; i++)
        {
          dados.Parametros.Clear();

          this.nuCnpj = ListDocumentoCompensado[i].NuCnpj;
          this.dtAno = ListDocumentoCompensado[i].DtAno;
          this.cdBanco = ListDocumentoCompensado[i].CdBanco;
          this.cdAgencia = ListDocumentoCompensado[i].CdAgencia;
          this.nuContacorrente = ListDocumentoCompensado[i].NuContacorrente;
          this.tpDocpagamento = ListDocumentoCompensado[i].TpDocpagamento;
          this.nuDocumento = ListDocumentoCompensado[i].NuDocumento;
          this.dtDocumento = ListDocumentoCompensado[i].DtDocumento;
          this.vlDocumento = ListDocumentoCompensado[i].VlDocumento;

          dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
          dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
          dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
          dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
          dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
          dados._ixvivexAddParametro("@tp_docpagamento", SqlDbType.VarChar, this.tpDocpagamento);
          dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
          dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.dtDocumento);
          dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);

          dados._ixvivexExecProcedure("dbo.pe_Documento_compensado");

          GravarLogEvento(Evento.Exclusao);
        }

        dados.FinalizarTransacao();
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
      finally { dados.FecharConexao(); }
    }

    /// <summary>
    /// An empty hashtable returns false without any database call.
    /// </summary>
    public static bool Existe(Hashtable keys)
    {
      bool Retorno = false;

      if (keys.Count > 0)
      {
        clsAcessoDados dados = new clsAcessoDados();
        foreach (var key in keys.Keys) { dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }
        // The return-value parameter is added after the key parameters and read back once the
        // procedure has run.
        dados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

        dados._ixvivexExecProcedure("dbo.pc_Documento_compensado_Existe");
        // Only a return value whose text is "1" counts as existing; any other value gives false.
        Retorno = dados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
      }

      return Retorno;
    }

    /// <summary>
    /// Always uses a new clsAcessoDados, so AcessoDados has no effect on queries.
    /// </summary>
    public static DataTable Consultar(string busca)
    {
      try
      {
        clsAcessoDados dados = new clsAcessoDados();
        dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        return dados._ixvivexGetDataTable("dbo.pc_Documento_compensado");
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
    }

    public static DataTable Consultar(string busca, Hashtable keys)
    {
      try
      {
        clsAcessoDados dados = new clsAcessoDados();
        dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

        foreach (var key in keys.Keys) { dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }

        return dados._ixvivexGetDataTable("dbo.pc_Documento_compensado");
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
    }

    /// <summary>
    /// The reader comes straight from _ixvivexGetDataReader; nothing here closes it or its
    /// connection, so that is left to the caller.
    /// </summary>
    public static SqlDataReader ConsultarReader(string busca)
    {
      try
      {
        clsAcessoDados dados = new clsAcessoDados();
        dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
        return dados._ixvivexGetDataReader("dbo.pc_Documento_compensado");
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
    }

    public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
    {
      try
      {
        clsAcessoDados dados = new clsAcessoDados();
        dados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

        foreach (var key in keys.Keys) { dados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString()); }

        return dados._ixvivexGetDataReader("dbo.pc_Documento_compensado");
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
    }

    /// <summary>
    /// Always uses a new clsAcessoDados, ignoring AcessoDados, and sends all ten fields, including
    /// dtCompensacao, to pd_DocumentoCompensado, then logs an Inclusao event.
    /// </summary>
    public void CompensarDocumento()
    {
      try
      {
        clsAcessoDados dados = new clsAcessoDados();

        dados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
        dados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
        dados._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, this.cdBanco);
        dados._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, this.cdAgencia);
        dados._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, this.nuContacorrente);
        dados._ixvivexAddParametro("@tp_docPagamento", SqlDbType.VarChar, this.tpDocpagamento);
        dados._ixvivexAddParametro("@nu_documento", SqlDbType.VarChar, this.nuDocumento);
        dados._ixvivexAddParametro("@dt_documento", SqlDbType.DateTime, this.dtDocumento);
        dados._ixvivexAddParametro("@vl_documento", SqlDbType.Float, this.vlDocumento);
        dados._ixvivexAddParametro("@dt_compensacao", SqlDbType.DateTime, this.dtCompensacao);

        dados._ixvivexExecProcedure("dbo.pd_DocumentoCompensado");
        
        GravarLogEvento(Evento.Inclusao);
      }
      catch (Exception ex) { throw new Exception(ex.Message); }
    }

    /// <summary>
    /// Handlers receive the data-access object carrying the open transaction and the record being
    /// inserted.
    /// </summary>
    public delegate void AntesDeInserirEventHandler(clsAcessoDados D, DocumentoCompensado d);
    public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, DocumentoCompensado d);
  }
}
