/*
 * Maps one transfer-type row, keyed by a sequence number plus a CNPJ string, onto stored
 * procedures named by operation: pi_ inserts, pa_ updates, pe_ deletes and pc_ looks up. Instance
 * methods send the object's fields as SQL parameters through the accessor set in AcessoDados, or
 * through one built on the spot, while the static lookups always build their own. Inserir and the
 * list methods run between IniciarTransacao and FinalizarTransacao and close the connection in
 * finally. Each write that completes records a Dominus log event for this object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
	public class TipoTransferencia
	{
		private string[] keysName = {"sq_tipoTransferencia","nu_cnpj"};
		private _ixvivex.Dados.clsAcessoDados acessoDados = null;
		
		private int sqTipotransferencia;

		/// <summary>
		/// When set, instance methods use this accessor instead of building one, so calls made
		/// through several objects share it; the Inserir and Excluir overloads still call
		/// FecharConexao on it in their finally blocks.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get
			{
				return this.acessoDados;
			}
			set
			{
				this.acessoDados = value;
			}
		}

		/// <summary>
		/// Raised inside Inserir after IniciarTransacao and before the insert parameters are built,
		/// handing handlers the same Dados the insert uses.
		/// </summary>
		public delegate void AntesDeInserirEventHandler( clsAcessoDados D, TipoTransferencia t );
		public event AntesDeInserirEventHandler AntesDeInserir;
				
		/// <summary>
		/// Raised once the generated key is in SqTipotransferencia and before FinalizarTransacao,
		/// so handlers see the new key and the same Dados.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler( clsAcessoDados D, TipoTransferencia t );
		public event DepoisDeInserirEventHandler DepoisDeInserir;
				
		[PrimaryKey]
		public int SqTipotransferencia
		{
			get
			{
				return sqTipotransferencia;
			}
			
			set
			{
				sqTipotransferencia = value;
			}
		}

		private string nmTipotransferencia = null;

		public string NmTipotransferencia
		{
			get
			{
				return nmTipotransferencia;
			}
			
			set
			{
				// Empty input becomes null and other text is trimmed: "  Isento " is stored as
				// "Isento" and "" as null, while "   " passes the empty check and is stored as "".
				nmTipotransferencia = ( String.IsNullOrEmpty(value) ) ? null : value.Trim();
			}
		}

		private double nuAliquota;

		public double NuAliquota
		{
			get
			{
				return nuAliquota;
			}
			
			set
			{
				nuAliquota = value;
			}
		}

		/// <summary>
		/// Nullable, unlike NuAliquota, so this rate may be left unset.
		/// </summary>
		private double? nuAliquotafinanciado;

		public double? NuAliquotafinanciado
		{
			get
			{
				return nuAliquotafinanciado;
			}
			
			set
			{
				nuAliquotafinanciado = value;
			}
		}

		private string nuCnpj = null;

		[PrimaryKey]
		public string NuCnpj
		{
			get
			{
				return nuCnpj;
			}
			
			set
			{
				// Same null-or-trim rule as NmTipotransferencia; this value is sent as @nu_cnpj by
				// every write.
				nuCnpj = ( String.IsNullOrEmpty(value) ) ? null : value.Trim();
			}
		}

		private double? nuAliquotaoutros;

		public double? NuAliquotaoutros
		{
			get
			{
				return nuAliquotaoutros;
			}
			
			set
			{
				nuAliquotaoutros = value;
			}
		}

		private double? vlLimitefinanciado;

		public double? VlLimitefinanciado
		{
			get
			{
				return vlLimitefinanciado;
			}
			
			set
			{
				vlLimitefinanciado = value;
			}
		}

		/// <summary>
		/// Builds a Dominus log around this instance and records the event; callers invoke it only
		/// after their database call returned without throwing.
		/// </summary>
		private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			_ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
			log.Gravar(evento);
		}
		
		public void Inserir()
		{
			clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				Dados.IniciarTransacao();
				
				if ( AntesDeInserir != null ) 
					AntesDeInserir( Dados, this );
				
				
				// Drops any parameters left on the accessor, including ones the AntesDeInserir
				// handlers added, before the insert's own are built.
				Dados.Parametros.Clear();
						
				
		// Output parameter that receives the key generated by pi_Tipo_transferencia; size 4
		// matches a 4-byte int.
		Dados._ixvivexAddParametro("@sq_tipotransferencia",System.Data.SqlDbType.Int, System.Data.ParameterDirection.Output);
		Dados.Parametros["@sq_tipotransferencia"].Size = 4;
		
		Dados._ixvivexAddParametro("@nm_tipotransferencia",System.Data.SqlDbType.VarChar, this.nmTipotransferencia);
		
		Dados._ixvivexAddParametro("@nu_aliquota",System.Data.SqlDbType.Float, this.nuAliquota);
		
		Dados._ixvivexAddParametro("@nu_aliquotafinanciado",System.Data.SqlDbType.Float, this.nuAliquotafinanciado);
		
		Dados._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar, this.nuCnpj);
		
		Dados._ixvivexAddParametro("@nu_aliquotaoutros",System.Data.SqlDbType.Float, this.nuAliquotaoutros);
		
		Dados._ixvivexAddParametro("@vl_limitefinanciado",System.Data.SqlDbType.Float, this.vlLimitefinanciado);

				Dados._ixvivexExecProcedure("dbo.pi_Tipo_transferencia");
				
				// The output value is read as text and converted, so a returned 42 sets
				// SqTipotransferencia to 42; a value that is not numeric text throws here, before
				// FinalizarTransacao runs.
				this.sqTipotransferencia = System.Convert.ToInt32(Dados.Parametros["@sq_tipotransferencia"].Value.ToString());
				
				if ( DepoisDeInserir != null ) 
					DepoisDeInserir( Dados, this );
				
				Dados.FinalizarTransacao();
				// Logging runs after FinalizarTransacao, so an exception here is still rethrown
				// although the insert was already finalized.
				GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
			}
			catch ( Exception err )
			{
				// Every failure is rethrown as a plain Exception that carries only the original
				// message.
				throw new Exception ( err.Message );
			}
			finally
			{
				Dados.FecharConexao();
			}
		}
		
		public void Inserir(List<TipoTransferencia> ListTipoTransferencia, Hashtable keysExclusao)
		{
			clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				    Dados.IniciarTransacao();
					
					//excluir os registros que estão na profundidade
					if ( keysExclusao.Count > 0 )
					{
						foreach ( object key in keysExclusao.Keys )
						{
							Dados._ixvivexAddParametro("@"+key.ToString(), keysExclusao[key].ToString());
						}
						
						Dados._ixvivexExecProcedure("dbo.pe_Tipo_transferencia");
					}
					
						
					// Each item's values are copied into this instance's fields before they are
					// sent, so after the loop the object holds the last item's values. The
					// generated key is not read back here, and one log entry is written per
					// inserted row.
					for( int i=0; i < ListTipoTransferencia.Count; i++)
					{
						Dados.Parametros.Clear();
											
						
		nmTipotransferencia = ListTipoTransferencia[i].NmTipotransferencia;
				
		nuAliquota = ListTipoTransferencia[i].NuAliquota;
				
		nuAliquotafinanciado = ListTipoTransferencia[i].NuAliquotafinanciado;
				
		nuCnpj = ListTipoTransferencia[i].NuCnpj;
				
		nuAliquotaoutros = ListTipoTransferencia[i].NuAliquotaoutros;
				
		vlLimitefinanciado = ListTipoTransferencia[i].VlLimitefinanciado;
			
			Dados._ixvivexAddParametro("@nm_tipotransferencia",System.Data.SqlDbType.VarChar, this.nmTipotransferencia);
		
			Dados._ixvivexAddParametro("@nu_aliquota",System.Data.SqlDbType.Float, this.nuAliquota);
		
			Dados._ixvivexAddParametro("@nu_aliquotafinanciado",System.Data.SqlDbType.Float, this.nuAliquotafinanciado);
		
			Dados._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar, this.nuCnpj);
		
			Dados._ixvivexAddParametro("@nu_aliquotaoutros",System.Data.SqlDbType.Float, this.nuAliquotaoutros);
		
			Dados._ixvivexAddParametro("@vl_limitefinanciado",System.Data.SqlDbType.Float, this.vlLimitefinanciado);
	
						Dados._ixvivexExecProcedure("dbo.pi_Tipo_transferencia");
			  
						GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
					}
					
					Dados.FinalizarTransacao();
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			finally
			{
				Dados.FecharConexao();
			}
		}
		
		/// <summary>
		/// Sends all fields, SqTipotransferencia and NuCnpj included, to pa_Tipo_transferencia
		/// without a transaction or a connection close; the fallback accessor comes from the
		/// parameterless constructor.
		/// </summary>
		public void Atualizar()
		{
			try
			{	
				clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				
				
		Dados._ixvivexAddParametro("@sq_tipotransferencia",System.Data.SqlDbType.Int, this.sqTipotransferencia);
		
		Dados._ixvivexAddParametro("@nm_tipotransferencia",System.Data.SqlDbType.VarChar, this.nmTipotransferencia);
		
		Dados._ixvivexAddParametro("@nu_aliquota",System.Data.SqlDbType.Float, this.nuAliquota);
		
		Dados._ixvivexAddParametro("@nu_aliquotafinanciado",System.Data.SqlDbType.Float, this.nuAliquotafinanciado);
		
		Dados._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar, this.nuCnpj);
		
		Dados._ixvivexAddParametro("@nu_aliquotaoutros",System.Data.SqlDbType.Float, this.nuAliquotaoutros);
		
		Dados._ixvivexAddParametro("@vl_limitefinanciado",System.Data.SqlDbType.Float, this.vlLimitefinanciado);
				
				Dados._ixvivexExecProcedure("dbo.pa_Tipo_transferencia");
				
				GravarLogEvento(_ixvivex.Dominus.Evento.Alterar);
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
		}
		
		public void Excluir()
		{
			try
			{
				clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				
				Dados._ixvivexAddParametro("@sq_tipotransferencia",System.Data.SqlDbType.Int, this.sqTipotransferencia);
		Dados._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar, this.nuCnpj);
				
				Dados._ixvivexExecProcedure("dbo.pe_Tipo_transferencia");
				
				GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
		}

		/// <summary>
		/// Deletes each listed row by its two keys inside one transaction. Each row's keys are
		/// copied into this instance first, so the object ends with the last item's keys; an empty
		/// list only opens and finalizes the transaction.
		/// </summary>
		public void Excluir(List<TipoTransferencia> ListTipoTransferencia)
		{
			clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				Dados.IniciarTransacao();
					
					for( int i=0; i < ListTipoTransferencia.Count; i++)
					{
						Dados.Parametros.Clear();						
						this.sqTipotransferencia = ListTipoTransferencia[i].SqTipotransferencia;
				this.nuCnpj = ListTipoTransferencia[i].NuCnpj;
				
				Dados._ixvivexAddParametro("@sq_tipotransferencia",System.Data.SqlDbType.Int, this.sqTipotransferencia);
		Dados._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar, this.nuCnpj);
						Dados._ixvivexExecProcedure("dbo.pe_Tipo_transferencia");
						
						GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
					}
					
					Dados.FinalizarTransacao();
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			finally
			{
				Dados.FecharConexao();
			}
		}
		
		
		/// <summary>
		/// Returns false without touching the database when keys is empty. Otherwise each entry
		/// becomes "@"+key with the value's string form, and the result is true only when the
		/// procedure's return value reads "1".
		/// </summary>
		public static bool Existe( Hashtable keys ) 
		{
			bool Existe = false ;

			if ( keys.Count > 0 )
			{
				_ixvivex.Dados.clsAcessoDados Dados = new _ixvivex.Dados.clsAcessoDados();

				foreach ( object key in keys.Keys ) 
				{
					Dados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				}

				Dados._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);

				Dados._ixvivexExecProcedure("dbo.pc_Tipo_transferencia_Existe");
				Existe = ( Dados.Parametros["ReturnValue"].Value.ToString() == "1" );
			}

			return Existe; 
		}
		
		
		
		/// <summary>
		/// Always builds a fresh accessor and passes busca as the only filter to
		/// pc_Tipo_transferencia, returning the filled table.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			DataTable Tabela;
			try
			{
				clsAcessoDados Dados = new clsAcessoDados();
				
				
				Dados._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar, busca);
				Tabela = Dados._ixvivexGetDataTable("dbo.pc_Tipo_transferencia");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Tabela;
		}
		
		/// <summary>
		/// Same query with each keys entry added as an extra "@"+key parameter; an empty table
		/// gives the same call as Consultar(busca).
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			DataTable Tabela;
			try
			{
				clsAcessoDados Dados = new clsAcessoDados();
				
				
				Dados._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar, busca);
				
				foreach ( object key in keys.Keys )
				{
					Dados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				}
				
				Tabela = Dados._ixvivexGetDataTable("dbo.pc_Tipo_transferencia");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Tabela;
		}
		
				
		/// <summary>
		/// Runs the same query as Consultar(busca) but returns the open SqlDataReader, which the
		/// caller reads and disposes.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			SqlDataReader Reader;
			try
			{
				clsAcessoDados Dados = new clsAcessoDados();
				
				
				Dados._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar, busca);
				Reader = Dados._ixvivexGetDataReader("dbo.pc_Tipo_transferencia");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Reader;
		}
		
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			SqlDataReader Reader;
			try
			{
				clsAcessoDados Dados = new clsAcessoDados();
				
				
				Dados._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar, busca);
				
				foreach ( object key in keys.Keys )
				{
					Dados._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				}
				
				Reader = Dados._ixvivexGetDataReader("dbo.pc_Tipo_transferencia");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Reader;
		}
	}
}
