/*
 * Maps one property-transfer record to stored procedures through clsAcessoDados: instance methods
 * send the fields as parameters to insert, update and delete procedures, and static methods query
 * by a search string plus optional key filters. Instance methods use the object in AcessoDados
 * when it is set and otherwise build their own. The insert paths and the list-based methods run
 * their work between IniciarTransacao and FinalizarTransacao and then close the connection. The
 * list methods copy each item's values into this instance's fields before sending them, so those
 * fields act as the per-row buffer. Each write records an audit event by passing the instance
 * itself to Log.
 */
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System;
using System.Data;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// One record, keyed by the three properties marked PrimaryKey (NuCnpj, SqTransferencia,
	/// DtAno), which are also the only values the delete procedures receive.
	/// </summary>
	public class TransferenciaImovel
	{
		/// <summary>
		/// Handlers receive the clsAcessoDados in use, so work they do runs on the same object and
		/// inside the transaction that Inserir or InserirComArrecadacao has already opened.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TransferenciaImovel t);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TransferenciaImovel t);

		/// <summary>
		/// Raised only by Inserir() and InserirComArrecadacao, after the transaction starts and
		/// before the insert parameters are built.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;
		/// <summary>
		/// Raised after the insert procedure has run and SqTransferencia holds the generated key,
		/// but before FinalizarTransacao.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#region Atributos
		string[] keysName = new string[] {"nu_cnpj","sq_transferencia","dt_ano" };
		/// <summary>
		/// Optional shared data-access object; when null, each instance method creates its own, so
		/// a caller sets this to make several calls share one connection or transaction.
		/// </summary>
		clsAcessoDados acessoDados = null;
		private DateTime dtTransferencia;
		private int sqContribuintecomprador;
		private int sqTransferencia;
		private int sqImovel;
		private int sqContribuintevendedor;
		private double vlVenda;
		/// <summary>
		/// Nullable amounts and rates are passed to the procedures as they stand, so null reaches
		/// the procedure as a missing value rather than zero.
		/// </summary>
		private double? vlFinanciado;
		private double vlImpostovenda;
		private int sqTipotransferencia;
		private double? vlImpostofinanciado;
		private string nuCnpj = null;
		private double? vlAliquotavenda;
		private double? vlAliquotafinanciado;
		private string dsObservacao = null;
		/// <summary>
		/// The year is kept as text and sent as VarChar, not as a date.
		/// </summary>
		private string dtAno = null;
		private double? vlAliquotaoutros;
		private double? vlImpostooutros;
		private string nuAutenticacao = null;
		private double? vlOutros;
		#endregion
		#region Propriedades
		public clsAcessoDados AcessoDados
		{
			get{ return acessoDados; }
			set{ acessoDados = value; }
		}
		public DateTime DtTransferencia
		{
			get{ return dtTransferencia; } 
			set{ dtTransferencia = value; }
		}
		public int SqContribuintecomprador
		{
			get{ return sqContribuintecomprador; } 
			set{ sqContribuintecomprador = value; }
		}
		/// <summary>
		/// Starts at zero on a new object and is filled from the procedure's output parameter by
		/// Inserir() and InserirComArrecadacao.
		/// </summary>
		[ PrimaryKey() ]
		public int SqTransferencia
		{
			get{ return sqTransferencia; } 
			set{ sqTransferencia = value; }
		}
		public int SqImovel
		{
			get{ return sqImovel; } 
			set{ sqImovel = value; }
		}
		public int SqContribuintevendedor
		{
			get{ return sqContribuintevendedor; } 
			set{ sqContribuintevendedor = value; }
		}
		public double VlVenda
		{
			get{ return vlVenda; } 
			set{ vlVenda = value; }
		}
		public double? VlFinanciado
		{
			get{ return vlFinanciado; } 
			set{ vlFinanciado = value; }
		}
		public double VlImpostovenda
		{
			get{ return vlImpostovenda; } 
			set{ vlImpostovenda = value; }
		}
		public int SqTipotransferencia
		{
			get{ return sqTipotransferencia; } 
			set{ sqTipotransferencia = value; }
		}
		public double? VlImpostofinanciado
		{
			get{ return vlImpostofinanciado; } 
			set{ vlImpostofinanciado = value; }
		}
		[PrimaryKey]
		public string NuCnpj
		{
			get{ return nuCnpj; } 
			// Null or empty input is stored as null and anything else is trimmed, so "  12 "
			// becomes "12", while a whitespace-only value such as "   " is not empty and ends up
			// as "".
			set{ nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();}
		}
		public double? VlAliquotavenda
		{
			get{ return vlAliquotavenda; } 
			set{ vlAliquotavenda = value; }
		}
		public double? VlAliquotafinanciado
		{
			get{ return vlAliquotafinanciado; } 
			set{ vlAliquotafinanciado = value; }
		}
		public string DsObservacao
		{
			get{ return dsObservacao; } 
			// Same normalisation as NuCnpj: null or "" becomes null, other text is trimmed.
			set{ dsObservacao = String.IsNullOrEmpty(value) ? null : value.Trim();}
		}
		[PrimaryKey]
		public string DtAno
		{
			get{ return dtAno; } 
			// Normalised like the other strings; since this is part of the key, a value with
			// surrounding spaces matches the stored row only after trimming.
			set{ dtAno = String.IsNullOrEmpty(value) ? null : value.Trim();}
		}
		public double? VlAliquotaoutros
		{
			get{ return vlAliquotaoutros; } 
			set{ vlAliquotaoutros = value; }
		}
		public double? VlImpostooutros
		{
			get{ return vlImpostooutros; } 
			set{ vlImpostooutros = value; }
		}
		public string NuAutenticacao
		{
			get{ return nuAutenticacao; } 
			// Normalised like the other strings; only Inserir, the list Inserir and Atualizar send
			// this value, and InserirComArrecadacao leaves it out.
			set{ nuAutenticacao = String.IsNullOrEmpty(value) ? null : value.Trim();}
		}
		public double? VlOutros
		{
			get{ return vlOutros; } 
			set{ vlOutros = value; }
		}
		#endregion
		
		/// <summary>
		/// Log receives the whole instance, so it sees the field values at the moment of the call;
		/// in the list methods this is the item just copied in.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log LogAuditoria = new Log(this);
			LogAuditoria.Gravar(evento);
		}
		
		/// <summary>
		/// Inserts this record through pi_Transferencia_imovel and writes the generated key back
		/// into SqTransferencia.
		/// </summary>
		public void Inserir()
		{
			// A supplied AcessoDados is reused; otherwise a new object is built on the Padrao
			// connection.
			clsAcessoDados objAcessoDados = acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				objAcessoDados.IniciarTransacao();
				// The before-insert handlers run inside the open transaction and before the
				// parameters are cleared.
				if (AntesDeInserir != null)
					AntesDeInserir(objAcessoDados, this);
				// Clearing here discards any parameters that handlers or earlier calls left on a
				// shared object, so the procedure gets exactly the list below.
				objAcessoDados.Parametros.Clear();
				// Output parameter for the new key; Size 4 matches the four bytes of an Int.
				objAcessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, ParameterDirection.Output);
				objAcessoDados.Parametros["@sq_transferencia"].Size = 4;
				objAcessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
				objAcessoDados._ixvivexAddParametro("@sq_contribuintecomprador", SqlDbType.Int, sqContribuintecomprador);
				objAcessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
				objAcessoDados._ixvivexAddParametro("@sq_contribuintevendedor", SqlDbType.Int, sqContribuintevendedor);
				objAcessoDados._ixvivexAddParametro("@vl_venda", SqlDbType.Float, vlVenda);
				objAcessoDados._ixvivexAddParametro("@vl_financiado", SqlDbType.Float, vlFinanciado);
				objAcessoDados._ixvivexAddParametro("@vl_impostovenda", SqlDbType.Float, vlImpostovenda);
				objAcessoDados._ixvivexAddParametro("@sq_tipotransferencia", SqlDbType.Int, sqTipotransferencia);
				objAcessoDados._ixvivexAddParametro("@vl_impostofinanciado", SqlDbType.Float, vlImpostofinanciado);
				objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotavenda", SqlDbType.Float, vlAliquotavenda);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotafinanciado", SqlDbType.Float, vlAliquotafinanciado);
				objAcessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotaoutros", SqlDbType.Float, vlAliquotaoutros);
				objAcessoDados._ixvivexAddParametro("@vl_impostooutros", SqlDbType.Float, vlImpostooutros);
				objAcessoDados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
				objAcessoDados._ixvivexAddParametro("@vl_outros", SqlDbType.Float, vlOutros);
				objAcessoDados._ixvivexExecProcedure("dbo.pi_Transferencia_imovel");
				// The output value is turned into text and then parsed, so a null or non-numeric
				// value throws here, after the procedure has run but before FinalizarTransacao.
				this.sqTransferencia = System.Convert.ToInt32(objAcessoDados.Parametros["@sq_transferencia"].Value.ToString());
		
				if (DepoisDeInserir != null)
					DepoisDeInserir(objAcessoDados, this);
				objAcessoDados.FinalizarTransacao();
				// The audit entry is written only after FinalizarTransacao returns, so a failed
				// insert logs nothing.
				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex)
			{
				// Rethrows as a plain Exception carrying only the message; the original exception
				// type and stack trace are not passed on.
				throw new Exception(ex.Message);
			}
			finally
			{
				// Closes the connection on success and failure alike, whether the clsAcessoDados
				// was supplied or created here.
				objAcessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Optionally deletes rows matching keysExclusao, then inserts every list item, all inside
		/// one transaction; these events are not raised and no output key is read back.
		/// </summary>
		public void Inserir(System.Collections.Generic.List<TransferenciaImovel> ListTransferenciaImovel ,System.Collections.Hashtable keysExclusao)
		{
			clsAcessoDados objAcessoDados = acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				objAcessoDados.IniciarTransacao();
				// With an empty table the delete step is skipped; each key becomes a string
				// parameter, so keys "nu_cnpj" and "dt_ano" become "@nu_cnpj" and "@dt_ano" for
				// pe_Transferencia_imovel.
				if(keysExclusao.Count > 0)
				{
					foreach(object key in keysExclusao.Keys)
					{
						objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}
					objAcessoDados._ixvivexExecProcedure("dbo.pe_Transferencia_imovel");
				}

				for(int i = 0; i < ListTransferenciaImovel.Count; i ++)
				{
					// Clearing at the top of each pass drops the deletion parameters and the
					// previous item's values before this item's parameters are added.
					objAcessoDados.Parametros.Clear();
					// The item's values are copied into this instance's fields, so after the loop
					// this object holds the last item's values, and each log entry below sees the
					// current item.
					this.dtTransferencia = ListTransferenciaImovel[i].DtTransferencia;
					this.sqContribuintecomprador = ListTransferenciaImovel[i].SqContribuintecomprador;
					this.sqImovel = ListTransferenciaImovel[i].SqImovel;
					this.sqContribuintevendedor = ListTransferenciaImovel[i].SqContribuintevendedor;
					this.vlVenda = ListTransferenciaImovel[i].VlVenda;
					this.vlFinanciado = ListTransferenciaImovel[i].VlFinanciado;
					this.vlImpostovenda = ListTransferenciaImovel[i].VlImpostovenda;
					this.sqTipotransferencia = ListTransferenciaImovel[i].SqTipotransferencia;
					this.vlImpostofinanciado = ListTransferenciaImovel[i].VlImpostofinanciado;
					this.nuCnpj = ListTransferenciaImovel[i].NuCnpj;
					this.vlAliquotavenda = ListTransferenciaImovel[i].VlAliquotavenda;
					this.vlAliquotafinanciado = ListTransferenciaImovel[i].VlAliquotafinanciado;
					this.dsObservacao = ListTransferenciaImovel[i].DsObservacao;
					this.dtAno = ListTransferenciaImovel[i].DtAno;
					this.vlAliquotaoutros = ListTransferenciaImovel[i].VlAliquotaoutros;
					this.vlImpostooutros = ListTransferenciaImovel[i].VlImpostooutros;
					this.nuAutenticacao = ListTransferenciaImovel[i].NuAutenticacao;
					this.vlOutros = ListTransferenciaImovel[i].VlOutros;
				
					objAcessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
					objAcessoDados._ixvivexAddParametro("@sq_contribuintecomprador", SqlDbType.Int, sqContribuintecomprador);
					objAcessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
					objAcessoDados._ixvivexAddParametro("@sq_contribuintevendedor", SqlDbType.Int, sqContribuintevendedor);
					objAcessoDados._ixvivexAddParametro("@vl_venda", SqlDbType.Float, vlVenda);
					objAcessoDados._ixvivexAddParametro("@vl_financiado", SqlDbType.Float, vlFinanciado);
					objAcessoDados._ixvivexAddParametro("@vl_impostovenda", SqlDbType.Float, vlImpostovenda);
					objAcessoDados._ixvivexAddParametro("@sq_tipotransferencia", SqlDbType.Int, sqTipotransferencia);
					objAcessoDados._ixvivexAddParametro("@vl_impostofinanciado", SqlDbType.Float, vlImpostofinanciado);
					objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					objAcessoDados._ixvivexAddParametro("@vl_aliquotavenda", SqlDbType.Float, vlAliquotavenda);
					objAcessoDados._ixvivexAddParametro("@vl_aliquotafinanciado", SqlDbType.Float, vlAliquotafinanciado);
					objAcessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
					objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					objAcessoDados._ixvivexAddParametro("@vl_aliquotaoutros", SqlDbType.Float, vlAliquotaoutros);
					objAcessoDados._ixvivexAddParametro("@vl_impostooutros", SqlDbType.Float, vlImpostooutros);
					objAcessoDados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
					objAcessoDados._ixvivexAddParametro("@vl_outros", SqlDbType.Float, vlOutros);
					objAcessoDados._ixvivexExecProcedure("dbo.pi_Transferencia_imovel");
					// One audit entry per inserted item, written while the transaction is still
					// open.
					GravarLogEvento(Evento.Inclusao);
				}

				// Reached only when every item was inserted; an empty list still runs the optional
				// delete and then finishes the transaction.
				objAcessoDados.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				objAcessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Sends every field, including the key SqTransferencia as an input, to
		/// pa_Transferencia_imovel; no transaction is opened here and the connection is not closed
		/// here.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				// Without a supplied object this uses the parameterless constructor, unlike the
				// inserts, which ask for the Padrao connection.
				clsAcessoDados objAcessoDados = acessoDados ?? new clsAcessoDados();
				// Parametros is not cleared first, so anything already on a supplied AcessoDados
				// stays alongside these values.
				objAcessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
				objAcessoDados._ixvivexAddParametro("@sq_contribuintecomprador", SqlDbType.Int, sqContribuintecomprador);
				objAcessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
				objAcessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
				objAcessoDados._ixvivexAddParametro("@sq_contribuintevendedor", SqlDbType.Int, sqContribuintevendedor);
				objAcessoDados._ixvivexAddParametro("@vl_venda", SqlDbType.Float, vlVenda);
				objAcessoDados._ixvivexAddParametro("@vl_financiado", SqlDbType.Float, vlFinanciado);
				objAcessoDados._ixvivexAddParametro("@vl_impostovenda", SqlDbType.Float, vlImpostovenda);
				objAcessoDados._ixvivexAddParametro("@sq_tipotransferencia", SqlDbType.Int, sqTipotransferencia);
				objAcessoDados._ixvivexAddParametro("@vl_impostofinanciado", SqlDbType.Float, vlImpostofinanciado);
				objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotavenda", SqlDbType.Float, vlAliquotavenda);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotafinanciado", SqlDbType.Float, vlAliquotafinanciado);
				objAcessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotaoutros", SqlDbType.Float, vlAliquotaoutros);
				objAcessoDados._ixvivexAddParametro("@vl_impostooutros", SqlDbType.Float, vlImpostooutros);
				objAcessoDados._ixvivexAddParametro("@nu_autenticacao", SqlDbType.VarChar, nuAutenticacao);
				objAcessoDados._ixvivexAddParametro("@vl_outros", SqlDbType.Float, vlOutros);
				objAcessoDados._ixvivexExecProcedure("dbo.pa_Transferencia_imovel");
				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Deletes the single row named by the three key fields and logs Exclusao.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados objAcessoDados = acessoDados ?? new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				objAcessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
				objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				objAcessoDados._ixvivexExecProcedure("dbo.pe_Transferencia_imovel");
				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Deletes each listed record by its three key values inside one transaction and logs each
		/// deletion.
		/// </summary>
		public void Excluir(System.Collections.Generic.List<TransferenciaImovel> ListTransferenciaImovel)
		{
			clsAcessoDados objAcessoDados = acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				objAcessoDados.IniciarTransacao();
				for(int i=0; i<ListTransferenciaImovel.Count; i++)
				{
					objAcessoDados.Parametros.Clear();
					// Only the key fields are copied from the item, so the other fields of this
					// instance keep whatever they held before.
					this.nuCnpj = ListTransferenciaImovel[i].NuCnpj;
					this.sqTransferencia = ListTransferenciaImovel[i].SqTransferencia;
					this.dtAno = ListTransferenciaImovel[i].DtAno;
					objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					objAcessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
					objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					objAcessoDados._ixvivexExecProcedure("dbo.pe_Transferencia_imovel");
					GravarLogEvento(Evento.Exclusao);
				}
				objAcessoDados.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				objAcessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Checks for a record matching the given key values; an empty table returns false without
		/// calling the database.
		/// </summary>
		public static bool Existe(System.Collections.Hashtable keys)
		{
			bool existe = false;
			if(keys.Count > 0)
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				foreach(object key in keys.Keys)
				{
					// Values are sent as strings whatever their type, using the key name prefixed
					// with "@".
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				objAcessoDados._ixvivexExecProcedure("dbo.pc_Transferencia_imovel_Existe");
				// The procedure's return value is compared as text, so only "1" gives true and any
				// other value gives false.
				existe = (objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return existe;
		}

		/// <summary>
		/// Retorna um data table com a pesquisa
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Transferencia_imovel");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
				{
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return objAcessoDados._ixvivexGetDataTable("dbo.pc_Transferencia_imovel");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Returns a reader on pc_Transferencia_imovel instead of a filled table, so the caller
		/// reads the rows from the returned reader.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Transferencia_imovel");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Reader version of the key-filtered query; key values are sent as strings, as in
		/// Consultar.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
				{
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return objAcessoDados._ixvivexGetDataReader("dbo.pc_Transferencia_imovel");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Follows the same steps and event order as Inserir() but calls
		/// pd_Tributos_InserirTransferenciaImovel.
		/// </summary>
		public void InserirComArrecadacao()
		{
			clsAcessoDados objAcessoDados = acessoDados ?? new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			try
			{
				objAcessoDados.IniciarTransacao();
				if (AntesDeInserir != null)
					AntesDeInserir(objAcessoDados, this);
				objAcessoDados.Parametros.Clear();
				objAcessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, ParameterDirection.Output);
				objAcessoDados.Parametros["@sq_transferencia"].Size = 4;
				objAcessoDados._ixvivexAddParametro("@dt_transferencia", SqlDbType.DateTime, dtTransferencia);
				objAcessoDados._ixvivexAddParametro("@sq_contribuintecomprador", SqlDbType.Int, sqContribuintecomprador);
				objAcessoDados._ixvivexAddParametro("@sq_imovel", SqlDbType.Int, sqImovel);
				objAcessoDados._ixvivexAddParametro("@sq_contribuintevendedor", SqlDbType.Int, sqContribuintevendedor);
				objAcessoDados._ixvivexAddParametro("@vl_venda", SqlDbType.Float, vlVenda);
				objAcessoDados._ixvivexAddParametro("@vl_financiado", SqlDbType.Float, vlFinanciado);
				objAcessoDados._ixvivexAddParametro("@vl_impostovenda", SqlDbType.Float, vlImpostovenda);
				// Sent as TinyInt here but as Int elsewhere, so the value has to fit 0 to 255 for
				// this path.
				objAcessoDados._ixvivexAddParametro("@sq_tipotransferencia", SqlDbType.TinyInt, sqTipotransferencia);
				objAcessoDados._ixvivexAddParametro("@vl_impostofinanciado", SqlDbType.Float, vlImpostofinanciado);
				objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotavenda", SqlDbType.Float, vlAliquotavenda);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotafinanciado", SqlDbType.Float, vlAliquotafinanciado);
				objAcessoDados._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				objAcessoDados._ixvivexAddParametro("@vl_aliquotaoutros", SqlDbType.Float, vlAliquotaoutros);
				objAcessoDados._ixvivexAddParametro("@vl_impostooutros", SqlDbType.Float, vlImpostooutros);
				// NuAutenticacao is not among these parameters, so its value is never sent by this
				// insert.
				objAcessoDados._ixvivexAddParametro("@vl_outros", SqlDbType.Float, vlOutros);
				objAcessoDados._ixvivexExecProcedure("dbo.pd_Tributos_InserirTransferenciaImovel");
				// Parsed from text just as in Inserir(), so a null or non-numeric output value
				// throws before FinalizarTransacao.
				this.sqTransferencia = System.Convert.ToInt32(objAcessoDados.Parametros["@sq_transferencia"].Value.ToString());
		
				if (DepoisDeInserir != null)
					DepoisDeInserir(objAcessoDados, this);
				objAcessoDados.FinalizarTransacao();
				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				objAcessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Key-filtered search through pd_Tributos_ObterTransferenciaImovel instead of
		/// pc_Transferencia_imovel, with the same parameter scheme as Consultar.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				clsAcessoDados objAcessoDados = new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach(object key in keys.Keys)
				{
					objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return objAcessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterTransferenciaImovel");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Deletes by the three key fields through pd_Tributos_ExcluirTransferenciaImovel, with no
		/// transaction of its own, and logs Exclusao after the procedure returns.
		/// </summary>
		public void ExcluirCompleto()
		{
			try
			{
				clsAcessoDados objAcessoDados = acessoDados ?? new clsAcessoDados();
				objAcessoDados._ixvivexAddParametro("@sq_transferencia", SqlDbType.Int, sqTransferencia);
				objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				objAcessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				objAcessoDados._ixvivexExecProcedure("dbo.pd_Tributos_ExcluirTransferenciaImovel");
				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
