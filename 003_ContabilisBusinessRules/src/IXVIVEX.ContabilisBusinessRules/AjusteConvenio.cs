/*
 * Maps one adjustment record, identified by six key fields, to stored procedures for insert,
 * update, delete, existence checks and queries. Property setters normalize text by turning empty
 * strings into null and trimming the rest; the write methods send the private fields as typed
 * parameters. Writes use the injected AcessoDados when one is set and otherwise create their own
 * connection object. The single insert and both list methods open a transaction, commit it and
 * close the connection in finally. Each successful write records an event through Log. The list
 * methods copy each item into this instance's fields, so afterwards the instance holds the last
 * item's values.
 */
namespace _ixvivex.ContabilisBusinessRules
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using _ixvivex.Dados;
	using _ixvivex.Dominus;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Serves both as a data holder and as the gateway for its own persistence; static members run
	/// queries without an instance, while instance members write the values the instance currently
	/// holds.
	/// </summary>
	public class AjusteConvenio
	{

		# region Métodos Públicos

		/// Construtor padrão
		public AjusteConvenio()
		{
		}
		
		#endregion

		#region Events Delegate

		/// <summary>
		/// Both handlers receive the same connection object that Inserir uses, so anything they run
		/// through it takes part in the open transaction.
		/// </summary>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AjusteConvenio a);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AjusteConvenio a);

		#endregion

		#region Events Rise

		/// <summary>
		/// Raised only by the single-record Inserir, after the transaction starts and before any
		/// parameters are built; the list overload does not raise it.
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Raised after the procedure has run and SqAjuste holds the generated key, but before the
		/// commit, so handlers can use the new key in the same transaction.
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		#endregion

		#region Propriedades Públicas

		/// <summary>
		/// When set, every instance write method uses this object instead of creating one. Inserir
		/// and both list methods still start a transaction on it and call FecharConexao on it in
		/// their finally block, so its connection is closed when they return.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get
			{
				return (this.acessoDados);
			}
			
			set
			{
				this.acessoDados = value;
			}
			
		}

		/// Chave primária.
		[PrimaryKey()]
		public string NuCnpj
		{
			get
			{
				return (this.nuCnpj);
			}
			
			set
			{
				// Example: " 0001 " is stored as "0001", and "" as null. A whitespace-only value
				// such as "   " is not empty, so it is trimmed to "" rather than becoming null.
				this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		/// Chave primária.
		[PrimaryKey()]
		public string DtAno
		{
			get
			{
				return (this.dtAno);
			}
			
			set
			{
				this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		/// Chave primária.
		[PrimaryKey()]
		public string TpConvenio
		{
			get
			{
				return (this.tpConvenio);
			}
			
			set
			{
				this.tpConvenio = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		/// Chave primária.
		[PrimaryKey()]
		public string SgUf
		{
			get
			{
				return (this.sgUf);
			}
			
			set
			{
				this.sgUf = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		/// Chave primária.
		[PrimaryKey()]
		public int SqConvenio
		{
			// Has no null state; an unset value stays 0 and is sent to the procedures as 0.
			get
			{
				return (this.sqConvenio);
			}
			
			set
			{
				this.sqConvenio = value;
			}
			
		}

		/// Chave primária.
		[PrimaryKey()]
		public int SqAjuste
		{
			// Inserir fills this from the procedure's output parameter. The list Inserir neither
			// sends it nor reads it back, so it does not change there.
			get
			{
				return (this.sqAjuste);
			}
			
			set
			{
				this.sqAjuste = value;
			}
			
		}

		public string NuAjuste
		{
			get
			{
				return (this.nuAjuste);
			}
			
			set
			{
				this.nuAjuste = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public string TpAjuste
		{
			get
			{
				return (this.tpAjuste);
			}
			
			set
			{
				this.tpAjuste = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public string TpNatureza
		{
			get
			{
				return (this.tpNatureza);
			}
			
			set
			{
				this.tpNatureza = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public string DsObjeto
		{
			get
			{
				return (this.dsObjeto);
			}
			
			set
			{
				this.dsObjeto = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public DateTime? DtAjuste
		{
			get
			{
				return (this.dtAjuste);
			}
			
			set
			{
				this.dtAjuste = value;
			}
			
		}

		public DateTime? DtInicio
		{
			get
			{
				return (this.dtInicio);
			}
			
			set
			{
				this.dtInicio = value;
			}
			
		}

		public DateTime? DtFim
		{
			get
			{
				return (this.dtFim);
			}
			
			set
			{
				this.dtFim = value;
			}
			
		}

		public DateTime? DtAutorizacao
		{
			get
			{
				return (this.dtAutorizacao);
			}
			
			set
			{
				this.dtAutorizacao = value;
			}
			
		}

		public string DsJustificativa
		{
			get
			{
				return (this.dsJustificativa);
			}
			
			set
			{
				this.dsJustificativa = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public string NmAutoridade
		{
			get
			{
				return (this.nmAutoridade);
			}
			
			set
			{
				this.nmAutoridade = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public string NuParecer
		{
			get
			{
				return (this.nuParecer);
			}
			
			set
			{
				this.nuParecer = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public DateTime? DtParecer
		{
			get
			{
				return (this.dtParecer);
			}
			
			set
			{
				this.dtParecer = value;
			}
			
		}

		public string NmRespparecer
		{
			get
			{
				return (this.nmRespparecer);
			}
			
			set
			{
				this.nmRespparecer = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public DateTime? DtPublicacao
		{
			get
			{
				return (this.dtPublicacao);
			}
			
			set
			{
				this.dtPublicacao = value;
			}
			
		}

		public string TpPublicacao
		{
			get
			{
				return (this.tpPublicacao);
			}
			
			set
			{
				this.tpPublicacao = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public string DtAnomes
		{
			get
			{
				return (this.dtAnomes);
			}
			
			set
			{
				this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
			
		}

		public double? VlTotal
		{
			get
			{
				return (this.vlTotal);
			}
			
			set
			{
				this.vlTotal = value;
			}
			
		}
		#endregion

		#region Métodos Privados

		/// <summary>
		/// Log receives this instance, so whatever it records reflects the field values at the
		/// moment of the call. In the list methods that means the item currently being processed.
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		#endregion

		#region Métodos Públicos

		public void Inserir()
		{
			// Without an injected object, a new one is created for the Oltp connection; Atualizar
			// and Excluir use the parameterless constructor instead.
			clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Oltp);

			try
			{
				acesso.IniciarTransacao();

				if (this.AntesDeInserir != null)
				{
					// Runs inside the transaction, so a handler exception lands in the catch and
					// the insert procedure never runs.
					this.AntesDeInserir(acesso, this);
				}

				// Clearing here drops anything already on an injected object or added by the
				// AntesDeInserir handler, so the procedure gets exactly the list below.
				acesso.Parametros.Clear();
				// The generated key comes back through this output parameter, so the caller does
				// not provide SqAjuste. The size of 4 bytes matches the Int type.
				acesso._ixvivexAddParametro("@sq_ajuste", SqlDbType.Int,ParameterDirection.Output);
				acesso.Parametros["@sq_ajuste"].Size = 4 ;				
				acesso._ixvivexAddParametro("@nu_cnpj",  SqlDbType.VarChar, this.nuCnpj) ;
				acesso._ixvivexAddParametro("@dt_ano",  SqlDbType.VarChar, this.dtAno) ;
				acesso._ixvivexAddParametro("@tp_convenio",  SqlDbType.VarChar, this.tpConvenio) ;
				acesso._ixvivexAddParametro("@sg_uf",  SqlDbType.VarChar, this.sgUf) ;
				acesso._ixvivexAddParametro("@sq_convenio",  SqlDbType.Int, this.sqConvenio) ;
				acesso._ixvivexAddParametro("@nu_ajuste",  SqlDbType.VarChar, this.nuAjuste) ;
				acesso._ixvivexAddParametro("@tp_ajuste",  SqlDbType.Char, this.tpAjuste) ;
				acesso._ixvivexAddParametro("@tp_natureza",  SqlDbType.Char, this.tpNatureza) ;
				acesso._ixvivexAddParametro("@ds_objeto",  SqlDbType.VarChar, this.dsObjeto) ;
				acesso._ixvivexAddParametro("@dt_ajuste",  SqlDbType.DateTime, this.dtAjuste) ;
				acesso._ixvivexAddParametro("@dt_inicio",  SqlDbType.DateTime, this.dtInicio) ;
				acesso._ixvivexAddParametro("@dt_fim",  SqlDbType.DateTime, this.dtFim) ;
				acesso._ixvivexAddParametro("@dt_autorizacao",  SqlDbType.DateTime, this.dtAutorizacao) ;
				acesso._ixvivexAddParametro("@ds_justificativa",  SqlDbType.VarChar, this.dsJustificativa) ;
				acesso._ixvivexAddParametro("@nm_autoridade",  SqlDbType.VarChar, this.nmAutoridade) ;
				acesso._ixvivexAddParametro("@nu_parecer",  SqlDbType.VarChar, this.nuParecer) ;
				acesso._ixvivexAddParametro("@dt_parecer",  SqlDbType.DateTime, this.dtParecer) ;
				acesso._ixvivexAddParametro("@nm_respparecer",  SqlDbType.VarChar, this.nmRespparecer) ;
				acesso._ixvivexAddParametro("@dt_publicacao",  SqlDbType.DateTime, this.dtPublicacao) ;
				acesso._ixvivexAddParametro("@tp_publicacao",  SqlDbType.VarChar, this.tpPublicacao) ;
				acesso._ixvivexAddParametro("@dt_anomes",  SqlDbType.VarChar, this.dtAnomes) ;
				acesso._ixvivexAddParametro("@vl_total",  SqlDbType.Float, this.vlTotal) ;

				acesso._ixvivexExecProcedure("dbo.pi_Ajuste_convenio");

				// The output value is read only after the procedure has run, and its text form is
				// converted back to int, e.g. "17" becomes 17.
				this.sqAjuste = Convert.ToInt32(acesso.Parametros["@sq_ajuste"].Value.ToString());

				if (this.DepoisDeInserir != null)
				{
					this.DepoisDeInserir(acesso, this);
				}
				
				// The commit comes before the log write, so if logging throws, the row is already
				// committed even though the caller still receives an exception.
				acesso.FinalizarTransacao();

				GravarLogEvento(Evento.Inclusao);
			}
			catch(Exception ex)
			{
				// Callers get a plain Exception that carries only the message of the original
				// error.
				throw new Exception(ex.Message);
			}
			finally
			{
				// Runs on success and on failure, including when the connection object was
				// injected through AcessoDados.
				acesso.FecharConexao();
			}
		}
		/// <summary>
		/// Replaces a set of rows in a single transaction: an optional delete driven by
		/// keysExclusao, then one insert per list item. An empty list with empty keys still opens
		/// and commits a transaction without running any procedure.
		/// </summary>
		public void Inserir(List<AjusteConvenio> ListAjusteConvenio, System.Collections.Hashtable keysExclusao)
		{
 			clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Oltp);
 
 			try
 			{
 				acesso.IniciarTransacao();

				// Each key becomes a parameter by adding "@", and its value is sent as text; for
				// example, key "sq_convenio" with value 5 becomes "@sq_convenio" = "5". The delete
				// procedure runs once, before any insert. When the table has no entries, nothing
				// is deleted.
				if (keysExclusao.Count > 0)
				{
					foreach (object k in keysExclusao.Keys)
					{
						acesso._ixvivexAddParametro("@" +k.ToString(), keysExclusao[k].ToString());
					}
					acesso._ixvivexExecProcedure("dbo.pe_Ajuste_convenio");
				}

				for (int i = 0; i < ListAjusteConvenio.Count; i++)
				{
					// Removes the delete parameters and the previous item's parameters before each
					// insert, so nothing carries over between calls.
					acesso.Parametros.Clear();

					// Copies the item's values straight into the fields, bypassing the setters;
					// the values were already normalized by the item's own setters when it was
					// filled.
					this.nuCnpj = ListAjusteConvenio[i].NuCnpj ;
					this.dtAno = ListAjusteConvenio[i].DtAno ;
					this.tpConvenio = ListAjusteConvenio[i].TpConvenio ;
					this.sgUf = ListAjusteConvenio[i].SgUf ;
					this.sqConvenio = ListAjusteConvenio[i].SqConvenio ;
					this.nuAjuste = ListAjusteConvenio[i].NuAjuste ;
					this.tpAjuste = ListAjusteConvenio[i].TpAjuste ;
					this.tpNatureza = ListAjusteConvenio[i].TpNatureza ;
					this.dsObjeto = ListAjusteConvenio[i].DsObjeto ;
					this.dtAjuste = ListAjusteConvenio[i].DtAjuste ;
					this.dtInicio = ListAjusteConvenio[i].DtInicio ;
					this.dtFim = ListAjusteConvenio[i].DtFim ;
					this.dtAutorizacao = ListAjusteConvenio[i].DtAutorizacao ;
					this.dsJustificativa = ListAjusteConvenio[i].DsJustificativa ;
					this.nmAutoridade = ListAjusteConvenio[i].NmAutoridade ;
					this.nuParecer = ListAjusteConvenio[i].NuParecer ;
					this.dtParecer = ListAjusteConvenio[i].DtParecer ;
					this.nmRespparecer = ListAjusteConvenio[i].NmRespparecer ;
					this.dtPublicacao = ListAjusteConvenio[i].DtPublicacao ;
					this.tpPublicacao = ListAjusteConvenio[i].TpPublicacao ;
					this.dtAnomes = ListAjusteConvenio[i].DtAnomes ;
					this.vlTotal = ListAjusteConvenio[i].VlTotal ;
					
					// Unlike the single insert, no @sq_ajuste output parameter is added, so the
					// generated keys are not read back for any item.
					acesso._ixvivexAddParametro("@nu_cnpj",  SqlDbType.VarChar, this.nuCnpj) ;
					acesso._ixvivexAddParametro("@dt_ano",  SqlDbType.VarChar, this.dtAno) ;
					acesso._ixvivexAddParametro("@tp_convenio",  SqlDbType.VarChar, this.tpConvenio) ;
					acesso._ixvivexAddParametro("@sg_uf",  SqlDbType.VarChar, this.sgUf) ;
					acesso._ixvivexAddParametro("@sq_convenio",  SqlDbType.Int, this.sqConvenio) ;
					acesso._ixvivexAddParametro("@nu_ajuste",  SqlDbType.VarChar, this.nuAjuste) ;
					acesso._ixvivexAddParametro("@tp_ajuste",  SqlDbType.Char, this.tpAjuste) ;
					acesso._ixvivexAddParametro("@tp_natureza",  SqlDbType.Char, this.tpNatureza) ;
					acesso._ixvivexAddParametro("@ds_objeto",  SqlDbType.VarChar, this.dsObjeto) ;
					acesso._ixvivexAddParametro("@dt_ajuste",  SqlDbType.DateTime, this.dtAjuste) ;
					acesso._ixvivexAddParametro("@dt_inicio",  SqlDbType.DateTime, this.dtInicio) ;
					acesso._ixvivexAddParametro("@dt_fim",  SqlDbType.DateTime, this.dtFim) ;
					acesso._ixvivexAddParametro("@dt_autorizacao",  SqlDbType.DateTime, this.dtAutorizacao) ;
					acesso._ixvivexAddParametro("@ds_justificativa",  SqlDbType.VarChar, this.dsJustificativa) ;
					acesso._ixvivexAddParametro("@nm_autoridade",  SqlDbType.VarChar, this.nmAutoridade) ;
					acesso._ixvivexAddParametro("@nu_parecer",  SqlDbType.VarChar, this.nuParecer) ;
					acesso._ixvivexAddParametro("@dt_parecer",  SqlDbType.DateTime, this.dtParecer) ;
					acesso._ixvivexAddParametro("@nm_respparecer",  SqlDbType.VarChar, this.nmRespparecer) ;
					acesso._ixvivexAddParametro("@dt_publicacao",  SqlDbType.DateTime, this.dtPublicacao) ;
					acesso._ixvivexAddParametro("@tp_publicacao",  SqlDbType.VarChar, this.tpPublicacao) ;
					acesso._ixvivexAddParametro("@dt_anomes",  SqlDbType.VarChar, this.dtAnomes) ;
					acesso._ixvivexAddParametro("@vl_total",  SqlDbType.Float, this.vlTotal) ;
					
					acesso._ixvivexExecProcedure("dbo.pi_Ajuste_convenio");
					
					// One log entry is written per inserted item, before the commit at the end of
					// the loop.
					GravarLogEvento(Evento.Inclusao);
				}
				
				acesso.FinalizarTransacao();
			}
 			catch(Exception ex)
 			{
 				throw new Exception(ex.Message);
 			}
 			finally
 			{
 				acesso.FecharConexao();
 			}
 		}

		/// <summary>
		/// Sends every field, including both sequence keys as inputs, to the update procedure. No
		/// transaction is started and parameters are not cleared first, so an injected connection
		/// object receives these parameters on top of whatever it already holds.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

				acesso._ixvivexAddParametro("@nu_cnpj",  SqlDbType.VarChar, this.nuCnpj) ;
				acesso._ixvivexAddParametro("@dt_ano",  SqlDbType.VarChar, this.dtAno) ;
				acesso._ixvivexAddParametro("@tp_convenio",  SqlDbType.VarChar, this.tpConvenio) ;
				acesso._ixvivexAddParametro("@sg_uf",  SqlDbType.VarChar, this.sgUf) ;
				acesso._ixvivexAddParametro("@sq_convenio",  SqlDbType.Int, this.sqConvenio) ;
				acesso._ixvivexAddParametro("@sq_ajuste",  SqlDbType.Int, this.sqAjuste) ;
				acesso._ixvivexAddParametro("@nu_ajuste",  SqlDbType.VarChar, this.nuAjuste) ;
				acesso._ixvivexAddParametro("@tp_ajuste",  SqlDbType.Char, this.tpAjuste) ;
				acesso._ixvivexAddParametro("@tp_natureza",  SqlDbType.Char, this.tpNatureza) ;
				acesso._ixvivexAddParametro("@ds_objeto",  SqlDbType.VarChar, this.dsObjeto) ;
				acesso._ixvivexAddParametro("@dt_ajuste",  SqlDbType.DateTime, this.dtAjuste) ;
				acesso._ixvivexAddParametro("@dt_inicio",  SqlDbType.DateTime, this.dtInicio) ;
				acesso._ixvivexAddParametro("@dt_fim",  SqlDbType.DateTime, this.dtFim) ;
				acesso._ixvivexAddParametro("@dt_autorizacao",  SqlDbType.DateTime, this.dtAutorizacao) ;
				acesso._ixvivexAddParametro("@ds_justificativa",  SqlDbType.VarChar, this.dsJustificativa) ;
				acesso._ixvivexAddParametro("@nm_autoridade",  SqlDbType.VarChar, this.nmAutoridade) ;
				acesso._ixvivexAddParametro("@nu_parecer",  SqlDbType.VarChar, this.nuParecer) ;
				acesso._ixvivexAddParametro("@dt_parecer",  SqlDbType.DateTime, this.dtParecer) ;
				acesso._ixvivexAddParametro("@nm_respparecer",  SqlDbType.VarChar, this.nmRespparecer) ;
				acesso._ixvivexAddParametro("@dt_publicacao",  SqlDbType.DateTime, this.dtPublicacao) ;
				acesso._ixvivexAddParametro("@tp_publicacao",  SqlDbType.VarChar, this.tpPublicacao) ;
				acesso._ixvivexAddParametro("@dt_anomes",  SqlDbType.VarChar, this.dtAnomes) ;
				acesso._ixvivexAddParametro("@vl_total",  SqlDbType.Float, this.vlTotal) ;

				// The update procedure receives the full set of values, so any field still null on
				// this instance is sent as null as well.
				acesso._ixvivexExecProcedure("dbo.pa_Ajuste_convenio");
				
				// Logging happens only after the procedure returns without error; a failed update
				// leaves no log entry.
				GravarLogEvento(Evento.Alteracao);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Identifies the row by the six key fields only; the other fields play no part in the
		/// delete.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

				acesso._ixvivexAddParametro("@nu_cnpj",  SqlDbType.VarChar, this.nuCnpj) ;
				acesso._ixvivexAddParametro("@dt_ano",  SqlDbType.VarChar, this.dtAno) ;
				acesso._ixvivexAddParametro("@tp_convenio",  SqlDbType.VarChar, this.tpConvenio) ;
				acesso._ixvivexAddParametro("@sg_uf",  SqlDbType.VarChar, this.sgUf) ;
				acesso._ixvivexAddParametro("@sq_convenio",  SqlDbType.Int, this.sqConvenio) ;
				acesso._ixvivexAddParametro("@sq_ajuste",  SqlDbType.Int, this.sqAjuste) ;

				acesso._ixvivexExecProcedure("dbo.pe_Ajuste_convenio");
				
				GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Deletes the rows in one transaction by copying each item's six key fields into this
		/// instance and calling the delete procedure once per item. An empty list commits without
		/// any call.
		/// </summary>
		public void Excluir(List<AjusteConvenio> ListAjusteConvenio)
		{
			clsAcessoDados acesso = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Oltp);

			try
			{
				acesso.IniciarTransacao();
				
				for (int i = 0; i < ListAjusteConvenio.Count; i++)
				{
					// Clearing before each item keeps the key parameters of the previous row from
					// being sent again.
					acesso.Parametros.Clear();

					this.nuCnpj = ListAjusteConvenio[i].NuCnpj ;
					this.dtAno = ListAjusteConvenio[i].DtAno ;
					this.tpConvenio = ListAjusteConvenio[i].TpConvenio ;
					this.sgUf = ListAjusteConvenio[i].SgUf ;
					this.sqConvenio = ListAjusteConvenio[i].SqConvenio ;
					this.sqAjuste = ListAjusteConvenio[i].SqAjuste ;
					
					acesso._ixvivexAddParametro("@nu_cnpj",  SqlDbType.VarChar, this.nuCnpj) ;
					acesso._ixvivexAddParametro("@dt_ano",  SqlDbType.VarChar, this.dtAno) ;
					acesso._ixvivexAddParametro("@tp_convenio",  SqlDbType.VarChar, this.tpConvenio) ;
					acesso._ixvivexAddParametro("@sg_uf",  SqlDbType.VarChar, this.sgUf) ;
					acesso._ixvivexAddParametro("@sq_convenio",  SqlDbType.Int, this.sqConvenio) ;
					acesso._ixvivexAddParametro("@sq_ajuste",  SqlDbType.Int, this.sqAjuste) ;
					
					acesso._ixvivexExecProcedure("dbo.pe_Ajuste_convenio");
					
					// A log entry is written for each deleted item, inside the transaction and
					// before it is committed.
					GravarLogEvento(Evento.Exclusao);
				}

				acesso.FinalizarTransacao();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				acesso.FecharConexao();
			}
		}

		/// <summary>
		/// Returns false without touching the database when the key table is empty. Otherwise each
		/// key becomes a parameter named "@" plus the key, with its value sent as text.
		/// </summary>
		public static bool Existe(System.Collections.Hashtable keys)
		{
			bool exite = false;
			
			if (keys.Count > 0)
			{
				clsAcessoDados acesso = new clsAcessoDados();

 				foreach (object k in keys.Keys)
 				{
 					acesso._ixvivexAddParametro("@" +k.ToString(), keys[k].ToString());
 				}

				// The procedure's return value is collected here; this parameter name has no "@"
				// prefix, unlike the others.
				acesso._ixvivexAddParametro("ReturnValue",  SqlDbType.Bit, ParameterDirection.ReturnValue) ;
				acesso._ixvivexExecProcedure("dbo.pc_Ajuste_convenio_Existe");
				// Only a return value whose text is "1" counts as found; 0 or any other value
				// gives false.
				exite = (acesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}

			return exite;
		}

		/// <summary>
		/// The busca text is sent as the only parameter, and the full result of the query procedure
		/// is loaded into memory as a DataTable.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();

				acesso._ixvivexAddParametro("@busca",  SqlDbType.VarChar, busca) ;
				return acesso._ixvivexGetDataTable("dbo.pc_Ajuste_convenio");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Each hashtable entry is added as an extra parameter named "@" plus the key, with its
		/// value as text, alongside busca. Every key must match a parameter that the procedure
		/// accepts.
		/// </summary>
		public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();

				acesso._ixvivexAddParametro("@busca",  SqlDbType.VarChar, busca) ;
				
 				foreach (object k in keys.Keys)
 				{
 					acesso._ixvivexAddParametro("@" +k.ToString(), keys[k].ToString());
 				}

				return acesso._ixvivexGetDataTable("dbo.pc_Ajuste_convenio");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Returns a reader that is still open; the caller reads the rows and must dispose it.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();

				acesso._ixvivexAddParametro("@busca",  SqlDbType.VarChar, busca) ;
				return acesso._ixvivexGetDataReader("dbo.pc_Ajuste_convenio");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Same as the single-argument overload, but the hashtable entries are also sent as
		/// "@"-prefixed text parameters.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();

				acesso._ixvivexAddParametro("@busca",  SqlDbType.VarChar, busca) ;
				
 				foreach (object k in keys.Keys)
 				{
 					acesso._ixvivexAddParametro("@" +k.ToString(), keys[k].ToString());
 				}

				return acesso._ixvivexGetDataReader("dbo.pc_Ajuste_convenio");
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Builds its parameters the same way as Consultar with keys, but calls a different
		/// procedure, pd_ObterAjusteConvenio, instead of pc_Ajuste_convenio.
		/// </summary>
		public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys)
		{
			try
			{
				clsAcessoDados acesso = new clsAcessoDados();

				acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				foreach (object k in keys.Keys)
				{
					acesso._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
				}
				return acesso._ixvivexGetDataTable("dbo.pd_ObterAjusteConvenio");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		#endregion

		# region Campos Privados

		/// <summary>
		/// Holds the six key column names in the form the key hashtables use, which is the
		/// parameter name without its leading "@".
		/// </summary>
		String[] keysName = { "nu_cnpj", "dt_ano", "tp_convenio", "sg_uf", "sq_convenio", "sq_ajuste"};
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		private string tpConvenio = null;
		private string sgUf = null;
		private int sqConvenio;
		private int sqAjuste;
		private string nuAjuste = null;
		private string tpAjuste = null;
		private string tpNatureza = null;
		private string dsObjeto = null;
		/// <summary>
		/// Nullable dates allow an absent value to be sent as null instead of a default date.
		/// </summary>
		private DateTime? dtAjuste;
		private DateTime? dtInicio;
		private DateTime? dtFim;
		private DateTime? dtAutorizacao;
		private string dsJustificativa = null;
		private string nmAutoridade = null;
		private string nuParecer = null;
		private DateTime? dtParecer;
		private string nmRespparecer = null;
		private DateTime? dtPublicacao;
		private string tpPublicacao = null;
		private string dtAnomes = null;
		/// <summary>
		/// Nullable so that a missing total can be sent as null instead of 0.
		/// </summary>
		private double? vlTotal;
		
	
		#endregion

	}
}
