/*
 * Holds one arrecadacao record in fields and moves it to and from SQL Server stored procedures
 * through clsAcessoDados, keyed by the triple sq_arrecadacao, nu_cnpj and dt_ano. Most write
 * methods follow one path: take the injected AcessoDados or a new one, open a transaction,
 * optionally raise AntesDeInserir, build parameters from fields, execute, read back any output
 * key, write child rows, raise DepoisDeInserir, commit, log, and close in finally. The child-row
 * getters store each loaded table in CacheDataTable under its table name. Atualizar diffs the
 * edited table against that cached entry, so a getter must run before the edits Atualizar saves.
 */
namespace _ixvivex.ContabilisBusinessRules
{
  using System;
  using System.Collections;
  using System.Data;
  using System.Data.SqlClient;
  using _ixvivex.Dados;
  using _ixvivex.Dominus;
  using _ixvivex.Tauro;

  /// <summary>
  /// When a method fails, it throws a new System.Exception that carries only the original message,
  /// so callers catching a narrower type will not match it. Instance methods read the key triple
  /// and their other inputs from the fields, so SqArrecadacao, NuCnpj and DtAno must be set before
  /// most of them are called. The static query methods take their inputs only from arguments.
  /// </summary>
  public class Arrecadacao
  {
      private string[] keysName = new string[] { "sq_arrecadacao", "nu_cnpj", "dt_ano" };
      /// <summary>
      /// This is the optional connection and transaction holder supplied by the caller. When it is
      /// null, each instance method builds its own clsAcessoDados. When it is set, the write and
      /// calculation methods still call FecharConexao on it in their finally blocks, so a caller
      /// that shares one object across several calls gets FecharConexao invoked on it after each of
      /// them.
      /// </summary>
      private clsAcessoDados acessoDados = null;
      private int? sqAlvara;
      private int? sqTransferencia;
      private int? sqNotafiscal;
      private int sqArrecadacao;
      private int? sqCertidao;
      private int? sqEconomico;
      private int sqTributo;
      private string nuCnpj = null;
      private DateTime dtEmissao;
      private DateTime dtVencimento;
      /// <summary>
      /// This is sent as SqlDbType.Float. The static types are double here, while
      /// CalculaValorItemTributo works in decimal, so values cross between the two types at the
      /// call sites.
      /// </summary>
      private double vlTotal;
      private double nuAliquota;
      private string dsReferencia = null;
      private string dsObservacao = null;
      private int? sqImovel;
      private int? sqAutoinfracao;
      private int? sqDesif;
      private int? sqConcessao;
      private DateTime? dtCancelamento;
      private string dsCancelamento = null;
      private double vlBasecalculo;
      /// <summary>
      /// This is the record's situation code, sent as SqlDbType.Char by Inserir, Atualizar,
      /// InserirComCobranca and InserirDAF607 and as VarChar by Cancelar. The constants below give
      /// one-letter values for it.
      /// </summary>
      private string tpSituacao = null;
      /// <summary>
      /// The year is kept as a trimmed string, not a DateTime, and is sent as VarChar. It is the
      /// third part of the composite key.
      /// </summary>
      private string dtAno = null;
      private int? sqContribuinte;
      private string dsMemoriacalculo = null;
      private double? vlTaxaadicional;
      private double? vlHonorario;
      private DateTime? dtProcessoprescricao;
      private string nuProcessoprescricao = null;
      private DateTime? dtProcessosuspensao;
      private string nuProcessosuspensao = null;
      private DateTime? dtPedidoprotecaocredito;
      private DateTime? dtCancelamentoprotecaocredito;
      /// <summary>
      /// These are the child rows sent to the arrecadacao_item procedures. For inserts each row
      /// must have the columns vl_item, sq_tributoitem, sq_tributo and vl_totalitem, and
      /// InserirComCobranca also reads vl_segundoItem. In Atualizar, removed and changed rows also
      /// need sq_arrecadacaoitem, nu_cnpj, dt_ano and sq_arrecadacao. A missing column makes the
      /// DataRow indexer throw ArgumentException.
      /// </summary>
      private DataTable arrecadacaoitem;
      /// <summary>
      /// These are the installment rows sent to the parcela_arrecadacao procedures. Inserts read
      /// nu_parcela, dt_emissao, dt_vencimento, vl_total, dt_cancelamento and ds_cancelamento.
      /// Inserir and Atualizar also read tp_situacaoparcela, and Atualizar's removed and changed
      /// rows additionally need nu_cnpj, sq_arrecadacao, sq_parcelaarrecadacao and dt_ano.
      /// </summary>
      private DataTable parcelaarrecadacao;
      public const string ATIVA = "A";
      public const string SIMULACAO = "S";
      public const string CANCELADA = "C";
      public const string ISENTA = "I";
      public const string PRESCRITA = "P";
      /// <summary>
      /// Both delegates receive the live clsAcessoDados and this instance. A handler can therefore
      /// run its own commands on D inside the transaction the calling method has already opened,
      /// and can read or change fields.
      /// </summary>
      public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Arrecadacao a);
      public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Arrecadacao a);
      /// <summary>
      /// This is raised right after IniciarTransacao and before Parametros.Clear. The caller is
      /// Inserir, and also InserirComCobranca, both guias methods, InserirDAF607, PrecreverTodas,
      /// PrecreverArrecadacao, DesfazerPrescricao, the suspension methods, the credit-protection
      /// methods and DesfazerCancelamento. Parameters a handler leaves in D.Parametros are wiped by
      /// the Clear, but field changes it makes are picked up because fields are read afterwards.
      /// </summary>
      public event AntesDeInserirEventHandler AntesDeInserir;
      /// <summary>
      /// This is raised after the main insert and any child rows, and before FinalizarTransacao. At
      /// that point sqArrecadacao already holds the new key, and any handler work runs inside the
      /// same transaction. Only Inserir, InserirComCobranca, the two guias methods and
      /// InserirDAF607 raise it.
      /// </summary>
      public event DepoisDeInserirEventHandler DepoisDeInserir;
      private int? sqDam;
      private int sqParcelaArrecadacao;
      private string nuCodigoBarra = null;
      private DateTime? dtPagamento;
      /// <summary>
      /// The Log is built around this instance, so the entry reflects the current fields, not the
      /// arguments of methods such as BaixarDam or GerarDAM. Callers invoke it only after
      /// FinalizarTransacao returns, so a database failure skips logging. A failure inside logging
      /// is caught by the caller's catch and rethrown after the transaction was already finalized.
      /// </summary>
      private void GravarLogEvento(Evento evento)
      {
          Log newLog = new Log(this);
          newLog.Gravar(evento);
      }
      /// <summary>
      /// Setting this lets several records or operations run on one clsAcessoDados. Leaving it null
      /// makes each method create a fresh one.
      /// </summary>
      public clsAcessoDados AcessoDados
      {
          get { return acessoDados; }
          set { acessoDados= value; }
      }

      #region Propriedades
    
      public int? SqAlvara
      {
          get { return sqAlvara; }
          set { sqAlvara = value; }
      }
      public int? SqTransferencia
      {
          get { return sqTransferencia; }
          set { sqTransferencia = value; }
      }
      public int? SqNotafiscal
      {
          get { return sqNotafiscal; }
          set { sqNotafiscal = value; }
      }
      /// <summary>
      /// This is the first part of the composite key. Inserts fill it from the database, while
      /// Atualizar, Excluir and the state-change methods need it set beforehand.
      /// </summary>
      [PrimaryKeyAttribute()]
      public int SqArrecadacao
      {
          get { return sqArrecadacao; }
          set { sqArrecadacao = value; }
      }
      public int? SqCertidao
      {
          get { return sqCertidao; }
          set { sqCertidao = value; }
      }
      public int? SqEconomico
      {
          get { return sqEconomico; }
          set { sqEconomico = value; }
      }
      public int SqTributo
      {
          get { return sqTributo; }
          set { sqTributo = value; }
      }
      /// <summary>
      /// This is the second part of the composite key. The setter stores null for null or "", and
      /// otherwise trims the value. For example, " 123 " becomes "123", while a whitespace-only "
      /// " becomes an empty string rather than null, because only the untrimmed value is tested.
      /// </summary>
      [PrimaryKeyAttribute()]
      public string NuCnpj
      {
          get { return nuCnpj; }
          set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public DateTime DtEmissao
      {
          get { return dtEmissao; }
          set { dtEmissao = value; }
      }
      public DateTime DtVencimento
      {
          get { return dtVencimento; }
          set { dtVencimento = value; }
      }
      public double VlTotal
      {
          get { return vlTotal; }
          set { vlTotal = value; }
      }
      public double NuAliquota
      {
          get { return nuAliquota; }
          set { nuAliquota = value; }
      }
      public string DsReferencia
      {
          get { return dsReferencia; }
          set { dsReferencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public string DsObservacao
      {
          get { return dsObservacao; }
          set { dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public int? SqImovel
      {
          get { return sqImovel; }
          set { sqImovel = value; }
      }
      public int? SqAutoinfracao
      {
          get { return sqAutoinfracao; }
          set { sqAutoinfracao = value; }
      }
      public int? SqDesif
      {
          get { return sqDesif; }
          set { sqDesif = value; }
      }
      public int? SqConcessao
      {
          get { return sqConcessao; }
          set { sqConcessao = value; }
      }
      public DateTime? DtCancelamento
      {
          get { return dtCancelamento; }
          set { dtCancelamento = value; }
      }
      public string DsCancelamento
      {
          get { return dsCancelamento; }
          set { dsCancelamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public double VlBasecalculo
      {
          get { return vlBasecalculo; }
          set { vlBasecalculo = value; }
      }
      /// <summary>
      /// The setter applies the same trim-or-null rule as the other strings, so " S " is stored as
      /// "S" and "" is stored as null.
      /// </summary>
      public string TpSituacao
      {
          get { return tpSituacao; }
          set { tpSituacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      /// <summary>
      /// This is the third part of the composite key. It is a string, so "2020 " is stored as
      /// "2020", and the procedures receive the text as VarChar.
      /// </summary>
      [PrimaryKeyAttribute()]
      public string DtAno
      {
          get { return dtAno; }
          set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public int? SqContribuinte
      {
          get { return sqContribuinte; }
          set { sqContribuinte = value; }
      }
      public string DsMemoriacalculo
      {
          get { return dsMemoriacalculo; }
          set { dsMemoriacalculo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public double? VlTaxaadicional
      {
          get { return vlTaxaadicional; }
          set { vlTaxaadicional = value; }
      }
      public double? VlHonorario
      {
          get { return vlHonorario; }
          set { vlHonorario = value; }
      }
      public DateTime? DtProcessoprescricao
      {
          get { return dtProcessoprescricao; }
          set { dtProcessoprescricao = value; }
      }
      public string NuProcessoprescricao
      {
          get { return nuProcessoprescricao; }
          set { nuProcessoprescricao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public DateTime? DtProcessosuspensao
      {
          get { return dtProcessosuspensao; }
          set { dtProcessosuspensao = value; }
      }
      public string NuProcessosuspensao
      {
          get { return nuProcessosuspensao; }
          set { nuProcessosuspensao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public DateTime? DtPedidoprotecaocredito
      {
          get { return dtPedidoprotecaocredito; }
          set { dtPedidoprotecaocredito = value; }
      }
      public DateTime? DtCancelamentoprotecaocredito
      {
          get { return dtCancelamentoprotecaocredito; }
          set { dtCancelamentoprotecaocredito = value; }
      }
      /// <summary>
      /// The attribute names the child table arrecadacao_item, the same name the item getters give
      /// the loaded DataTable and use as the cache key. Its key columns are the parent triple plus
      /// sq_arrecadacaoItem.
      /// </summary>
      [PrimaryKeyAttribute(TableName = "arrecadacao_item", CollectionKey = new string[] {"sq_arrecadacaoItem", "nu_cnpj", "dt_ano", "sq_arrecadacao"})]
      public DataTable ArrecadacaoItem
      {
          get { return arrecadacaoitem; }
          set { arrecadacaoitem = value; }
      }
      /// <summary>
      /// The attribute names parcela_arrecadacao, the table name and cache key the installment
      /// getters use. Its key columns are the parent triple plus sq_parcelaArrecadacao.
      /// </summary>
      [PrimaryKeyAttribute(TableName = "parcela_arrecadacao", CollectionKey = new string[] {"sq_parcelaArrecadacao", "nu_cnpj", "sq_arrecadacao", "dt_ano"})]
      public DataTable ParcelaArrecadacao
      {
          get { return parcelaarrecadacao; }
          set { parcelaarrecadacao = value; }
      }
      public int? SqDam
      {
          get { return sqDam; }
          set { sqDam = value; }
      }
      public int SqParcelaArrecadacao
      {
          get { return sqParcelaArrecadacao; }
          set { sqParcelaArrecadacao = value; }
      }
      public string NuCodigoBarra
      {
          get { return nuCodigoBarra; }
          set { nuCodigoBarra = string.IsNullOrEmpty(value) ? null : value.Trim(); }
      }
      public DateTime? DtPagamento
      {
          get { return dtPagamento; }
          set { dtPagamento = value; }
      }
      #endregion
      /// <summary>
      /// This creates the parent row through pi_Arrecadacao, then inserts every item and
      /// installment row under the new key, all inside one transaction opened on D. The new key is
      /// written back to SqArrecadacao. Child rows must be inserted after the parent because they
      /// take their sq_arrecadacao from that output value.
      /// </summary>
      public void Inserir()
      {
          // The caller-supplied AcessoDados wins. Otherwise a new one is built with the default
          // value of clsAcessoDados.Conexao, and finally closes it either way.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              // The transaction starts before AntesDeInserir so a handler's own commands on D join
              // it.
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              // @sq_arrecadacao is the only output parameter. Its Size of 4 matches the 4-byte
              // Int, and its value is read back by name once pi_Arrecadacao has run.
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, ParameterDirection.Output);
              D.Parametros["@sq_arrecadacao"].Size = 4;
              D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
              D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
              D._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, this.sqNotafiscal);
              D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, this.sqCertidao);
              D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
              D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, this.sqTributo);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
              D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
              D._ixvivexAddParametro("@ds_referencia", SqlDbType.VarChar, this.dsReferencia);
              D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
              D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
              D._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.sqAutoinfracao);
              D._ixvivexAddParametro("@sq_desif", SqlDbType.Int, this.sqDesif);
              D._ixvivexAddParametro("@sq_concessao", SqlDbType.Int, this.sqConcessao);
              D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
              D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
              D._ixvivexAddParametro("@vl_basecalculo", SqlDbType.Float, this.vlBasecalculo);
              D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, this.tpSituacao);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
              D._ixvivexAddParametro("@ds_memoriacalculo", SqlDbType.VarChar, this.dsMemoriacalculo);
              D._ixvivexAddParametro("@vl_taxaadicional", SqlDbType.Float, this.vlTaxaadicional);
              D._ixvivexAddParametro("@vl_honorario", SqlDbType.Float, this.vlHonorario);
              D._ixvivexAddParametro("@dt_processoprescricao", SqlDbType.DateTime, this.dtProcessoprescricao);
              D._ixvivexAddParametro("@nu_processoprescricao", SqlDbType.VarChar, this.nuProcessoprescricao);
              D._ixvivexAddParametro("@dt_processosuspensao", SqlDbType.DateTime, this.dtProcessosuspensao);
              D._ixvivexAddParametro("@nu_processosuspensao", SqlDbType.VarChar, this.nuProcessosuspensao);
              D._ixvivexAddParametro("@dt_pedidoprotecaocredito", SqlDbType.DateTime, this.dtPedidoprotecaocredito);
              D._ixvivexAddParametro("@dt_cancelamentoprotecaocredito", SqlDbType.DateTime, this.dtCancelamentoprotecaocredito);

              // After this call, D.Parametros still holds the executed parameters, which is why
              // the output value can be read from it on the next line.
              D._ixvivexExecProcedure("dbo.pi_Arrecadacao");
              //Recuperar valor da chave primaria caso exista.
              this.sqArrecadacao = Convert.ToInt32(D.Parametros["@sq_arrecadacao"].Value.ToString());
              
              // A null table skips the item step entirely, and an empty table writes nothing. Each
              // row is sent with nu_cnpj, dt_ano and sq_arrecadacao taken from the fields, not
              // from the row, so any key values already in the row are ignored. Parametros is
              // cleared on each pass because the previous row's parameters would otherwise remain.
              if (arrecadacaoitem != null)
              {
                  for (int i = 0; i < this.arrecadacaoitem.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
                      D._ixvivexAddParametro("@vl_item", SqlDbType.Float, this.arrecadacaoitem.Rows[i]["vl_item"]);
                      D._ixvivexAddParametro("@sq_tributoitem", SqlDbType.Int, this.arrecadacaoitem.Rows[i]["sq_tributoitem"]);
                      D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, this.arrecadacaoitem.Rows[i]["sq_tributo"]);
                      D._ixvivexAddParametro("@vl_totalitem", SqlDbType.Float, this.arrecadacaoitem.Rows[i]["vl_totalitem"]);

                      D._ixvivexExecProcedure("dbo.pi_arrecadacao_arrecadacao_item");
                  }
              }

              // Installments follow the same pattern as items. The parent key comes from the
              // fields and the other values from each row, with one
              // pi_arrecadacao_parcela_arrecadacao call per row.
              if (parcelaarrecadacao != null)
              {
                  for (int i = 0; i < this.parcelaarrecadacao.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                      D._ixvivexAddParametro("@nu_parcela", SqlDbType.Int, this.parcelaarrecadacao.Rows[i]["nu_parcela"]);
                      D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.parcelaarrecadacao.Rows[i]["dt_emissao"]);
                      D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.parcelaarrecadacao.Rows[i]["dt_vencimento"]);
                      D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.parcelaarrecadacao.Rows[i]["vl_total"]);
                      D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.parcelaarrecadacao.Rows[i]["dt_cancelamento"]);
                      D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.parcelaarrecadacao.Rows[i]["ds_cancelamento"]);
                      D._ixvivexAddParametro("@tp_situacaoparcela", SqlDbType.Char, this.parcelaarrecadacao.Rows[i]["tp_situacaoparcela"]);

                      D._ixvivexExecProcedure("dbo.pi_arrecadacao_parcela_arrecadacao");
                  }
              }

              // The handler sees the new SqArrecadacao. If it throws, the catch below runs and
              // FinalizarTransacao is never reached.
              if (DepoisDeInserir != null)
              {
                  DepoisDeInserir(D, this);
              }

              // This is reached only when every insert and both events succeeded. Any exception
              // above skips it and goes straight to catch and finally.
              D.FinalizarTransacao();

              // Logging happens after the commit step, so a logged INSERIR event corresponds to a
              // completed FinalizarTransacao call.
              GravarLogEvento(Evento.INSERIR);
          }
          catch (Exception e)
          {
              // Only the message survives. The exception type, stack trace and inner exception
              // from the data layer are not attached to the new Exception.
              throw new Exception(e.Message);
          }
          finally
          {
              // This runs on success and on failure, and also when D is the caller's AcessoDados
              // object.
              D.FecharConexao();
          }
      }
      /// <summary>
      /// This updates the parent row with all fields through pa_Arrecadacao, then reconciles each
      /// child table against its cached copy. For each table it deletes removed rows, updates
      /// changed rows and inserts new rows, all in one transaction. AntesDeInserir and
      /// DepoisDeInserir are not raised here. The cached baseline comes from whichever getter last
      /// stored the same table name.
      /// </summary>
      public void Atualizar()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              // The main update sends sq_arrecadacao as an input. The procedure finds the row by
              // the key triple taken from the fields, so those fields must hold the existing key.
              D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
              D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
              D._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, this.sqNotafiscal);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
              D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, this.sqCertidao);
              D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
              D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, this.sqTributo);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
              D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
              D._ixvivexAddParametro("@ds_referencia", SqlDbType.VarChar, this.dsReferencia);
              D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
              D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
              D._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.sqAutoinfracao);
              D._ixvivexAddParametro("@sq_desif", SqlDbType.Int, this.sqDesif);
              D._ixvivexAddParametro("@sq_concessao", SqlDbType.Int, this.sqConcessao);
              D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
              D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
              D._ixvivexAddParametro("@vl_basecalculo", SqlDbType.Float, this.vlBasecalculo);
              D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, this.tpSituacao);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
              D._ixvivexAddParametro("@ds_memoriacalculo", SqlDbType.VarChar, this.dsMemoriacalculo);
              D._ixvivexAddParametro("@vl_taxaadicional", SqlDbType.Float, this.vlTaxaadicional);
              D._ixvivexAddParametro("@vl_honorario", SqlDbType.Float, this.vlHonorario);
              D._ixvivexAddParametro("@dt_processoprescricao", SqlDbType.DateTime, this.dtProcessoprescricao);
              D._ixvivexAddParametro("@nu_processoprescricao", SqlDbType.VarChar, this.nuProcessoprescricao);
              D._ixvivexAddParametro("@dt_processosuspensao", SqlDbType.DateTime, this.dtProcessosuspensao);
              D._ixvivexAddParametro("@nu_processosuspensao", SqlDbType.VarChar, this.nuProcessosuspensao);
              D._ixvivexAddParametro("@dt_pedidoprotecaocredito", SqlDbType.DateTime, this.dtPedidoprotecaocredito);
              D._ixvivexAddParametro("@dt_cancelamentoprotecaocredito", SqlDbType.DateTime, this.dtCancelamentoprotecaocredito);
              D._ixvivexExecProcedure("dbo.pa_Arrecadacao");
 

              // The comparison baseline is the cache entry "arrecadacao_item", filled by
              // getArrecadacaoItem, its busca overload or getArrecadacaoItemCompleta. If none of
              // them ran, the cached table that Compare receives is whatever CacheDataTable holds
              // under that name. Deletes run first, then updates, then inserts.
              if (arrecadacaoitem != null)
              {
                  //Obtendo as modificacoes realizadas no datatable
                  DifferenceTable differences = DifferenceTable.Compare<Arrecadacao>(CacheDataTable.Instance.getCacheTable("arrecadacao_item"), arrecadacaoitem);
                  // Removed rows carry their own key values. Every column comes from the row, not
                  // from the fields, so each row must still hold sq_arrecadacaoitem and the parent
                  // triple.
                  for (int i = 0; i < differences.RemovedRows.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@sq_arrecadacaoitem", SqlDbType.Char, differences.RemovedRows.Rows[i]["sq_arrecadacaoitem"]);
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["nu_cnpj"]);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["dt_ano"]);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, differences.RemovedRows.Rows[i]["sq_arrecadacao"]);
                      //Remover os dados atraves de uma procedure
                      D._ixvivexExecProcedure("dbo.pe_arrecadacao_arrecadacao_item");
                  }
                  // Changed rows are sent in full, key and values, from the row itself, with one
                  // pa_arrecadacao_arrecadacao_item call per row.
                  for (int i = 0; i < differences.ChangedRows.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@sq_arrecadacaoitem", SqlDbType.Char, differences.ChangedRows.Rows[i]["sq_arrecadacaoitem"]);
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["nu_cnpj"]);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["dt_ano"]);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, differences.ChangedRows.Rows[i]["sq_arrecadacao"]);
                      D._ixvivexAddParametro("@vl_item", SqlDbType.Float, differences.ChangedRows.Rows[i]["vl_item"]);
                      D._ixvivexAddParametro("@sq_tributoitem", SqlDbType.Int, differences.ChangedRows.Rows[i]["sq_tributoitem"]);
                      D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, differences.ChangedRows.Rows[i]["sq_tributo"]);
                      D._ixvivexAddParametro("@vl_totalitem", SqlDbType.Float, differences.ChangedRows.Rows[i]["vl_totalitem"]);
                      D._ixvivexExecProcedure("dbo.pa_arrecadacao_arrecadacao_item");
                  }
                  // New rows take the parent key from the fields, like Inserir does, so a freshly
                  // added row needs only vl_item, sq_tributoitem, sq_tributo and vl_totalitem.
                  for (int i = 0; i < differences.InsertedRows.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
                      D._ixvivexAddParametro("@vl_item", SqlDbType.Float, differences.InsertedRows.Rows[i]["vl_item"]);
                      D._ixvivexAddParametro("@sq_tributoitem", SqlDbType.Int, differences.InsertedRows.Rows[i]["sq_tributoitem"]);
                      D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, differences.InsertedRows.Rows[i]["sq_tributo"]);
                      D._ixvivexAddParametro("@vl_totalitem", SqlDbType.Float, differences.InsertedRows.Rows[i]["vl_totalitem"]);
                      D._ixvivexExecProcedure("dbo.pi_arrecadacao_arrecadacao_item");
                  }
              }

              // Installments are reconciled against the cache entry "parcela_arrecadacao", again
              // in the order delete, update, insert.
              if (parcelaarrecadacao != null)
              {
                  //Obtendo as modificacoes realizadas no datatable
                  DifferenceTable differences = DifferenceTable.Compare<Arrecadacao>(CacheDataTable.Instance.getCacheTable("parcela_arrecadacao"), parcelaarrecadacao);
                  // Removed installments are identified by sq_parcelaarrecadacao plus the parent
                  // triple, all read from the row.
                  for (int i = 0; i < differences.RemovedRows.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["nu_cnpj"]);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, differences.RemovedRows.Rows[i]["sq_arrecadacao"]);
                      D._ixvivexAddParametro("@sq_parcelaarrecadacao", SqlDbType.Int, differences.RemovedRows.Rows[i]["sq_parcelaarrecadacao"]);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differences.RemovedRows.Rows[i]["dt_ano"]);
                      //Remover os dados atraves de uma procedure
                      D._ixvivexExecProcedure("dbo.pe_arrecadacao_parcela_arrecadacao");
                  }
                  // Changed installments send every column, including tp_situacaoparcela, from the
                  // row.
                  for (int i = 0; i < differences.ChangedRows.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["nu_cnpj"]);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, differences.ChangedRows.Rows[i]["sq_arrecadacao"]);
                      D._ixvivexAddParametro("@sq_parcelaarrecadacao", SqlDbType.Int, differences.ChangedRows.Rows[i]["sq_parcelaarrecadacao"]);
                      D._ixvivexAddParametro("@nu_parcela", SqlDbType.Int, differences.ChangedRows.Rows[i]["nu_parcela"]);
                      D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, differences.ChangedRows.Rows[i]["dt_emissao"]);
                      D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, differences.ChangedRows.Rows[i]["dt_vencimento"]);
                      D._ixvivexAddParametro("@vl_total", SqlDbType.Float, differences.ChangedRows.Rows[i]["vl_total"]);
                      D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, differences.ChangedRows.Rows[i]["dt_cancelamento"]);
                      D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["ds_cancelamento"]);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, differences.ChangedRows.Rows[i]["dt_ano"]);
                      D._ixvivexAddParametro("@tp_situacaoparcela", SqlDbType.Char, differences.ChangedRows.Rows[i]["tp_situacaoparcela"]);
                      D._ixvivexExecProcedure("dbo.pa_arrecadacao_parcela_arrecadacao");
                  }
                  // Inserted installments use the parent key from the fields and the remaining
                  // values from the row.
                  for (int i = 0; i < differences.InsertedRows.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                      D._ixvivexAddParametro("@nu_parcela", SqlDbType.Int, differences.InsertedRows.Rows[i]["nu_parcela"]);
                      D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, differences.InsertedRows.Rows[i]["dt_emissao"]);
                      D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, differences.InsertedRows.Rows[i]["dt_vencimento"]);
                      D._ixvivexAddParametro("@vl_total", SqlDbType.Float, differences.InsertedRows.Rows[i]["vl_total"]);
                      D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, differences.InsertedRows.Rows[i]["dt_cancelamento"]);
                      D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, differences.InsertedRows.Rows[i]["ds_cancelamento"]);
                      D._ixvivexAddParametro("@tp_situacaoparcela", SqlDbType.Char, differences.InsertedRows.Rows[i]["tp_situacaoparcela"]);
                      D._ixvivexExecProcedure("dbo.pi_arrecadacao_parcela_arrecadacao");
                  }
              }
              // The commit happens only after the parent update and both child reconciliations
              // succeed. Logging follows with ATUALIZAR.
              D.FinalizarTransacao();

              GravarLogEvento(Evento.ATUALIZAR);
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
      /// This deletes by the key triple through pe_Arrecadacao and logs EXCLUIR. Unlike the insert
      /// and update paths, it opens no transaction and has no finally, so FecharConexao is not
      /// called here. A new AcessoDados, when needed, is built with the parameterless constructor.
      /// </summary>
      public void Excluir()
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

              D._ixvivexExecProcedure("dbo.pe_Arrecadacao");

              GravarLogEvento(Evento.EXCLUIR);
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// This loads the items of this record by the key triple, names the table "arrecadacao_item"
      /// and stores it in CacheDataTable under that name. Atualizar later reads that entry as its
      /// baseline. The returned DataTable is the one the caller edits and assigns to
      /// ArrecadacaoItem.
      /// </summary>
      public DataTable getArrecadacaoItem()
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pc_Arrecadacao_Arrecadacao_item");
              dt.TableName = "arrecadacao_item";
              CacheDataTable.Instance.Add("arrecadacao_item", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      public DataTable getArrecadacaoItem(string busca)
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pc_Arrecadacao_Arrecadacao_item");
              dt.TableName = "arrecadacao_item";
              CacheDataTable.Instance.Add("arrecadacao_item", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }
      /// <summary>
      /// This loads the installments by the key triple, names the table "parcela_arrecadacao" and
      /// caches it under that name for Atualizar's comparison.
      /// </summary>
      public DataTable getParcelaArrecadacao()
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pc_Arrecadacao_Parcela_arrecadacao");
              dt.TableName = "parcela_arrecadacao";
              CacheDataTable.Instance.Add("parcela_arrecadacao", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// This filtered variant writes to the same "parcela_arrecadacao" cache key as the unfiltered
      /// one.
      /// </summary>
      public DataTable getParcelaArrecadacao(string busca)
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pc_Arrecadacao_Parcela_arrecadacao");
              dt.TableName = "parcela_arrecadacao";
              CacheDataTable.Instance.Add("parcela_arrecadacao", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      // Boolean to indicate if reference of all primary keys exists in database
      public static bool Existe(Hashtable keys)
      {
          // An empty Hashtable returns false without contacting the database. No try/catch wraps
          // this method, so data-layer exceptions reach the caller unchanged.
          bool Existe = false; // default value...

          if (keys.Count > 0)
          {
              clsAcessoDados D = new clsAcessoDados();
              foreach (object key in keys.Keys)
              {
                  // Each entry becomes a parameter named "@" plus the key, with the value's
                  // ToString text. For example, {nu_cnpj: 123, dt_ano: "2020"} yields @nu_cnpj
                  // "123" and @dt_ano "2020". A null value throws NullReferenceException on
                  // ToString. The Hashtable's enumeration order is not defined, so parameters are
                  // added in no fixed order.
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }
              // The return-value parameter is named "ReturnValue" without "@", and the lookup
              // below uses that exact name.
              D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
              D._ixvivexExecProcedure("dbo.pc_Arrecadacao_Existe");

              // The result is true only when the returned value's text is exactly "1". Any other
              // text, including "0", gives false.
              Existe = D.Parametros["ReturnValue"].Value.ToString() == "1"; // se retorno e 1 entao existe.	
          }

          return Existe;
      }

      // Procura na DB e retorna datatable
      public static DataTable Consultar(string busca)
      {
          try
          {
              // Static queries never use an instance's AcessoDados. Each call builds a new
              // clsAcessoDados with the parameterless constructor.
              clsAcessoDados D = new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              return D._ixvivexGetDataTable("dbo.pc_Arrecadacao");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      // Consultar na DB e retorna datatable
      public static DataTable Consultar(string busca, Hashtable keys)
      {
          try
          {
              // This is the same procedure as the busca-only overload, plus one "@key" parameter
              // per Hashtable entry, built with the same ToString conversion as Existe.
              clsAcessoDados D = new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              foreach (object key in keys.Keys)
              {
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }

              return D._ixvivexGetDataTable("dbo.pc_Arrecadacao");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// This returns the SqlDataReader that _ixvivexGetDataReader produces, without reading from
      /// it. Iterating it and disposing it is left to the caller.
      /// </summary>
      public static SqlDataReader ConsultarReader(string busca)
      {
          try
          {
              clsAcessoDados D = new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              return D._ixvivexGetDataReader("dbo.pc_Arrecadacao");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
      {
          try
          {
              clsAcessoDados D = new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              foreach (object key in keys.Keys)
              {
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }

              return D._ixvivexGetDataReader("dbo.pc_Arrecadacao");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      // Procedure que da baixa em um DAM.
      public void BaixarDam(string cnpj, string ano,
          int? arrecadacao, int? parcelaArrecadacao,
          int? refis, int? parcelaRefis, DateTime dataPagamento,
          DateTime dataBaixa, double vlPago, double juros,
          double multa, double correcaoMonetaria, double desconto, string observacaoBaixa)
      {
          // Every procedure input comes from the arguments, not the fields. Nullable ints such as
          // refis or parcelaArrecadacao are passed through as int?. The transaction, commit,
          // ATUALIZAR log and close follow the same pattern as the writes, and the log is built
          // from this instance, whose fields may differ from cnpj and ano.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D.IniciarTransacao();

              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, cnpj);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, arrecadacao);
              D._ixvivexAddParametro("@sq_parcelaArrecadacao", SqlDbType.Int, parcelaArrecadacao);
              D._ixvivexAddParametro("@sq_refis", SqlDbType.Int, refis);
              D._ixvivexAddParametro("@sq_parcelaRefis", SqlDbType.Int, parcelaRefis);
              D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dataPagamento);
              D._ixvivexAddParametro("@dt_baixa", SqlDbType.DateTime, dataBaixa);
              D._ixvivexAddParametro("@vl_pago", SqlDbType.Float, vlPago);
              D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, juros);
              D._ixvivexAddParametro("@vl_multa", SqlDbType.Float, multa);
              D._ixvivexAddParametro("@vl_correcaoMonetaria", SqlDbType.Float, correcaoMonetaria);
              D._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, desconto);
              D._ixvivexAddParametro("@ds_observacaoBaixa", SqlDbType.VarChar, observacaoBaixa);

              D._ixvivexExecProcedure("dbo.pd_Tributos_BaixarArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.ATUALIZAR);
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

      // Procedure que Estorna um Dam normalmente pago...
      public void Estornar()
      {
          // This sends the key triple plus SqDam to pd_Tributos_EstornarArrecadacao in its own
          // transaction and logs ATUALIZAR. SqDam can be null when it was never set.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D.IniciarTransacao();
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
              D._ixvivexAddParametro("@sq_dam", SqlDbType.Int, this.sqDam);

              D._ixvivexExecProcedure("dbo.pd_Tributos_EstornarArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.ATUALIZAR);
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

      // Procedure que desfaz a inscricao em divida ativa...
      public void DesfazerInscricaoDividaAtiva()
      {
          // Only the key triple is sent. The procedure receives nothing else from the fields, and
          // the event is logged as ATUALIZAR.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_DesfazerInscricaoDividaAtiva");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.ATUALIZAR);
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

      // Procedure que cancela um Dam que nao foi pago....
      public void Cancelar()
      {
          // Besides the key, this sends DtCancelamento, DsCancelamento and TpSituacao, so set them
          // before calling. Here @tp_situacao is declared as VarChar rather than the Char used by
          // Inserir and Atualizar.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D.IniciarTransacao();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
              D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@tp_situacao", SqlDbType.VarChar, this.tpSituacao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_CancelarArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.ATUALIZAR);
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

      public static DataTable ConsultarCompleto(string busca, Hashtable keys)
      {
          try
          {
              clsAcessoDados D = new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              foreach (object key in keys.Keys)
              {
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }

              return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacao");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      public static DataTable ConsultarDetalhamento(Hashtable keys)
      {
          try
          {
              clsAcessoDados D = new clsAcessoDados();
              foreach (object key in keys.Keys)
              {
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }

              return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacaoDetalhada");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      public static DataTable ConsultarPorTributoContribuinte(string busca, Hashtable keys)
      {
          try
          {
              clsAcessoDados D = new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              foreach (object key in keys.Keys)
              {
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }

              return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacaoPorTributoContribuinte");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }
      public void InserirComCobranca(int qt_parcelas)
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, ParameterDirection.Output);
              D.Parametros["@sq_arrecadacao"].Size = 4;
              D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
              D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
              D._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, this.sqNotafiscal);
              D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, this.sqCertidao);
              D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
              D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, this.sqTributo);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
              D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
              D._ixvivexAddParametro("@ds_referencia", SqlDbType.VarChar, this.dsReferencia);
              D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
              D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
              D._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.sqAutoinfracao);
              D._ixvivexAddParametro("@sq_desif", SqlDbType.Int, this.sqDesif);
              D._ixvivexAddParametro("@sq_concessao", SqlDbType.Int, this.sqConcessao);
              D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
              D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
              D._ixvivexAddParametro("@vl_basecalculo", SqlDbType.Float, this.vlBasecalculo);
              D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, this.tpSituacao);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
              // qt_parcelas is passed unchanged, so 0 or a negative count reaches the procedure as
              // given.
              D._ixvivexAddParametro("@qt_parcelas", SqlDbType.Int, qt_parcelas);

              D._ixvivexExecProcedure("dbo.pd_Tributos_InserirArrecadacao");
              //Recuperar valor da chave primaria caso exista.
              this.sqArrecadacao = Convert.ToInt32(D.Parametros["@sq_arrecadacao"].Value.ToString());

              if (arrecadacaoitem != null)
              {
                  for (int i = 0; i < this.arrecadacaoitem.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
                      D._ixvivexAddParametro("@vl_item", SqlDbType.Float, this.arrecadacaoitem.Rows[i]["vl_item"]);
                      // Unlike Inserir, each item row must also carry vl_segundoItem. A table
                      // loaded without that column throws ArgumentException at this line.
                      D._ixvivexAddParametro("@vl_segundoItem", SqlDbType.Float, this.arrecadacaoitem.Rows[i]["vl_segundoItem"]);
                      D._ixvivexAddParametro("@sq_tributoitem", SqlDbType.Int, this.arrecadacaoitem.Rows[i]["sq_tributoitem"]);
                      D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, this.arrecadacaoitem.Rows[i]["sq_tributo"]);
                      D._ixvivexAddParametro("@vl_totalitem", SqlDbType.Float, this.arrecadacaoitem.Rows[i]["vl_totalitem"]);

                      D._ixvivexExecProcedure("dbo.pi_arrecadacao_arrecadacao_item");
                  }
              }

              if (parcelaarrecadacao != null)
              {
                  for (int i = 0; i < this.parcelaarrecadacao.Rows.Count; i++)
                  {
                      D.Parametros.Clear();
                      D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                      D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
                      D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                      D._ixvivexAddParametro("@nu_parcela", SqlDbType.Int, this.parcelaarrecadacao.Rows[i]["nu_parcela"]);
                      D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.parcelaarrecadacao.Rows[i]["dt_emissao"]);
                      D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.parcelaarrecadacao.Rows[i]["dt_vencimento"]);
                      D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.parcelaarrecadacao.Rows[i]["vl_total"]);
                      D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.parcelaarrecadacao.Rows[i]["dt_cancelamento"]);
                      D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.parcelaarrecadacao.Rows[i]["ds_cancelamento"]);

                      D._ixvivexExecProcedure("dbo.pi_arrecadacao_parcela_arrecadacao");
                  }
              }

              if (DepoisDeInserir != null)
              {
                  DepoisDeInserir(D, this);
              }

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      /// This inserts through pd_Tributos_InserirArrecadacaoGuiasEmitidas using only a reduced set
      /// of fields plus NuCodigoBarra, and reads the new key back into SqArrecadacao. No child rows
      /// are written, but both events are raised inside the transaction.
      /// </summary>
      public void InserirRegistroGuiasEmitidas()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, ParameterDirection.Output);
              D.Parametros["@sq_arrecadacao"].Size = 4;
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);                          
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);                            
              D._ixvivexAddParametro("@ds_referencia", SqlDbType.VarChar, this.dsReferencia);
              D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);                           
              D._ixvivexAddParametro("@vl_basecalculo", SqlDbType.Float, this.vlBasecalculo);                            
              D._ixvivexAddParametro("@inscricaoMunicipal", SqlDbType.VarChar, this.tpSituacao);
              D._ixvivexAddParametro("@codigoBarra", SqlDbType.VarChar, this.nuCodigoBarra);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);                          

              D._ixvivexExecProcedure("dbo.pd_Tributos_InserirArrecadacaoGuiasEmitidas");
              //Recuperar valor da chave primaria caso exista.
              this.sqArrecadacao = Convert.ToInt32(D.Parametros["@sq_arrecadacao"].Value.ToString());

              if (DepoisDeInserir != null)
              {
                  DepoisDeInserir(D, this);
              }

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      public void CancelarRegistroGuiasEmitidas()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, ParameterDirection.Output);
              D.Parametros["@sq_arrecadacao"].Size = 4;
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
              D._ixvivexAddParametro("@ds_referencia", SqlDbType.VarChar, this.dsReferencia);
              D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
              D._ixvivexAddParametro("@vl_basecalculo", SqlDbType.Float, this.vlBasecalculo);
              D._ixvivexAddParametro("@inscricaoMunicipal", SqlDbType.VarChar, this.tpSituacao);
              D._ixvivexAddParametro("@codigoBarra", SqlDbType.VarChar, this.nuCodigoBarra);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
              D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);

              D._ixvivexExecProcedure("dbo.pd_Tributos_CancelarArrecadacaoGuiasEmitidas");
              //Recuperar valor da chave primaria caso exista.
              this.sqArrecadacao = Convert.ToInt32(D.Parametros["@sq_arrecadacao"].Value.ToString());

              if (DepoisDeInserir != null)
              {
                  DepoisDeInserir(D, this);
              }

              D.FinalizarTransacao();

              GravarLogEvento(Evento.EXCLUIR);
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
      public void InserirDAF607()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, ParameterDirection.Output);
              D.Parametros["@sq_arrecadacao"].Size = 4;
              D._ixvivexAddParametro("@sq_alvara", SqlDbType.Int, this.sqAlvara);
              D._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, this.sqTransferencia);
              D._ixvivexAddParametro("@sq_notafiscal", SqlDbType.Int, this.sqNotafiscal);
              D._ixvivexAddParametro("@sq_certidao", SqlDbType.Int, this.sqCertidao);
              D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
              D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, this.sqTributo);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
              D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
              D._ixvivexAddParametro("@ds_referencia", SqlDbType.VarChar, this.dsReferencia);
              D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, this.dsObservacao);
              D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
              D._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, this.sqAutoinfracao);
              D._ixvivexAddParametro("@sq_desif", SqlDbType.Int, this.sqDesif);
              D._ixvivexAddParametro("@sq_concessao", SqlDbType.Int, this.sqConcessao);
              D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);
              D._ixvivexAddParametro("@ds_cancelamento", SqlDbType.VarChar, this.dsCancelamento);
              D._ixvivexAddParametro("@vl_basecalculo", SqlDbType.Float, this.vlBasecalculo);
              D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, this.tpSituacao);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
              D._ixvivexAddParametro("@qt_parcelas", SqlDbType.Int, 1);
              D._ixvivexAddParametro("@nu_codigobarra", SqlDbType.VarChar, nuCodigoBarra);
              D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, dtPagamento);

              D._ixvivexExecProcedure("dbo.pd_Tributos_InserirArrecadacaoDAF607");
              //Recuperar valor da chave primaria caso exista.
              this.sqArrecadacao = Convert.ToInt32(D.Parametros["@sq_arrecadacao"].Value.ToString());

              if (DepoisDeInserir != null)
              {
                  DepoisDeInserir(D, this);
              }

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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

      /* Calcula o valor do juros aplicado para o pagamento na data informada... */
      public double CalculaJuros(double valor, string cnpj, DateTime vencimento, DateTime pagamento)
      {
          // This is a scalar calculation with no transaction. It sends the amount, CNPJ and both
          // dates, then parses the "ReturnValue" parameter with Double.Parse on its text, which
          // follows the current culture's number format. Text that does not parse makes
          // Double.Parse throw FormatException, and that is rethrown as a plain Exception.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D._ixvivexAddParametro("@valor", SqlDbType.Float, valor);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, cnpj);
              D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, pagamento);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, vencimento);
              D._ixvivexAddParametro("ReturnValue", SqlDbType.Float, ParameterDirection.ReturnValue);

              D._ixvivexExecProcedure("dbo.fn_Tributos_ObterJuros");

              return Double.Parse(D.Parametros["ReturnValue"].Value.ToString());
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

      /* Calcula o valor do multa aplicado para o pagamento na data informada... */
      public double CalculaMulta(double valor, string cnpj, DateTime vencimento, DateTime pagamento)
      {
          // This has the same shape as CalculaJuros, calling dbo.fn_Tributos_ObterMulta. Only the
          // procedure name differs, and the parameter order, vencimento before pagamento in the
          // signature, is the same.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D._ixvivexAddParametro("@valor", SqlDbType.Float, valor);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, cnpj);
              D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, pagamento);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, vencimento);
              D._ixvivexAddParametro("ReturnValue", SqlDbType.Float, ParameterDirection.ReturnValue);

              D._ixvivexExecProcedure("dbo.fn_Tributos_ObterMulta");

              return Double.Parse(D.Parametros["ReturnValue"].Value.ToString());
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

      /* Calcula o valor da correcao monetaria aplicada para o pagamento na data informada... */
      public double CalculaCorrecaoMonetaria(double valor, string cnpj, DateTime vencimento, DateTime pagamento)
      {
          // This has the same shape again, calling dbo.fn_Tributos_ObterCorrecaoMonetaria. Note
          // the argument order (valor, cnpj, vencimento, pagamento), because swapping the two
          // DateTime arguments compiles without error.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D._ixvivexAddParametro("@valor", SqlDbType.Float, valor);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, cnpj);
              D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, pagamento);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, vencimento);
              D._ixvivexAddParametro("ReturnValue", SqlDbType.Float, ParameterDirection.ReturnValue);

              D._ixvivexExecProcedure("dbo.fn_Tributos_ObterCorrecaoMonetaria");

              return Double.Parse(D.Parametros["ReturnValue"].Value.ToString());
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

      /* Calcula o valor da correcao monetaria da parcela de refis para o pagamento na data informada... */
      public double CalculaCorrecaoMonetariaParcelaRefis(double valor, string cnpj, DateTime vencimento, DateTime pagamento)
      {
          // This is the installment-plan variant of the monetary-correction calculation, with the
          // same parameters and the same parsing of "ReturnValue".
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D._ixvivexAddParametro("@valor", SqlDbType.Float, valor);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, cnpj);
              D._ixvivexAddParametro("@dt_pagamento", SqlDbType.DateTime, pagamento);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, vencimento);
              D._ixvivexAddParametro("ReturnValue", SqlDbType.Float, ParameterDirection.ReturnValue);

              D._ixvivexExecProcedure("dbo.fn_Tributos_ObterCorrecaoMonetariaParcelaRefis");

              return Double.Parse(D.Parametros["ReturnValue"].Value.ToString());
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
      public void GerarDAM(string cnpj, string ano,
          int? arrecadacao, int? parcelaArrecadacao,
          int? refis, int? parcelaRefis, int? tributo, DateTime dataEmissao,
          DateTime dataVencimento, double vlTotal, double juros,
          double multa, double correcaoMonetaria, double desconto,double? taxaAdicional)
      {
          // The vlTotal argument shadows the vlTotal field, so @vl_total gets the argument, not
          // the record's VlTotal. All other inputs also come from arguments, and taxaAdicional may
          // be null. The event is logged as ATUALIZAR from this instance.
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
          try
          {
              D.IniciarTransacao();

              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, ano);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, cnpj);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, arrecadacao);
              D._ixvivexAddParametro("@sq_parcelaArrecadacao", SqlDbType.Int, parcelaArrecadacao);
              D._ixvivexAddParametro("@sq_refis", SqlDbType.Int, refis);
              D._ixvivexAddParametro("@sq_parcelaRefis", SqlDbType.Int, parcelaRefis);
              D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tributo);
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, dataEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, dataVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, vlTotal);
              D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, juros);
              D._ixvivexAddParametro("@vl_multa", SqlDbType.Float, multa);
              D._ixvivexAddParametro("@vl_correcaoMonetaria", SqlDbType.Float, correcaoMonetaria);
              D._ixvivexAddParametro("@vl_desconto", SqlDbType.Float, desconto);
              D._ixvivexAddParametro("@vl_taxaAdicional", SqlDbType.Float, taxaAdicional);

              D._ixvivexExecProcedure("dbo.pd_Tributos_GerarDam");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.ATUALIZAR);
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
      /// This loads the DAM data for the key triple, names the table "dam_arrecadacao" and caches
      /// it. getDamParcelaCompleta uses the same cache key, so the last of the two to run
      /// determines that entry.
      /// </summary>
      public DataTable getDamCompleta()
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacaoDam");
              dt.TableName = "dam_arrecadacao";
              CacheDataTable.Instance.Add("dam_arrecadacao", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// The inputs are SqEconomico, NuCnpj and DtAno, not SqArrecadacao. The result is cached as
      /// "dam_arrecadacaoTLF", separate from the other DAM entry.
      /// </summary>
      public DataTable getDamTLF()
      {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, sqEconomico);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacaoDamTLF");
                dt.TableName = "dam_arrecadacaoTLF";
                CacheDataTable.Instance.Add("dam_arrecadacaoTLF", dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
      }

      /// <summary>
      /// This adds SqParcelaArrecadacao to the key triple, and its result goes to the same
      /// "dam_arrecadacao" name and cache key as getDamCompleta.
      /// </summary>
      public DataTable getDamParcelaCompleta()
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@sq_parcelaArrecadacao", SqlDbType.Int, sqParcelaArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterParcelaArrecadacaoDam");
              dt.TableName = "dam_arrecadacao";
              CacheDataTable.Instance.Add("dam_arrecadacao", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      public static DataTable ConsultarArrecadacaoPendenteRefis(string busca, Hashtable keys)
      {
          try
          {
              clsAcessoDados D = new clsAcessoDados();
              D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
              foreach (object key in keys.Keys)
              {
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }

              return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacaoRefis");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// Only NuCnpj is sent. The count is read from the "quantidade" column of the first row of
      /// the result's DefaultView, trimmed and parsed, so " 12 " becomes 12. An empty result makes
      /// DefaultView[0] throw, and the exception is rethrown as a plain Exception.
      /// </summary>
      public int getQuantidadeAPrescrever()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
          try
          {
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);

              DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterQuatidadePrescrever");
              return Int32.Parse(dt.DefaultView[0].Row["quantidade"].ToString().Trim());
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// This sends only NuCnpj to pd_Tributos_PrescreverArrecadacao, so no arrecadacao key reaches
      /// the procedure. AntesDeInserir is raised first inside the transaction, and the log event is
      /// INSERIR.
      /// </summary>
      public void PrecreverTodas()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);                          

              D._ixvivexExecProcedure("dbo.pd_Tributos_PrescreverArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      /// This sends the key triple with DtProcessoprescricao and NuProcessoprescricao, so those two
      /// fields must be set before the call. It runs in its own transaction, raises AntesDeInserir
      /// and logs INSERIR.
      /// </summary>
      public void PrecreverArrecadacao()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
              D._ixvivexAddParametro("@dt_processoprescricao", SqlDbType.DateTime, this.dtProcessoprescricao);
              D._ixvivexAddParametro("@nu_processoprescricao", SqlDbType.VarChar, this.nuProcessoprescricao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_PrescreverArrecadacaoIndividual");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      /// Only the key triple is sent. The process fields used by PrecreverArrecadacao are not
      /// passed here.
      /// </summary>
      public void DesfazerPrescricao()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_DesfazerPrescricaoArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      /// This sends the key triple with DtProcessosuspensao and NuProcessosuspensao. It follows the
      /// same transaction, event and INSERIR log pattern as the prescription methods.
      /// </summary>
      public void SuspenderArrecadacao()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);
              D._ixvivexAddParametro("@dt_processosuspensao", SqlDbType.DateTime, this.dtProcessosuspensao);
              D._ixvivexAddParametro("@nu_processosuspensao", SqlDbType.VarChar, this.nuProcessosuspensao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_SuspenderArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      /// This reverses SuspenderArrecadacao by key triple alone, with no process data sent.
      /// </summary>
      public void DesfazerSuspensao()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_DesfazerSuspensaoArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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

      public static DataTable ConsultarDamCodigoBarra(Hashtable keys)
      {
          try
          {
              clsAcessoDados D = new clsAcessoDados();
              foreach (object key in keys.Keys)
              {
                  D._ixvivexAddParametro("@" + key, keys[key].ToString());
              }

              return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterTributoContribuinteCodBarra");
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// This sends only the key triple to the credit-protection procedure. The
      /// DtPedidoprotecaocredito field is not passed here, only by Inserir and Atualizar.
      /// </summary>
      public void ProtegerCredito()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_ProtegerCreditoArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      /// This sends the key triple alone. DtCancelamentoprotecaocredito is not sent by this method.
      /// </summary>
      public void DesfazerProtecaoCredito()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_DesfazerProtecaoCreditoArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      /// This sends the key triple to pd_Tributos_DesfazerCancelamentoArrecadacao. DtCancelamento
      /// and DsCancelamento are not passed, and the log event is INSERIR.
      /// </summary>
      public void DesfazerCancelamento()
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

          try
          {
              D.IniciarTransacao();

              if (AntesDeInserir != null)
              {
                  AntesDeInserir(D, this);
              }

              //Declara variaveis e valores como os passados...
              D.Parametros.Clear();
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, this.sqArrecadacao);

              D._ixvivexExecProcedure("dbo.pd_Tributos_DesfazerCancelamentoArrecadacao");

              D.FinalizarTransacao();

              GravarLogEvento(Evento.INSERIR);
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
      public decimal CalculaValorItemTributo(string dsFormula, decimal vlUnidade, decimal vlSegundaUnidade)
      {
          clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
          try
          {
              // @vl_final is declared as an output before the inputs and is read by name after
              // execution. The decimal arguments below are sent under SqlDbType.Float.
              D._ixvivexAddParametro("@vl_final", SqlDbType.Float, ParameterDirection.Output);
              D.Parametros["@vl_final"].Size = 4;
              D._ixvivexAddParametro("@ds_formula", SqlDbType.VarChar, dsFormula);
              D._ixvivexAddParametro("@vl_unidade", SqlDbType.Float, vlUnidade);
              D._ixvivexAddParametro("@vl_segundaUnidade", SqlDbType.Float, vlSegundaUnidade);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
              D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
              D._ixvivexAddParametro("@dt_vencimento", SqlDbType.DateTime, this.dtVencimento);
              D._ixvivexAddParametro("@vl_total", SqlDbType.Float, this.vlTotal);
              D._ixvivexAddParametro("@nu_aliquota", SqlDbType.Float, this.nuAliquota);
              D._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, this.sqImovel);
              D._ixvivexAddParametro("@sq_contribuinte", SqlDbType.Int, this.sqContribuinte);
              D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, this.sqTributo);
              D._ixvivexAddParametro("@sq_economico", SqlDbType.Int, this.sqEconomico);
              D._ixvivexAddParametro("@vl_basecalculo", SqlDbType.Float, this.vlBasecalculo);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);

              D._ixvivexExecProcedure("dbo.pd_Tributos_ObterValorTributoItem");

              return Decimal.Parse(D.Parametros["@vl_final"].Value.ToString());
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }
      /// <summary>
      /// This loads items through pd_Tributos_ObterArrecadacaoItem but caches them under the same
      /// "arrecadacao_item" key as getArrecadacaoItem. Whichever of these ran last supplies
      /// Atualizar's baseline for item reconciliation.
      /// </summary>
      public DataTable getArrecadacaoItemCompleta()
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacaoItem");
              dt.TableName = "arrecadacao_item";
              CacheDataTable.Instance.Add("arrecadacao_item", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }

      /// <summary>
      /// This loads installments through pd_Tributos_ObterArrecadacaoParcelaArrecadacao and caches
      /// them as "parcela_arrecadacao", the key Atualizar compares against.
      /// </summary>
      public DataTable getParcelaArrecadacaoCompleto()
      {
          try
          {
              clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
              D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sqArrecadacao);
              D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
              D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
              DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterArrecadacaoParcelaArrecadacao");
              dt.TableName = "parcela_arrecadacao";
              CacheDataTable.Instance.Add("parcela_arrecadacao", dt);
              return dt;
          }
          catch (Exception e)
          {
              throw new Exception(e.Message);
          }
      }
  }
}
