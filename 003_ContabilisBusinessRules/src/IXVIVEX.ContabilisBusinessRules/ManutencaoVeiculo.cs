/*
 * Holds one Manutencao_veiculo record in typed fields and sends it to SQL Server stored procedures
 * through a clsAcessoDados instance. That instance is the one set in AcessoDados, or a new one
 * made per call. Instance methods insert, update and delete the current record or a list of
 * records; the list methods copy each item into this object's fields before binding its
 * parameters. Each write is followed by a log event through GravarLogEvento. Both inserts and the
 * list delete each run inside a transaction begun with IniciarTransacao, and close the connection
 * in a finally block. Static methods check for existence or return query results, building extra
 * parameters from a Hashtable whose keys become parameter names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
		/// <summary>
		/// Classe ManutencaoVeiculo.
		/// </summary>
		public class ManutencaoVeiculo
		{
			/// <summary>
			/// Raised by the single-record Inserir after IniciarTransacao and before any insert
			/// parameters are bound. It receives the same data access object, so a handler can use
			/// D while that transaction is open. The list Inserir does not raise it.
			/// </summary>
			public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ManutencaoVeiculo m);
			public event AntesDeInserirEventHandler AntesDeInserir;
		
			/// <summary>
			/// Raised by the single-record Inserir after the insert procedure has run and
			/// SqManutencao has been filled from the output parameter, but before
			/// FinalizarTransacao. A handler therefore sees the new sequence number while the
			/// transaction is still open.
			/// </summary>
			public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ManutencaoVeiculo m);
			public event DepoisDeInserirEventHandler DepoisDeInserir;
		
			/// <summary>
			/// Database column names of the four properties marked PrimaryKey; they match, without
			/// the @ prefix, the four parameter names Excluir sends.
			/// </summary>
			private string[] keysName = new string[] {"nu_cnpj", "dt_ano", "sq_manutencao", "sq_veiculo"};
			private _ixvivex.Dados.clsAcessoDados acessoDados = null;
			/// <summary>
			/// When set, every instance method uses this object instead of creating its own, so a
			/// caller can pass in a shared one; the static methods always create a new one. Both
			/// Inserir overloads and the list Excluir call FecharConexao on it in their finally
			/// blocks, even when it was supplied here.
			/// </summary>
			public _ixvivex.Dados.clsAcessoDados AcessoDados
			{
			  get { return this.acessoDados; }
			  set { this.acessoDados = value; }
			}

			private string nuCnpj = null;	
			
			/// <summary>
			/// One of four key parts; together with DtAno, SqManutencao and SqVeiculo it forms the
			/// set Excluir sends to identify a row.
			/// </summary>
			[_ixvivex.Dados.PrimaryKey()]
			public string NuCnpj
			{
			  get { return this.nuCnpj; }
			  // Trims the value and maps empty input to null: "  12 " is stored as "12", and "" or
			  // null as null. "   " becomes "" because IsNullOrEmpty does not treat whitespace as
			  // empty. Every other string setter follows the same rule.
			  set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private string dtAno = null;	
			
			[_ixvivex.Dados.PrimaryKey()]
			public string DtAno
			{
			  get { return this.dtAno; }
			  set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			/// <summary>
			/// Filled by the single-record Inserir from the procedure's output parameter; the
			/// update and delete methods send it back as part of the key.
			/// </summary>
			private int sqManutencao;	
			
			[_ixvivex.Dados.PrimaryKey()]
			public int SqManutencao
			{
			  get { return this.sqManutencao; }
			  set { this.sqManutencao = value; }
			}

			private int sqVeiculo;	
			
			[_ixvivex.Dados.PrimaryKey()]
			public int SqVeiculo
			{
			  get { return this.sqVeiculo; }
			  set { this.sqVeiculo = value; }
			}

			private DateTime? dtSaida;	
			
			
			public DateTime? DtSaida
			{
			  get { return this.dtSaida; }
			  set { this.dtSaida = value; }
			}

			private string dsMotivo = null;	
			
			
			public string DsMotivo
			{
			  get { return this.dsMotivo; }
			  set { this.dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private DateTime? dtEntrega;	
			
			
			public DateTime? DtEntrega
			{
			  get { return this.dtEntrega; }
			  set { this.dtEntrega = value; }
			}

			/// <summary>
			/// Sent as SqlDbType.Float, SQL Server's 8-byte float, which matches a C# double; null
			/// stays null rather than becoming zero.
			/// </summary>
			private double? vlOrcado;	
			
			
			public double? VlOrcado
			{
			  get { return this.vlOrcado; }
			  set { this.vlOrcado = value; }
			}

			private DateTime? dtRetorno;	
			
			
			public DateTime? DtRetorno
			{
			  get { return this.dtRetorno; }
			  set { this.dtRetorno = value; }
			}

			private string nuNotafiscal = null;	
			
			
			public string NuNotafiscal
			{
			  get { return this.nuNotafiscal; }
			  set { this.nuNotafiscal = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private string nuSerie = null;	
			
			
			public string NuSerie
			{
			  get { return this.nuSerie; }
			  set { this.nuSerie = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private DateTime? dtEmissao;	
			
			
			public DateTime? DtEmissao
			{
			  get { return this.dtEmissao; }
			  set { this.dtEmissao = value; }
			}

			private double? vlNotafiscal;	
			
			
			public double? VlNotafiscal
			{
			  get { return this.vlNotafiscal; }
			  set { this.vlNotafiscal = value; }
			}

			/// <summary>
			/// Raw bytes sent as VarBinary. The setter keeps the array reference as given, so later
			/// changes the caller makes to that array show up here.
			/// </summary>
			private byte[] imNotafiscal;	
			
			
			public byte[] ImNotafiscal
			{
			  get { return this.imNotafiscal; }
			  set { this.imNotafiscal = value; }
			}

			private string sgExtensao = null;	
			
			
			public string SgExtensao
			{
			  get { return this.sgExtensao; }
			  set { this.sgExtensao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private string dtAnomes = null;	
			
			
			public string DtAnomes
			{
			  get { return this.dtAnomes; }
			  set { this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private string sgUf = null;	
			
			
			public string SgUf
			{
			  get { return this.sgUf; }
			  set { this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private DateTime? dtValidade;	
			
			
			public DateTime? DtValidade
			{
			  get { return this.dtValidade; }
			  set { this.dtValidade = value; }
			}

			private int? sqEmpenho;	
			
			
			public int? SqEmpenho
			{
			  get { return this.sqEmpenho; }
			  set { this.sqEmpenho = value; }
			}

			private string dtAnoempenho = null;	
			
			
			public string DtAnoempenho
			{
			  get { return this.dtAnoempenho; }
			  set { this.dtAnoempenho = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private string nuCnpjempenho = null;	
			
			
			public string NuCnpjempenho
			{
			  get { return this.nuCnpjempenho; }
			  set { this.nuCnpjempenho = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private DateTime? dtEmpenho;	
			
			
			public DateTime? DtEmpenho
			{
			  get { return this.dtEmpenho; }
			  set { this.dtEmpenho = value; }
			}

			private int? cdCentrocusto;	
			
			
			public int? CdCentrocusto
			{
			  get { return this.cdCentrocusto; }
			  set { this.cdCentrocusto = value; }
			}

			private string nuCnpjcpffornecredor = null;	
			
			
			public string NuCnpjcpffornecredor
			{
			  get { return this.nuCnpjcpffornecredor; }
			  set { this.nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}

			private string tpManutencao = null;	
			
			
			public string TpManutencao
			{
			  get { return this.tpManutencao; }
			  set { this.tpManutencao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
			}


			/// <summary>
			/// Creates a Log around this object and records the event, so the log is built from the
			/// field values held at the moment of the call. In the list methods those are the
			/// values of the item just copied in.
			/// </summary>
			private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
			{
				 _ixvivex.Dominus.Log Log = new _ixvivex.Dominus.Log(this);
				 Log.Gravar(evento);
			}

			/// <summary>
			/// Inserts the current fields as one record inside a transaction and fires
			/// AntesDeInserir and DepoisDeInserir around the insert procedure. It reads the
			/// generated SqManutencao back, then writes an insertion log only after
			/// FinalizarTransacao has run.
			/// </summary>
			public void Inserir()
			{
				// Falls back to a new clsAcessoDados built with the default Conexao value when
				// AcessoDados is not set; in either case the finally block closes its connection.
				_ixvivex.Dados.clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao));
				try
				{

					D.IniciarTransacao();
					// Handlers run in subscription order. An exception from any of them goes to
					// the catch block, and the insert procedure is not called.
					if (this.AntesDeInserir != null)
					{
						this.AntesDeInserir(D, this);
					}

					// Drops any parameters left on D, including ones a handler may have added, so
					// only the parameters bound below reach the procedure.
					D.Parametros.Clear();					
					// Bound as an Int output with size 4, the width of a SQL int, and not taken
					// from the field; the procedure produces it and it is read back after
					// execution. Stored procedure parameters are matched by name, so the order of
					// the bindings below does not have to follow keysName.
					D._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, ParameterDirection.Output);
					D.Parametros["@sq_manutencao"].Size = 4;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
					D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);
					D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
					D._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, this.dtEntrega);
					D._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, this.vlOrcado);
					D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, this.dtRetorno);
					D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
					D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
					D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
					D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, this.vlNotafiscal);
					D._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, this.imNotafiscal);
					D._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, this.sgExtensao);
					D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
					D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
					D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.dtValidade);
					D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
					D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
					D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
					D._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
					D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
					D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
					// Sent as Char, while every other string field here goes as VarChar.
					D._ixvivexAddParametro("@tp_manutencao", SqlDbType.Char, this.tpManutencao);

					// Executa a storedProcedure
					D._ixvivexExecProcedure("dbo.pi_Manutencao_veiculo");
					
					// Converts the output through its string form: an output of 42 becomes "42"
					// and then 42. If the output is DBNull, its string is empty, Convert.ToInt32
					// throws a FormatException, and the catch rethrows it.
					this.sqManutencao = Convert.ToInt32(D.Parametros["@sq_manutencao"].Value.ToString());
					if (this.DepoisDeInserir != null)
					{
						this.DepoisDeInserir(D, this);
					}
					// Called after DepoisDeInserir, so an exception in that handler means
					// FinalizarTransacao is never reached.
					D.FinalizarTransacao();
					// Logging comes after FinalizarTransacao, so no log is written for an insert
					// that threw before that point.
					this.GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
				}
				catch (Exception exp)
				{
	  			    // Rethrows as a plain Exception carrying only the original message. The
	  			    // original type, stack trace and inner exceptions are not carried over, so
	  			    // callers cannot catch a SqlException from this method.
	  			    throw new Exception(exp.Message);
				}
				finally
				{
					// Runs on success and failure alike, including when D came from AcessoDados.
					D.FecharConexao();
				}
			}

			public void Inserir(List<ManutencaoVeiculo> ListManutencaoVeiculo, Hashtable keysExclusao)
			{

				_ixvivex.Dados.clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao));
			
				try
				{
					
					D.IniciarTransacao();

					// An empty table skips the delete entirely. A null keysExclusao throws here,
					// inside the try, and is rethrown as a plain Exception after the connection is
					// closed.
					if (keysExclusao.Count > 0)
					{
						foreach (object key in keysExclusao.Keys)
						{
								// Each key becomes a parameter name with @ prepended, and its
								// value is sent in string form: key sq_veiculo with value 7
								// becomes @sq_veiculo = "7". A null value throws
								// NullReferenceException on ToString.
								D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
						}

						// Runs after IniciarTransacao and before the inserts, so the delete is
						// part of the same transaction that FinalizarTransacao ends.
						D._ixvivexExecProcedure("dbo.pe_Manutencao_veiculo");
					}
					
					for (int cont = 0; cont < ListManutencaoVeiculo.Count; cont++)
					{
						
						// Clearing drops the exclusion parameters on the first pass and the
						// previous item's parameters on later passes; without it those earlier
						// parameters would still be on D.
						D.Parametros.Clear();
						// Fields are assigned directly, skipping the setters. The values come from
						// the item's getters, so they were already trimmed when set on that item.
						// SqManutencao is not copied.
						this.nuCnpj = ListManutencaoVeiculo[cont].NuCnpj;
						this.dtAno = ListManutencaoVeiculo[cont].DtAno;
						this.sqVeiculo = ListManutencaoVeiculo[cont].SqVeiculo;
						this.dtSaida = ListManutencaoVeiculo[cont].DtSaida;
						this.dsMotivo = ListManutencaoVeiculo[cont].DsMotivo;
						this.dtEntrega = ListManutencaoVeiculo[cont].DtEntrega;
						this.vlOrcado = ListManutencaoVeiculo[cont].VlOrcado;
						this.dtRetorno = ListManutencaoVeiculo[cont].DtRetorno;
						this.nuNotafiscal = ListManutencaoVeiculo[cont].NuNotafiscal;
						this.nuSerie = ListManutencaoVeiculo[cont].NuSerie;
						this.dtEmissao = ListManutencaoVeiculo[cont].DtEmissao;
						this.vlNotafiscal = ListManutencaoVeiculo[cont].VlNotafiscal;
						this.imNotafiscal = ListManutencaoVeiculo[cont].ImNotafiscal;
						this.sgExtensao = ListManutencaoVeiculo[cont].SgExtensao;
						this.dtAnomes = ListManutencaoVeiculo[cont].DtAnomes;
						this.sgUf = ListManutencaoVeiculo[cont].SgUf;
						this.dtValidade = ListManutencaoVeiculo[cont].DtValidade;
						this.sqEmpenho = ListManutencaoVeiculo[cont].SqEmpenho;
						this.dtAnoempenho = ListManutencaoVeiculo[cont].DtAnoempenho;
						this.nuCnpjempenho = ListManutencaoVeiculo[cont].NuCnpjempenho;
						this.dtEmpenho = ListManutencaoVeiculo[cont].DtEmpenho;
						this.cdCentrocusto = ListManutencaoVeiculo[cont].CdCentrocusto;
						this.nuCnpjcpffornecredor = ListManutencaoVeiculo[cont].NuCnpjcpffornecredor;
						this.tpManutencao = ListManutencaoVeiculo[cont].TpManutencao;
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
						D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);
						D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
						D._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, this.dtEntrega);
						D._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, this.vlOrcado);
						D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, this.dtRetorno);
						D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
						D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
						D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
						D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, this.vlNotafiscal);
						D._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, this.imNotafiscal);
						D._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, this.sgExtensao);
						D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
						D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
						D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.dtValidade);
						D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
						D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
						D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
						D._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
						D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
						D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
						D._ixvivexAddParametro("@tp_manutencao", SqlDbType.Char, this.tpManutencao);

						// Executa a storedProcedure
						D._ixvivexExecProcedure("dbo.pi_Manutencao_veiculo");
						// Writes one insertion log per item, before FinalizarTransacao, built from
						// the fields just copied from that item.
						GravarLogEvento(_ixvivex.Dominus.Evento.Insercao);
					}
					
					// Reached only if every item was inserted and logged; an exception in any
					// iteration skips it and goes to the catch.
					D.FinalizarTransacao();
				}
				catch (Exception exp)
				{
				  throw new Exception(exp.Message);
				}
				finally
				{
					D.FecharConexao();
				}
			}
			/// <summary>
			/// Sends every field, including the four key parts, to dbo.pa_Manutencao_veiculo and
			/// then logs an update. It opens no transaction here and has no finally block.
			/// </summary>
			public void Atualizar()
			{
				try
				{
					// Without AcessoDados, a new clsAcessoDados is made with its parameterless
					// constructor, whereas the transactional methods pass the default Conexao
					// value.
					_ixvivex.Dados.clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					D._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, this.sqManutencao);
					D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
					D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);
					D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
					D._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, this.dtEntrega);
					D._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, this.vlOrcado);
					D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, this.dtRetorno);
					D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
					D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
					D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
					D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, this.vlNotafiscal);
					D._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, this.imNotafiscal);
					D._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, this.sgExtensao);
					D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
					D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
					D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.dtValidade);
					D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
					D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
					D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
					D._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
					D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
					D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
					D._ixvivexAddParametro("@tp_manutencao", SqlDbType.Char, this.tpManutencao);
					D._ixvivexExecProcedure("dbo.pa_Manutencao_veiculo");
					// Logged only when the procedure call returned without throwing.
					GravarLogEvento(_ixvivex.Dominus.Evento.Atualizao);
				}
				catch (Exception exp)
				{
				    throw new Exception(exp.Message);
				}
			}

			/// <summary>
			/// Deletes the single row identified by the four key fields through
			/// dbo.pe_Manutencao_veiculo and logs a removal; the non-key fields are not sent. Like
			/// Atualizar, it begins no transaction and has no finally block.
			/// </summary>
			public void Excluir()
			{
				try
				{
					_ixvivex.Dados.clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					D._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, this.sqManutencao);
					D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
					D._ixvivexExecProcedure("dbo.pe_Manutencao_veiculo");
					GravarLogEvento(_ixvivex.Dominus.Evento.Remocao);
				}
				catch (Exception exp)
				{
				    throw new Exception(exp.Message);
			
				}
			}

			/// <summary>
			/// Deletes each item in the list by its four key values inside one transaction, copying
			/// those keys into this object before binding them, so afterwards this object's key
			/// fields hold the last item's keys. An empty list still begins and finishes a
			/// transaction without deleting anything.
			/// </summary>
			public void Excluir(List<ManutencaoVeiculo> ListManutencaoVeiculo)
			{
				
				_ixvivex.Dados.clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados(default(_ixvivex.Dados.clsAcessoDados.Conexao));
				try
				{
					D.IniciarTransacao();
				    for (int cont = 0; cont < ListManutencaoVeiculo.Count; cont++)
				    {

						// Clears the previous item's four key parameters so each delete call
						// carries only the current item's keys.
						D.Parametros.Clear();

						this.nuCnpj = ListManutencaoVeiculo[cont].NuCnpj;
						this.dtAno = ListManutencaoVeiculo[cont].DtAno;
						this.sqManutencao = ListManutencaoVeiculo[cont].SqManutencao;
						this.sqVeiculo = ListManutencaoVeiculo[cont].SqVeiculo;
						D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
						D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
						D._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, this.sqManutencao);
						D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
						
						// Executa a storedProcedure

						D._ixvivexExecProcedure("dbo.pe_Manutencao_veiculo");
					
					// Writes a removal log for each item, inside the loop and before
					// FinalizarTransacao. This object's key fields are set to that item's keys,
					// while its other fields keep whatever they held before.
					GravarLogEvento(_ixvivex.Dominus.Evento.Remocao);
				}
				
					// Skipped when any delete or log call throws; the connection is still closed
					// by the finally block.
					D.FinalizarTransacao();
				}
				catch (Exception exp)
				{
	  			    throw new Exception(exp.Message);
				}
				finally
				{
					D.FecharConexao();
				}
			}

			/// <summary>
			/// Asks dbo.pc_Manutencao_veiculo_Existe whether a row matches the given keys, reading
			/// the answer from the procedure's return value. An empty table returns false without
			/// touching the database, and a null table throws. There is no catch here, so database
			/// errors reach the caller with their original type.
			/// </summary>
			public static bool Existe(Hashtable keys)
			{
				bool Retorno = false;
				if (keys.Count > 0)
				{
					_ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
					foreach (object key in keys.Keys)
					{
						D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}
					// Added after the key parameters. Its name has no @ prefix and is looked up by
					// the same string on the next lines.
					D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
					D._ixvivexExecProcedure("dbo.pc_Manutencao_veiculo_Existe");
					// Compares the string form: a return of 1 gives "1" and true, while 0 or any
					// other value gives false. A DBNull value gives an empty string and false.
					Retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
				} 
				return Retorno;
			}

			public static DataTable Consultar(string busca)
			{
				try
				{
					_ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
					D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					return D._ixvivexGetDataTable("dbo.pc_Manutencao_veiculo");
				}
				catch (Exception exp)
				{
 					throw new Exception(exp.Message);
				}
			}

			/// <summary>
			/// Same query as Consultar(string), with extra filter parameters from keys, each named
			/// @ plus the key and sent in string form. An empty table gives the same call as the
			/// one-argument overload, and a null value in it throws on ToString.
			/// </summary>
			public static DataTable Consultar(string busca, Hashtable keys)
			{
				try
				{
					_ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
					D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					foreach (object key in keys.Keys)
					{
						D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}
					return D._ixvivexGetDataTable("dbo.pc_Manutencao_veiculo");
				}
				catch (Exception exp)
				{
 					throw new Exception(exp.Message);
				}
			}

			/// <summary>
			/// Returns the rows of the same procedure as Consultar as an open SqlDataReader; the
			/// caller must read and close it, since this method does neither.
			/// </summary>
			public static SqlDataReader ConsultarReader(string busca)
			{
				try
				{
					_ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
					D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					return D._ixvivexGetDataReader("dbo.pc_Manutencao_veiculo");
				}
				catch (Exception exp)
				{
 					throw new Exception(exp.Message);
				}
			}

			/// <summary>
			/// Reader form of Consultar(string, Hashtable), using the same key-to-parameter rule.
			/// </summary>
			public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
			{
				try
				{
					_ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
					D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
					foreach (object key in keys.Keys)
					{
						D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
					}
					return D._ixvivexGetDataReader("dbo.pc_Manutencao_veiculo");
				}
				catch (Exception exp)
				{
 					throw new Exception(exp.Message);
				}
			}

		/// <summary>
		/// Sends the same busca and key parameters as Consultar to
		/// dbo.pd_Frota_ManutencaoVeiculoCompleto instead and returns its result set as a
		/// DataTable.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pd_Frota_ManutencaoVeiculoCompleto");
			}
			catch (Exception exp)
			{
				throw new Exception(exp.Message);
			}
		}

		/// <summary>
		/// Same shape as ConsultarCompleto, but calls dbo.pd_Frota_ManutencaoVeiculoBasico; only
		/// the procedure name differs.
		/// </summary>
		public static DataTable ConsultarBasico(string busca, Hashtable keys)
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados D = new _ixvivex.Dados.clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pd_Frota_ManutencaoVeiculoBasico");
			}
			catch (Exception exp)
			{
				throw new Exception(exp.Message);
			}
		}

		/// <summary>
		/// Binds exactly the same parameters as Atualizar but runs
		/// dbo.pd_Manutencao_veiculo_AtualizarOrcamento, then logs an update event. Like Atualizar,
		/// it has no transaction or finally block here.
		/// </summary>
		public void AtualizarCompleto()
		{
			try
			{
				_ixvivex.Dados.clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
				D._ixvivexAddParametro("@sq_manutencao", SqlDbType.Int, this.sqManutencao);
				D._ixvivexAddParametro("@sq_veiculo", SqlDbType.Int, this.sqVeiculo);
				D._ixvivexAddParametro("@dt_saida", SqlDbType.DateTime, this.dtSaida);
				D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, this.dsMotivo);
				D._ixvivexAddParametro("@dt_entrega", SqlDbType.DateTime, this.dtEntrega);
				D._ixvivexAddParametro("@vl_orcado", SqlDbType.Float, this.vlOrcado);
				D._ixvivexAddParametro("@dt_retorno", SqlDbType.DateTime, this.dtRetorno);
				D._ixvivexAddParametro("@nu_notafiscal", SqlDbType.VarChar, this.nuNotafiscal);
				D._ixvivexAddParametro("@nu_serie", SqlDbType.VarChar, this.nuSerie);
				D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
				D._ixvivexAddParametro("@vl_notafiscal", SqlDbType.Float, this.vlNotafiscal);
				D._ixvivexAddParametro("@im_notafiscal", SqlDbType.VarBinary, this.imNotafiscal);
				D._ixvivexAddParametro("@sg_extensao", SqlDbType.VarChar, this.sgExtensao);
				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, this.dtAnomes);
				D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
				D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, this.dtValidade);
				D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, this.sqEmpenho);
				D._ixvivexAddParametro("@dt_anoempenho", SqlDbType.VarChar, this.dtAnoempenho);
				D._ixvivexAddParametro("@nu_cnpjempenho", SqlDbType.VarChar, this.nuCnpjempenho);
				D._ixvivexAddParametro("@dt_empenho", SqlDbType.DateTime, this.dtEmpenho);
				D._ixvivexAddParametro("@cd_centrocusto", SqlDbType.Int, this.cdCentrocusto);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, this.nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@tp_manutencao", SqlDbType.Char, this.tpManutencao);
				// The log call after it runs only if this procedure returned without throwing.
				D._ixvivexExecProcedure("dbo.pd_Manutencao_veiculo_AtualizarOrcamento");
				GravarLogEvento(_ixvivex.Dominus.Evento.Atualizao);
			}
			catch (Exception exp)
			{
				throw new Exception(exp.Message);
			}
		}
		}
}
