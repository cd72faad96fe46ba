using System;
using System.Collections.Generic;
 using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules{
	public class AreaConhecimento{
	
		
		//Propriedades
		private	string[] keysName = new string[]{"cd_areaConhecimento"};
		public	delegate void AntesDeInserirEventHandler (clsAcessoDados D, AreaConhecimento a);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public	delegate void DepoisDeInserirEventHandler (clsAcessoDados D, AreaConhecimento a);
		public	event DepoisDeInserirEventHandler DepoisDeInserir;
		private	clsAcessoDados acessoDados = null;
		public	clsAcessoDados AcessoDados
		{
			get{return acessoDados;}
			set{acessoDados = value;}
		}
		
		#region Atributos
		private	string nmAreaconhecimento = null;
		public	string NmAreaconhecimento
		{
			get{return nmAreaconhecimento;}
			set{nmAreaconhecimento = !string.IsNullOrEmpty(value) ? value.Trim() : null;}
		}
		
		private	int cdAreaconhecimento;
		[PrimaryKey]
		public	int CdAreaconhecimento
		{
			get{return cdAreaconhecimento;}
			set{cdAreaconhecimento = value;}
		}
		
		private	System.Nullable<int> cdSubarea;
		public	System.Nullable<int> CdSubarea
		{
			get{return cdSubarea;}
			set{cdSubarea = value;}
		}
		
		private	System.Nullable<int> cdArea;
		public	System.Nullable<int> CdArea
		{
			get{return cdArea;}
			set{cdArea = value;}
		}
		
		private	System.Nullable<int> cdGrandearea;
		public	System.Nullable<int> CdGrandearea
		{
			get{return cdGrandearea;}
			set{cdGrandearea = value;}
		}
		
		private	System.Nullable<int> tpArea;
		public	System.Nullable<int> TpArea
		{
			get{return tpArea;}
			set{tpArea = value;}
		}
		
		#endregion
		
		#region Método para guardar o Log de eventos
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#endregion
		
		#region Métodos de Instãncia

		

		/// <summary>
		/// Se acessoDados for passado então o metódo não irá criar uma nova conexão.
		/// Irá utilizar a conexão já aberta.
		/// </summary>
		/// <exception cref="Exception"> Exception - Captura uma exceção específica.</exception>
		public void Inserir()
		{			
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SistemaContabilis);

			try 
			{
				D.IniciarTransacao();

				if (AntesDeInserir != null)
					AntesDeInserir(D, this);

  

				D.Parametros.Clear(); 
				D._ixvivexAddParametro("@nm_areaconhecimento",System.Data.SqlDbType.VarChar,nmAreaconhecimento);
				D._ixvivexAddParametro("@cd_areaconhecimento",System.Data.SqlDbType.Int,cdAreaconhecimento);
				D._ixvivexAddParametro("@cd_subarea",System.Data.SqlDbType.Int,cdSubarea);
				D._ixvivexAddParametro("@cd_area",System.Data.SqlDbType.Int,cdArea);
				D._ixvivexAddParametro("@cd_grandearea",System.Data.SqlDbType.Int,cdGrandearea);
				D._ixvivexAddParametro("@tp_area",System.Data.SqlDbType.TinyInt,tpArea);
				D._ixvivexExecProcedure("dbo.pi_Area_conhecimento");	
				

				if (DepoisDeInserir != null)
					DepoisDeInserir(D, this);

				D.FinalizarTransacao();
				GravarLogEvento(Evento.Inclusao);


			}catch (Exception ex){
				throw new Exception(ex.Message);
			}finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Se acessoDados for passado então o metódo não irá criar uma nova conexão.
		/// Irá utilizar a conexão já aberta.
		/// </summary>
		/// <exception cref="Exception"> Exception - Captura uma exceção específica.</exception>
		public void Inserir(List<AreaConhecimento> ListAreaConhecimento, System.Collections.Hashtable keysExclusao)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SistemaContabilis);

			try 
			{
				D.IniciarTransacao();

 
  
				if (keysExclusao.Count > 0){
					foreach (object key in keysExclusao.Keys)
						D._ixvivexAddParametro("@"+key.ToString(), keysExclusao[key].ToString());

					D._ixvivexExecProcedure("dbo.pe_Area_conhecimento");				
				}

				for (int i = 0; i < ListAreaConhecimento.Count; i++)
				{
					D.Parametros.Clear();	
				nmAreaconhecimento = ListAreaConhecimento[i].NmAreaconhecimento;
cdAreaconhecimento = ListAreaConhecimento[i].CdAreaconhecimento;
cdSubarea = ListAreaConhecimento[i].CdSubarea;
cdArea = ListAreaConhecimento[i].CdArea;
cdGrandearea = ListAreaConhecimento[i].CdGrandearea;
tpArea = ListAreaConhecimento[i].TpArea;

					D._ixvivexAddParametro("@nm_areaconhecimento",System.Data.SqlDbType.VarChar,nmAreaconhecimento);
D._ixvivexAddParametro("@cd_areaconhecimento",System.Data.SqlDbType.Int,cdAreaconhecimento);
D._ixvivexAddParametro("@cd_subarea",System.Data.SqlDbType.Int,cdSubarea);
D._ixvivexAddParametro("@cd_area",System.Data.SqlDbType.Int,cdArea);
D._ixvivexAddParametro("@cd_grandearea",System.Data.SqlDbType.Int,cdGrandearea);
D._ixvivexAddParametro("@tp_area",System.Data.SqlDbType.TinyInt,tpArea);
					D._ixvivexExecProcedure("dbo.pi_Area_conhecimento");
					GravarLogEvento(Evento.Inclusao);
				}

 
				D.FinalizarTransacao();

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				D.FecharConexao();
			}			
		}
		
		/// <summary>
		/// Se acessoDados for passado então o metódo não irá criar uma nova conexão.
		/// Irá utilizar a conexão já aberta.
		/// </summary>
		/// <exception cref="Exception"> Exception - Captura uma exceção específica.</exception>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@nm_areaconhecimento",System.Data.SqlDbType.VarChar,nmAreaconhecimento);
				D._ixvivexAddParametro("@cd_areaconhecimento",System.Data.SqlDbType.Int,cdAreaconhecimento);
				D._ixvivexAddParametro("@cd_subarea",System.Data.SqlDbType.Int,cdSubarea);
				D._ixvivexAddParametro("@cd_area",System.Data.SqlDbType.Int,cdArea);
				D._ixvivexAddParametro("@cd_grandearea",System.Data.SqlDbType.Int,cdGrandearea);
				D._ixvivexAddParametro("@tp_area",System.Data.SqlDbType.TinyInt,tpArea);
				D._ixvivexExecProcedure("dbo.pa_Area_conhecimento");
				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Se acessoDados for passado então o metódo não irá criar uma nova conexão.
		/// Irá utilizar a conexão já aberta.
		/// </summary>
		/// <exception cref="Exception"> Exception - Captura uma exceção específica.</exception>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

				D._ixvivexAddParametro("@cd_areaconhecimento",System.Data.SqlDbType.Int,cdAreaconhecimento);
				D._ixvivexExecProcedure("dbo.pe_Area_conhecimento");
				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Se acessoDados for passado então o metódo não irá criar uma nova conexão.
		/// Irá utilizar a conexão já aberta.
		/// </summary>
		/// <exception cref="Exception"> Exception - Captura uma exceção específica.</exception>
		public void Excluir(List<AreaConhecimento> ListAreaConhecimento)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SistemaContabilis);

			try 
			{
				D.IniciarTransacao();

				for (int i = 0; i < ListAreaConhecimento.Count; i++)
				{
					D.Parametros.Clear();
					cdAreaconhecimento = ListAreaConhecimento[i].CdAreaconhecimento;

					D._ixvivexAddParametro("@cd_areaconhecimento",System.Data.SqlDbType.Int,cdAreaconhecimento);
					D._ixvivexExecProcedure("dbo.pe_Area_conhecimento");
					GravarLogEvento(Evento.Exclusao);
				}

				D.FinalizarTransacao();

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				D.FecharConexao();
			}			
		}
		
		#endregion
		
		#region Métodos estáticos

		/// <summary>
		/// Metodo do seletor que valida se existe o registro
		/// </summary>
		/// <param name="keys"> Tabela Hash contendo as chaves primárias da tabela (Campo Nome e o Valor)</param>
		/// <returns> True caso exista o registro. False caso não exista</returns>
		public static bool Existe(System.Collections.Hashtable keys) {	
			bool retorno = false;

			if (keys.Count > 0){
				clsAcessoDados A = new clsAcessoDados();
				foreach (object key in keys.Keys)
					A._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());

				A._ixvivexAddParametro("ReturnValue",System.Data.SqlDbType.Bit,System.Data.ParameterDirection.ReturnValue);
				A._ixvivexExecProcedure("dbo.pc_Area_conhecimento_Existe");
				retorno = A.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
			}
			return retorno;
		}

		/// <summary>
		/// Metodo do seletor sem filtro da chave
		/// </summary>		
		public static DataTable Consultar(string busca) {
			try{
				clsAcessoDados A = new clsAcessoDados();
				A._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				return A._ixvivexGetDataTable("dbo.pc_Area_conhecimento");
			}catch (Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Metodo do seletor
		/// </summary>
		/// <param name="keys"> Tabela Hash contendo as chaves primárias da tabela (Campo Nome e o Valor)</param>
		public static DataTable Consultar(string busca, System.Collections.Hashtable keys) {
			try{
				clsAcessoDados A = new clsAcessoDados();
				A._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				foreach (object key in keys.Keys)
					A._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());
				return A._ixvivexGetDataTable("dbo.pc_Area_conhecimento");
			}catch (Exception ex){
				throw new Exception(ex.Message);
			}
		}
		

		/// <summary>
		/// Metodo do seletor sem filtro da chave
		/// </summary>		
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca) {
			try{
				clsAcessoDados A = new clsAcessoDados();
				A._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				return A._ixvivexGetDataReader("dbo.pc_Area_conhecimento");
			}catch (Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Metodo do seletor
		/// </summary>
		/// <param name="keys"> Tabela Hash contendo as chaves primárias da tabela (Campo Nome e o Valor)</param>
		public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys) {
			try{
				clsAcessoDados A = new clsAcessoDados();
				A._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);

				foreach (object key in keys.Keys)
					A._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());

				return A._ixvivexGetDataReader("dbo.pc_Area_conhecimento");
			}catch (Exception ex){
				throw new Exception(ex.Message);
			}
		}

		public static DataTable ConsultarCompleto(string busca, System.Collections.Hashtable keys) {
			try
			{
				clsAcessoDados A = new clsAcessoDados();

				A._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);

				foreach (object key in keys.Keys)
					A._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return A._ixvivexGetDataTable("dbo.pd_RH_AreaConhecimento");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		#endregion

	}//fim da classe
}//fim do namespace
