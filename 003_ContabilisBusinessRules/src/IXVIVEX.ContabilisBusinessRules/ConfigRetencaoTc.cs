#region Using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data.SqlClient;
#endregion

namespace _ixvivex.ContabilisBusinessRules
{
	public class ConfigRetencaoTc
	{

		#region Delegates
		public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ConfigRetencaoTc c);
		public event AntesDeInserirEventHandler AntesDeInserir;

		public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, ConfigRetencaoTc c);
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		#endregion

		#region Variaveis privadas
		private string[] keysName = new string[]{
													"sg_uf"
													,"nu_sequencialTC"
												};
		private clsAcessoDados acessoDados = null;
		#endregion
		#region Propriedades Privadas
		private string sgUf = null;
		private string nuSequencialtc = null;
		#endregion
		#region Propriedades Publicas
		public clsAcessoDados AcessoDados {
			get { return acessoDados; }
			set { acessoDados = value; }
		}
	     [_ixvivex.Dados.PrimaryKeyAttribute]
		public string SgUf
		{
			get
			{
				return sgUf;
			}
			set 
			{	
				sgUf = (string.IsNullOrEmpty(value)) ? null : value.Trim();
			}
		}
	     [_ixvivex.Dados.PrimaryKeyAttribute]
		public string NuSequencialtc
		{
			get
			{
				return nuSequencialtc;
			}
			set 
			{	
				nuSequencialtc = (string.IsNullOrEmpty(value)) ? null : value.Trim();
			}
		}
		#endregion
		#region Gravar Log Evento

		private void GravarLogEvento(Evento evento)
		{
			Log le = new Log(this);
			le.Gravar(evento);
		}

		#endregion

		#region Metodos Publicos

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure  pi_Config_retencao_tc que insere no banco de dados
		/// a entidade ConfigRetencaoTc informada nos atributos da classe
		/// </summary>
		//***********************************************************************     	
		public void Inserir( )
		{
			clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados( clsAcessoDados.Conexao.Atual );
			try
			{
				acessoDados.IniciarTransacao();

				if( AntesDeInserir != null )
				{
					this.AntesDeInserir( acessoDados, this );
				}

				acessoDados.Parametros.Clear();

				acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, this.sgUf );
				acessoDados._ixvivexAddParametro( "@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc );

				acessoDados._ixvivexExecProcedure( "dbo.pi_Config_retencao_tc" );

				if( DepoisDeInserir != null )
				{
					this.DepoisDeInserir( acessoDados, this );
				}

				acessoDados.FinalizarTransacao();

				GravarLogEvento( Evento.Inserir );
			}
			catch ( Exception e)
			{
				throw new Exception( e.Message );
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		/// <summary>
		/// Método chama a stored procedure  pi_Config_retencao_tc que insere no banco de dados
		/// as entidades da lista ConfigRetencaoTc informada, após excluir as correspondentes às chaves de exclusão
		/// </summary>
		//***********************************************************************     	
		public void Inserir( List<ConfigRetencaoTc> ListConfigRetencaoTc, Hashtable keysExclusao  )
		{
			clsAcessoDados acessoDados = ( this.acessoDados != null ) ? this.acessoDados : new clsAcessoDados( clsAcessoDados.Conexao.Atual );
			try
			{
				acessoDados.IniciarTransacao();

				if( keysExclusao.Count > 0 )
				{
					foreach( object o in keysExclusao.Keys )
					{
						acessoDados._ixvivexAddParametro( "@" + o.ToString(), keysExclusao[o].ToString() );
					}
					acessoDados._ixvivexExecProcedure( "dbo.pe_Config_retencao_tc" );
				}
				for (int i = 0; i < ListConfigRetencaoTc.Count; i++)
				{
					acessoDados.Parametros.Clear();
					sgUf = ListConfigRetencaoTc[i].SgUf;
					nuSequencialtc = ListConfigRetencaoTc[i].NuSequencialtc;
					
					acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, this.sgUf );
					acessoDados._ixvivexAddParametro( "@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc );

					acessoDados._ixvivexExecProcedure( "dbo.pi_Config_retencao_tc" );

					GravarLogEvento( Evento.Inserir );
				}

				acessoDados.FinalizarTransacao();
			}
			catch( Exception e )
			{
				throw new Exception( e.Message );
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure pa_Config_retencao_tc que atualiza no banco de dados 
		/// a entidade ConfigRetencaoTc  atualizando o que foi modificado nos atributos da classe
		/// </summary>
		//***********************************************************************     	
		public void Atualizar( )
		{
			try
			{
				clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, this.sgUf );
				acessoDados._ixvivexAddParametro( "@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc );

				acessoDados._ixvivexExecProcedure( "dbo.pa_Config_retencao_tc" );
				GravarLogEvento( Evento.Alterar );
			}
			catch ( Exception e)
			{
				throw new Exception( e.Message );
			}
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure pe_Config_retencao_tc que exclui do banco de dados 
		/// a entidade correspondente as chaves sgUf, nuSequencialTc setadas
		/// </summary>
		//***********************************************************************     	
		public void Excluir( )
		{
			try
			{
				clsAcessoDados acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
				acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, this.sgUf );
				acessoDados._ixvivexAddParametro( "@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc );

				acessoDados._ixvivexExecProcedure( "dbo.pe_Config_retencao_tc" );
				GravarLogEvento(Evento.Excluir);
			}
			catch ( Exception e)
			{
				throw new Exception( e.Message );
			}
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure pe_Config_retencao_tc que exclui do banco de dados 
		/// as entidades correspondentes a lista ConfigRetencaoTc informada
		/// </summary>
		//***********************************************************************     	
		public void Excluir( List<ConfigRetencaoTc> ListConfigRetencaoTc )
		{
			clsAcessoDados acessoDados = ( this.acessoDados != null ) ? this.acessoDados : new clsAcessoDados( clsAcessoDados.Conexao.Atual );
			try
			{
				acessoDados.IniciarTransacao();

				for (int i = 0; i < ListConfigRetencaoTc.Count; i++)
				{
					acessoDados.Parametros.Clear();
					sgUf = ListConfigRetencaoTc[i].SgUf;
					nuSequencialtc = ListConfigRetencaoTc[i].NuSequencialtc;
				
					acessoDados._ixvivexAddParametro( "@sg_uf", SqlDbType.VarChar, this.sgUf );
					acessoDados._ixvivexAddParametro( "@nu_sequencialtc", SqlDbType.VarChar, this.nuSequencialtc );

					acessoDados._ixvivexExecProcedure( "dbo.pe_Config_retencao_tc" );
					GravarLogEvento( Evento.Excluir );
				}

				acessoDados.FinalizarTransacao();
			}
			catch ( Exception e)
			{
				throw new Exception( e.Message );
			}
			finally
			{
				acessoDados.FecharConexao();
			}
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure  pc_Config_retencao_tc_Existe verificando se 
		/// existe no banco de dados a entidade com as chaves informadas
		/// </summary>
		/// <param name="keys">chaves a serem verificadas</param>
		/// <returns>bool</returns>
		//***********************************************************************     	
		public static bool Existe(Hashtable keys)
		{
			bool tempExiste = false;
			if (keys.Count > 0)
			{
				clsAcessoDados acessoDados = new clsAcessoDados();

				foreach(object o in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@"+ o.ToString(), keys[o].ToString());
				}

				acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue); 

				acessoDados._ixvivexExecProcedure("dbo.pc_Config_retencao_tc_Existe");
				tempExiste = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return tempExiste;
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure  pc_Config_retencao_tc que retorna 
		/// um DataTable com as colunas da tabela Config_retencao_tc
		/// </summary>
		/// <param name="busca">string busca - texto a serpesquisado</param>
		/// <returns>DataTable</returns>
		//***********************************************************************     	
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro( "@busca", SqlDbType.VarChar, busca );

				return acessoDados._ixvivexGetDataTable( "dbo.pc_Config_retencao_tc" );
			}
			catch ( Exception e)
			{
				throw new Exception( e.Message );
			}
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure  pc_Config_retencao_tc que retorna 
		/// um DataTable com o resultado do filtro
		/// </summary>
		/// <param name="busca">string busca - texto a ser pesquisado</param>
		/// <returns>DataTable</returns>
		//***********************************************************************    
		public static DataTable Consultar( string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro( "@busca", SqlDbType.VarChar, busca );

				foreach(object o in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@"+ o.ToString(), keys[o].ToString());
				}

				return acessoDados._ixvivexGetDataTable("dbo.pc_Config_retencao_tc");
			}
			catch( Exception e )
			{
				throw new Exception( e.Message );
			}
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure  pc_Config_retencao_tc que retorna 
		/// um SqlDataReader com as colunas da tabela Config_retencao_tc
		/// </summary>
		/// <param name="busca">string busca - texto a serpesquisado</param>
		/// <returns>SqlDataReader</returns>
		//***********************************************************************     	
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro( "@busca", SqlDbType.VarChar, busca );

				return acessoDados._ixvivexGetDataReader( "dbo.pc_Config_retencao_tc" );
			}
			catch( Exception e )
			{
				throw new Exception( e.Message );
			}
		}

		//***********************************************************************     	
		/// <summary>
		/// Método chama a stored procedure  pc_Config_retencao_tc que retorna 
		/// um SqlDataReader com o resultado do filtro
		/// </summary>
		/// <param name="busca">string busca - texto a ser pesquisado</param>
		/// <returns>SqlDataReader</returns>
		//***********************************************************************    
		public static SqlDataReader ConsultarReader( string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados acessoDados = new clsAcessoDados();
				acessoDados._ixvivexAddParametro( "@busca", SqlDbType.VarChar, busca );

				foreach(object o in keys.Keys)
				{
					acessoDados._ixvivexAddParametro("@"+ o.ToString(), keys[o].ToString());
				}

				return acessoDados._ixvivexGetDataReader("dbo.pc_Config_retencao_tc");
			}
			catch( Exception e )
			{
				throw new Exception( e.Message );
			}
		}

		#endregion
	}
}
