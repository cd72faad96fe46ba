/*
 * Maps a training-type row, keyed only by a tinyint sequence number, onto the pi_, pa_, pe_ and
 * pc_ Tipo_treinamento stored procedures. Instance methods send the object's fields through the
 * accessor set in AcessoDados or a newly built one, while the static lookups always build their
 * own. Inserir and the list methods run inside IniciarTransacao and FinalizarTransacao, close the
 * connection in finally and log a Dominus event for each completed write.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
	public class TipoTreinamento
	{
		private string[] keysName = {"sq_tipoTreinamento"};
		private _ixvivex.Dados.clsAcessoDados acessoDados = null;
		
		private int sqTipotreinamento;

		/// <summary>
		/// When set, instance methods use this accessor instead of building one; the Inserir and
		/// Excluir overloads call FecharConexao on it in finally.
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
		/// Raised after IniciarTransacao and before the insert parameters are built, with the same
		/// Dados the insert uses.
		/// </summary>
		public delegate void AntesDeInserirEventHandler( clsAcessoDados D, TipoTreinamento t );
		public event AntesDeInserirEventHandler AntesDeInserir;
				
		/// <summary>
		/// Raised once the generated key is in SqTipotreinamento and before FinalizarTransacao.
		/// </summary>
		public delegate void DepoisDeInserirEventHandler( clsAcessoDados D, TipoTreinamento t );
		public event DepoisDeInserirEventHandler DepoisDeInserir;
				
		[PrimaryKey]
		public int SqTipotreinamento
		{
			get
			{
				return sqTipotreinamento;
			}
			
			set
			{
				sqTipotreinamento = value;
			}
		}

		private string nmTipotreinamento = null;

		public string NmTipotreinamento
		{
			get
			{
				return nmTipotreinamento;
			}
			
			set
			{
				// Empty input becomes null and other text is trimmed: " Integração " is stored as
				// "Integração", while "  " passes the empty check and is stored as "".
				nmTipotreinamento = ( String.IsNullOrEmpty(value) ) ? null : value.Trim();
			}
		}

		private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			_ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
			log.Gravar(evento);
		}
		
		public void Inserir()
		{
			// Reuses AcessoDados when it is set; otherwise builds an accessor from the default
			// Conexao value.
			clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				Dados.IniciarTransacao();
				
				if ( AntesDeInserir != null ) 
					AntesDeInserir( Dados, this );
				
				
				// Clears parameters left on the accessor, including any added by AntesDeInserir
				// handlers, before the insert adds its own.
				Dados.Parametros.Clear();
						
				
		// The key comes back as an output TinyInt of size 1, so generated values lie in SQL
		// Server's tinyint range of 0 to 255.
		Dados._ixvivexAddParametro("@sq_tipotreinamento",System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Output);
		Dados.Parametros["@sq_tipotreinamento"].Size = 1;
		
		Dados._ixvivexAddParametro("@nm_tipotreinamento",System.Data.SqlDbType.VarChar, this.nmTipotreinamento);

				Dados._ixvivexExecProcedure("dbo.pi_Tipo_treinamento");
				
				// The output is read as text and converted to int, so a returned 7 becomes
				// SqTipotreinamento 7.
				this.sqTipotreinamento = System.Convert.ToInt32(Dados.Parametros["@sq_tipotreinamento"].Value.ToString());
				
				if ( DepoisDeInserir != null ) 
					DepoisDeInserir( Dados, this );
				
				Dados.FinalizarTransacao();
				// Logging comes after FinalizarTransacao, so a logging failure is rethrown
				// although the insert was already finalized.
				GravarLogEvento(_ixvivex.Dominus.Evento.Inserir);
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
		/// Deletes the rows matching keysExclusao, each key sent as "@"+key with its string value
		/// and the step skipped when the table is empty. It then inserts each list item by name,
		/// all in one transaction, writing one log entry per row.
		/// </summary>
		public void Inserir(List<TipoTreinamento> ListTipoTreinamento, Hashtable keysExclusao)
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
						
						Dados._ixvivexExecProcedure("dbo.pe_Tipo_treinamento");
					}
					
						
					for( int i=0; i < ListTipoTreinamento.Count; i++)
					{
						Dados.Parametros.Clear();
											
						
		// Copying into this instance's field leaves the object holding the last item's name after
		// the loop; generated keys are not read back.
		nmTipotreinamento = ListTipoTreinamento[i].NmTipotreinamento;
			
			Dados._ixvivexAddParametro("@nm_tipotreinamento",System.Data.SqlDbType.VarChar, this.nmTipotreinamento);
	
						Dados._ixvivexExecProcedure("dbo.pi_Tipo_treinamento");
			  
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
		/// Sends the key and name to pa_Tipo_treinamento without a transaction or a connection
		/// close; the fallback accessor comes from the parameterless constructor.
		/// </summary>
		public void Atualizar()
		{
			try
			{	
				clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				
				
		Dados._ixvivexAddParametro("@sq_tipotreinamento",System.Data.SqlDbType.TinyInt, this.sqTipotreinamento);
		
		Dados._ixvivexAddParametro("@nm_tipotreinamento",System.Data.SqlDbType.VarChar, this.nmTipotreinamento);
				
				Dados._ixvivexExecProcedure("dbo.pa_Tipo_treinamento");
				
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
				
				Dados._ixvivexAddParametro("@sq_tipotreinamento",System.Data.SqlDbType.TinyInt, this.sqTipotreinamento);
				
				Dados._ixvivexExecProcedure("dbo.pe_Tipo_treinamento");
				
				GravarLogEvento(_ixvivex.Dominus.Evento.Excluir);
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
		}

		/// <summary>
		/// Deletes each listed row by its key inside one transaction, leaving this instance holding
		/// the last item's key; an empty list only opens and finalizes the transaction.
		/// </summary>
		public void Excluir(List<TipoTreinamento> ListTipoTreinamento)
		{
			clsAcessoDados Dados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

			try
			{
				Dados.IniciarTransacao();
					
					for( int i=0; i < ListTipoTreinamento.Count; i++)
					{
						Dados.Parametros.Clear();						
						this.sqTipotreinamento = ListTipoTreinamento[i].SqTipotreinamento;
				
				Dados._ixvivexAddParametro("@sq_tipotreinamento",System.Data.SqlDbType.TinyInt, this.sqTipotreinamento);
						Dados._ixvivexExecProcedure("dbo.pe_Tipo_treinamento");
						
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
		/// An empty keys table returns false with no database call; otherwise the result is true
		/// only when the procedure's return value reads "1".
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

				Dados._ixvivexExecProcedure("dbo.pc_Tipo_treinamento_Existe");
				Existe = ( Dados.Parametros["ReturnValue"].Value.ToString() == "1" );
			}

			return Existe; 
		}
		
		
		
		/// <summary>
		/// Builds a fresh accessor and returns the table that pc_Tipo_treinamento fills for busca.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			DataTable Tabela;
			try
			{
				clsAcessoDados Dados = new clsAcessoDados();
				
				
				Dados._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar, busca);
				Tabela = Dados._ixvivexGetDataTable("dbo.pc_Tipo_treinamento");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Tabela;
		}
		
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
				
				Tabela = Dados._ixvivexGetDataTable("dbo.pc_Tipo_treinamento");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Tabela;
		}
		
				
		/// <summary>
		/// Returns the open SqlDataReader from the same query instead of a filled table.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			SqlDataReader Reader;
			try
			{
				clsAcessoDados Dados = new clsAcessoDados();
				
				
				Dados._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar, busca);
				Reader = Dados._ixvivexGetDataReader("dbo.pc_Tipo_treinamento");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Reader;
		}
		
		/// <summary>
		/// Reader form of Consultar(busca, keys), with the same key-to-parameter mapping.
		/// </summary>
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
				
				Reader = Dados._ixvivexGetDataReader("dbo.pc_Tipo_treinamento");
			}
			catch ( Exception err )
			{
				throw new Exception ( err.Message );
			}
			
			return Reader;
		}
	}
}
