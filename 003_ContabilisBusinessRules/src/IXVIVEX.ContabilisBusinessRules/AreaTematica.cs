using System;
using System.Collections.Generic;
 using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Windows.Forms;
using _ixvivex.Tauro;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules{
	public class AreaTematica{
	
		
		//Propriedades
		private	string[] keysName = new string[]{"nu_cnpj", "cd_areaTematica"};
		public	delegate void AntesDeInserirEventHandler (clsAcessoDados D, AreaTematica a);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public	delegate void DepoisDeInserirEventHandler (clsAcessoDados D, AreaTematica a);
		public	event DepoisDeInserirEventHandler DepoisDeInserir;
		private	clsAcessoDados acessoDados = null;
		public	clsAcessoDados AcessoDados
		{
			get{return acessoDados;}
			set{acessoDados = value;}
		}
		
		#region Atributos
		private	string nuCnpj = null;
		[PrimaryKey]
		public	string NuCnpj
		{
			get{return nuCnpj;}
			set{nuCnpj = !string.IsNullOrEmpty(value) ? value.Trim() : null;}
		}
		
		private	int cdAreatematica;
		[PrimaryKey]
		public	int CdAreatematica
		{
			get{return cdAreatematica;}
			set{cdAreatematica = value;}
		}
		
		private	string nmAreatematica = null;
		public	string NmAreatematica
		{
			get{return nmAreatematica;}
			set{nmAreatematica = !string.IsNullOrEmpty(value) ? value.Trim() : null;}
		}
		
		private	Nullable<DateTime> dtDesativacao;
		public	Nullable<DateTime> DtDesativacao
		{
			get{return dtDesativacao;}
			set{
			dtDesativacao= value;
			 
			}
			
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
				D._ixvivexAddParametro("@cd_areatematica",System.Data.SqlDbType.Int,System.Data.ParameterDirection.Output);
				 D.Parametros["@cd_areatematica"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,nuCnpj);
				D._ixvivexAddParametro("@nm_areatematica",System.Data.SqlDbType.VarChar,nmAreatematica);
				D._ixvivexAddParametro("@dt_desativacao",System.Data.SqlDbType.DateTime,dtDesativacao);
				D._ixvivexExecProcedure("dbo.pi_Area_tematica");

				 cdAreatematica = Convert.ToInt32(D.Parametros["@cd_areatematica"].Value.ToString());
				 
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
		public void Inserir(List<AreaTematica> ListAreaTematica, System.Collections.Hashtable keysExclusao)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SistemaContabilis);

			try 
			{
				D.IniciarTransacao();
 
  
				if (keysExclusao.Count > 0){
					foreach (object key in keysExclusao.Keys)
						D._ixvivexAddParametro("@"+key.ToString(), keysExclusao[key].ToString());

					D._ixvivexExecProcedure("dbo.pe_Area_tematica");				
				}

				for (int i = 0; i < ListAreaTematica.Count; i++)
				{
					D.Parametros.Clear();	
				nuCnpj = ListAreaTematica[i].NuCnpj;
nmAreatematica = ListAreaTematica[i].NmAreatematica;
dtDesativacao = ListAreaTematica[i].DtDesativacao;

					D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,nuCnpj);
D._ixvivexAddParametro("@nm_areatematica",System.Data.SqlDbType.VarChar,nmAreatematica);
D._ixvivexAddParametro("@dt_desativacao",System.Data.SqlDbType.DateTime,dtDesativacao);
					D._ixvivexExecProcedure("dbo.pi_Area_tematica");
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

				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,nuCnpj);D._ixvivexAddParametro("@cd_areatematica",System.Data.SqlDbType.Int,cdAreatematica);
				D._ixvivexAddParametro("@nm_areatematica",System.Data.SqlDbType.VarChar,nmAreatematica);
				D._ixvivexAddParametro("@dt_desativacao",System.Data.SqlDbType.DateTime,dtDesativacao);
				D._ixvivexExecProcedure("dbo.pa_Area_tematica");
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

				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,nuCnpj);D._ixvivexAddParametro("@cd_areatematica",System.Data.SqlDbType.Int,cdAreatematica);
				D._ixvivexExecProcedure("dbo.pe_Area_tematica");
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
		public void Excluir(List<AreaTematica> ListAreaTematica)
		{
			clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.SistemaContabilis);

			try 
			{
				D.IniciarTransacao();

				for (int i = 0; i < ListAreaTematica.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListAreaTematica[i].NuCnpj;
cdAreatematica = ListAreaTematica[i].CdAreatematica;

					D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,nuCnpj);
D._ixvivexAddParametro("@cd_areatematica",System.Data.SqlDbType.Int,cdAreatematica);
					D._ixvivexExecProcedure("dbo.pe_Area_tematica");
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
				A._ixvivexExecProcedure("dbo.pc_Area_tematica_Existe");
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
				return A._ixvivexGetDataTable("dbo.pc_Area_tematica");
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
				return A._ixvivexGetDataTable("dbo.pc_Area_tematica");
			}catch (Exception ex){
				throw new Exception(ex.Message);
			}
		}
		

		/// <summary>
		/// Metodo do seletor sem filtro da chave
		/// </summary>		
		public static SqlDataReader ConsultarReader(string busca) {
			try{
				clsAcessoDados A = new clsAcessoDados();
				A._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				return A._ixvivexGetDataReader("dbo.pc_Area_tematica");
			}catch (Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Metodo do seletor
		/// </summary>
		/// <param name="keys"> Tabela Hash contendo as chaves primárias da tabela (Campo Nome e o Valor)</param>
		public static SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys) {
			try{
				clsAcessoDados A = new clsAcessoDados();
				A._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);

				foreach (object key in keys.Keys)
					A._ixvivexAddParametro("@"+key.ToString(), keys[key].ToString());

				return A._ixvivexGetDataReader("dbo.pc_Area_tematica");
			}catch (Exception ex){
				throw new Exception(ex.Message);
			}
		}


		#endregion

		public void InserirCompleto()
		{
			try
			{
				clsAcessoDados A = new clsAcessoDados();

				A._ixvivexAddParametro("@cd_areatematica", System.Data.SqlDbType.Int, cdAreatematica);
				A._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, nuCnpj);
				A._ixvivexAddParametro("@nm_areatematica", System.Data.SqlDbType.VarChar, nmAreatematica);
				A._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);

				A._ixvivexExecProcedure("dbo.pd_InserirAreaTematica");
				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}//fim da classe
}//fim do namespace
