using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Idioma
	{
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Idioma i);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Idioma i);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		//Variaveis Internas
		public clsAcessoDados AcessoDados
		{
			get
			{
				return acessoDados;
			}
			set
			{
				acessoDados = value;
			}
		}
		//FIM - Variaveis Internas

		//Inicio - Declaração das Variaveis
		readonly string[] keysName = new string[] {"sq_idioma"};
		private clsAcessoDados acessoDados = null;
		private int sqIdioma;
		[PrimaryKey()]
		public int SqIdioma
		{
			get
			{
				return sqIdioma;
			}
			set
			{
				sqIdioma = value;
			}
		}
		private string nmIdioma = null;
		public string NmIdioma
		{
			get
			{
				return nmIdioma;
			}
			set
			{
				nmIdioma = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		//FIM - Declaração das Variaveis

		//Inicio - Método para gravar o LOG
		private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		//FIM - Método para gravar o LOG

		/// <summary>
		/// Insere um(a) Idioma no banco de dados.
		/// </summary>
		public void Inserir()  //Insert
		{
			clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);
			try
			{
				ad.IniciarTransacao();
				if (AntesDeInserir != null)
				{
					AntesDeInserir(ad, this);
				}
				ad.Parametros.Clear();
				
				//Parâmetros de retorno.
				ad._ixvivexAddParametro("@sq_idioma", SqlDbType.TinyInt, ParameterDirection.Output);
				ad.Parametros["@sq_idioma"].Size = 1;
				//Parâmetros de entrada.
				ad._ixvivexAddParametro("@nm_idioma", SqlDbType.VarChar, nmIdioma); 
				
				ad._ixvivexExecProcedure("dbo.pi_Idioma");
				sqIdioma = Convert.ToInt32(ad.Parametros["@sq_idioma"].Value.ToString());
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(ad, this);
				}
				ad.FinalizarTransacao();
				GravarLogEvento(Evento.Insert);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				ad.FecharConexao();
			}
        }
		
		//SOBRECARGA
		public void Inserir(List<Idioma> ListIdioma, Hashtable keysExclusao)
		{
			clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);
			try
			{
				ad.IniciarTransacao();
				//Excluir registros com base no objeto de negócio (forma genérica de exclusão).
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
					{
						ad._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}
					ad._ixvivexExecProcedure("dbo.pe_Idioma");
				}
				for (int i = 0; i < ListIdioma.Count; i++)
				{
					ad.Parametros.Clear();
					nmIdioma = ListIdioma[i].NmIdioma;
					ad._ixvivexAddParametro("@nm_idioma", SqlDbType.VarChar, this.nmIdioma); 
					ad._ixvivexExecProcedure("dbo.pi_Idioma");
					GravarLogEvento(Evento.Insert);
				}
				ad.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				ad.FecharConexao();
			}
		}

		/// <summary>
		/// Atualiza um(a) Idioma no banco de dados.
		/// </summary>
		public void Atualizar() //Update
		{
			try
			{
				clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
				ad._ixvivexAddParametro("@sq_idioma", SqlDbType.TinyInt, sqIdioma);
				ad._ixvivexAddParametro("@nm_idioma", SqlDbType.VarChar, nmIdioma);
				ad._ixvivexExecProcedure("dbo.pa_Idioma");
				GravarLogEvento(Evento.Update);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Exclui um(a) Idioma no banco de dados.
		/// </summary>
		public void Excluir() //Delete
		{
			try
			{
				clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
				ad._ixvivexAddParametro("@sq_idioma", SqlDbType.TinyInt, sqIdioma);
				ad._ixvivexExecProcedure("dbo.pe_Idioma");
				GravarLogEvento(Evento.Delete);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		//SOBRECARGA
		public void Excluir(List<Idioma> ListIdioma)
		{
			clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);
			try
			{
				ad.IniciarTransacao();
				
				for (int i = 0; i < ListIdioma.Count; i++)
				{
					ad.Parametros.Clear();
					sqIdioma = ListIdioma[i].SqIdioma;
					ad._ixvivexAddParametro("@sq_idioma", SqlDbType.TinyInt, sqIdioma);
					ad._ixvivexExecProcedure("dbo.pe_Idioma");
					GravarLogEvento(Evento.Delete);
				}
				
				ad.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				ad.FecharConexao();
			}
		}
		
		/// <summary>
		/// Verifica a existência de um(a) Idioma no banco de dados.
		/// </summary>
		/// <returns>bool true se existe ou false se não existe</returns>
		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;
			if (keys.Count > 0)
			{
				clsAcessoDados ad = new clsAcessoDados();
				foreach (object key in keys.Keys)
				{
					ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				//Parâmetros de retorno
				ad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				ad._ixvivexExecProcedure("dbo.pc_Idioma_Existe");
				retorno = ad.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return retorno;
		}

		/// <summary>
		/// Consulta registros na tabela Idioma no banco de dados retornando um DataTable.
		/// </summary>
		/// <param name="busca">Nome do campo a ser comparado. Se vazio será gerado um Select sem condição (WHERE).</param>
		/// <returns>DataTable com o resultado da pesquisa.</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados ad = new clsAcessoDados();
				ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return ad._ixvivexGetDataTable("dbo.pc_Idioma");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		
		/// <summary>
		/// Consulta registros na tabela Idioma no banco de dados retornando um DataTable.
		/// </summary>
		/// <param name="busca">Nome do campo a ser comparado. Se vazio será gerado um select sem condição (WHERE).</param>
		/// <param name="keys">Hashtable onde a chave é o nome do campo e o valor é o conteúdo a ser comparado na clausula WHERE no banco de dados.</param>
		/// <returns>DataTable com o resultado da pesquisa.</returns>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados ad = new clsAcessoDados();
				ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return ad._ixvivexGetDataTable("dbo.pc_Idioma");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Consulta registros na tabela Idioma no banco de dados retornando um SqlDataReader.
		/// </summary>
		/// <param name="busca">Nome do campo a ser comparado. Se vazio será gerado um select sem condição (WHERE).</param>
		/// <returns>SqlDataReader com o resultado da pesquisa.</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados ad = new clsAcessoDados();
				ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return ad._ixvivexGetDataReader("dbo.pc_Idioma");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		
		/// <summary>
		/// Consulta registros na tabela Idioma no banco de dados retornando um SqlDataReader.
		/// </summary>
		/// <param name="busca">Nome do campo a ser comparado. Se vazio será gerado um select sem condição (WHERE).</param>
		/// <param name="keys">Hashtable onde a chave é o nome do campo e o valor é o conteúdo a ser comparado na clausula WHERE no banco de dados.</param>
		/// <returns>SqlDataReader com o resultado da pesquisa.</returns>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{ 
				clsAcessoDados ad = new clsAcessoDados();
				ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					ad._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return ad._ixvivexGetDataReader("dbo.pc_Idioma");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
	}
}
