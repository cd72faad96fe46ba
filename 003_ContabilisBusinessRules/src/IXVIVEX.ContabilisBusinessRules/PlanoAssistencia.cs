using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	///<summary>
	///CreatedAt: 17/10/2013 12:33:45
	///Table: [Plano_assistencia] 
	/// <para><strong>Columns:</strong> 
	/// <para> string nuCnpj 
	/// <para> string nuCnpjplano 
	/// <para> string nmPlano 
	/// <para> string nuRegistroans 
	/// <para> string nuListaevento </para>
	/// <para><strong>Keys:</strong> 
	/// <para>string[] nu_cnpj, nu_cnpjPlano</para>
	///</summary>
	public partial class PlanoAssistencia 
	{
		private string[] keysName = { "nu_cnpj", "nu_cnpjPlano" };

		public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }

		private clsAcessoDados acessoDados = null;
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PlanoAssistencia p);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PlanoAssistencia p);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

				///<summary>
		///Auto Generated Field
		///<para>PrimaryKey = Yes</para>
		///</summary>
		[PrimaryKey()]
		public string NuCnpj { 
			get { return nuCnpj; } 
			set { nuCnpj = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuCnpj = null;


				///<summary>
		///Auto Generated Field
		///<para>PrimaryKey = Yes</para>
		///</summary>
		[PrimaryKey()]
		public string NuCnpjplano { 
			get { return nuCnpjplano; } 
			set { nuCnpjplano = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuCnpjplano = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NmPlano { 
			get { return nmPlano; } 
			set { nmPlano = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nmPlano = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NuRegistroans { 
			get { return nuRegistroans; } 
			set { nuRegistroans = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuRegistroans = null;


				///<summary>
		///Auto Generated Field
		///</summary>
		public string NuListaevento { 
			get { return nuListaevento; } 
			set { nuListaevento = string.IsNullOrEmpty(value)? null : value.Trim(); } 
		}
		private string nuListaevento = null;

		private void GravarLogEvento(Evento evento)
		{
			Log log =  new Log(this);
			log.Gravar(evento);
		}

		///<summary>
		///Insere um registro a partir dos atributos do objeto em memória
		///</summary>
		public void Inserir()
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				
				//Disparar evento
				if(AntesDeInserir != null) AntesDeInserir(D, this);

				D.Parametros.Clear();	
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
				D._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano  );
				D._ixvivexAddParametro("@nm_plano", SqlDbType.VarChar, nmPlano  );
				D._ixvivexAddParametro("@nu_registroans", SqlDbType.VarChar, nuRegistroans  );
				D._ixvivexAddParametro("@nu_listaevento", SqlDbType.VarChar, nuListaevento  );
				D._ixvivexExecProcedure("dbo.pi_Plano_assistencia");
				
				//Disparar evento
				if(DepoisDeInserir != null) DepoisDeInserir(D, this);
				
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Insert);
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		///<summary>
		///Insere uma lista de registro
		///</summary>
		///<param name= "ListPlanoAssistencia">Lista com os atributos a serem inseridos no banco</param>
		public void Inserir( List<PlanoAssistencia> ListPlanoAssistencia, Hashtable keysExclusao )
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				
				if ( keysExclusao.Count > 0 )
				{
					foreach ( object key in keysExclusao.Keys )
					{
						D._ixvivexAddParametro( "@" + key, keysExclusao[key].ToString() );
					}
					
					D._ixvivexExecProcedure( "dbo.pe_Plano_assistencia" );
				}
				
				for ( int i = 0; i < ListPlanoAssistencia.Count; i++ )
				{
					D.Parametros.Clear();
					nuCnpj = ListPlanoAssistencia[i].NuCnpj;
					nuCnpjplano = ListPlanoAssistencia[i].NuCnpjplano;
					nmPlano = ListPlanoAssistencia[i].NmPlano;
					nuRegistroans = ListPlanoAssistencia[i].NuRegistroans;
					nuListaevento = ListPlanoAssistencia[i].NuListaevento;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
					D._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano  );
					D._ixvivexAddParametro("@nm_plano", SqlDbType.VarChar, nmPlano  );
					D._ixvivexAddParametro("@nu_registroans", SqlDbType.VarChar, nuRegistroans  );
					D._ixvivexAddParametro("@nu_listaevento", SqlDbType.VarChar, nuListaevento  );
					D._ixvivexExecProcedure("dbo.pi_Plano_assistencia");
					GravarLogEvento(Evento.Insert);
				}
				D.FinalizarTransacao();
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		///<summary>
		///Atualiza os dados de um registro a partir dos atributos do objeto em memória
		///</summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = acessoDados != null? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
				D._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano  );
				D._ixvivexAddParametro("@nm_plano", SqlDbType.VarChar, nmPlano  );
				D._ixvivexAddParametro("@nu_registroans", SqlDbType.VarChar, nuRegistroans  );
				D._ixvivexAddParametro("@nu_listaevento", SqlDbType.VarChar, nuListaevento  );
				D._ixvivexExecProcedure("dbo.pa_Plano_assistencia");
				GravarLogEvento(Evento.Update);
			
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Exclui um registro no banco a partir dos atributos do objeto em memória
		///</summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = acessoDados != null? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
				D._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano  );
				D._ixvivexExecProcedure("dbo.pe_Plano_assistencia");
				GravarLogEvento(Evento.Delete);
			
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Exclui uma lista de registro
		///</summary>
		///<param name= "ListPlanoAssistencia">Lista de empresas a serem excluídas</param>
		public void Excluir( List<PlanoAssistencia>  ListPlanoAssistencia)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
			try
			{
				D.IniciarTransacao();
				
				for (int i = 0; i < ListPlanoAssistencia.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListPlanoAssistencia[i].NuCnpj;
					nuCnpjplano = ListPlanoAssistencia[i].NuCnpjplano;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj  );
					D._ixvivexAddParametro("@nu_cnpjplano", SqlDbType.VarChar, nuCnpjplano  );
					D._ixvivexExecProcedure("dbo.pe_Plano_assistencia");
					GravarLogEvento(Evento.Delete);
				}
				D.FinalizarTransacao();
			}
			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		///<summary>
		///Verifica se existe um registro com as chaves informadas
		///</summary>
		///<param name= "keys">Chaves do registro</param>
		public static bool Existe( Hashtable keys )
		{
			bool _exists = false; 
			if ( keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
				
				foreach ( object key in keys.Keys )
				{
					D._ixvivexAddParametro( "@" + key, keys[key].ToString() );
				}
				
				D._ixvivexAddParametro( "ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue );
				D._ixvivexExecProcedure( "dbo.pc_Plano_assistencia_Existe");
				_exists = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}
			return _exists;
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>DataTable com um registro.</para> 
		///</returns>
		public static DataTable Consultar( string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				return D._ixvivexGetDataTable("dbo.pc_Plano_assistencia"); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>DataTable com um registro.</para> 
		///</returns>
		public static DataTable Consultar( string busca, Hashtable keys )
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				
				foreach ( object key in keys.Keys )
				{
					D._ixvivexAddParametro( "@" + key, keys[key].ToString() );
				}
				
				return D._ixvivexGetDataTable( "dbo.pc_Plano_assistencia" ); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>Data Reader com um registro.</para> 
		///</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				return D._ixvivexGetDataReader("dbo.pc_Plano_assistencia"); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}

		///<summary>
		///Método que consulta os registros do dinamicamente, considerando a busca passada por parâmetro
		///</summary>
		///<param name= "busca">Varchar com a busca dinâmica</param>
		///<returns>
		///<para>Data Reader com um registro.</para> 
		///</returns>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro( "@busca", System.Data.SqlDbType.VarChar, busca  );
				
				foreach ( object key in keys.Keys )
				{
					D._ixvivexAddParametro( "@" + key, keys[key].ToString() );
				}
				
				return D._ixvivexGetDataReader( "dbo.pc_Plano_assistencia" ); 
				
			} catch (Exception exc ) { throw new Exception( exc.Message ); }
		}
	}

}
