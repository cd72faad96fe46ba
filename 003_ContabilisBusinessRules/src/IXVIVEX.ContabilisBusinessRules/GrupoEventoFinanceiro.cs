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
	public class GrupoEventoFinanceiro
	{
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, GrupoEventoFinanceiro g);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, GrupoEventoFinanceiro g);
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
		readonly string[] keysName = new string[] {"nu_cnpj", "sq_grupoEvento"};
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		[PrimaryKey()]
		public string NuCnpj
		{
			get
			{
				return nuCnpj;
			}
			set
			{
				nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		private int sqGrupoevento;
		[PrimaryKey()]
		public int SqGrupoevento
		{
			get
			{
				return sqGrupoevento;
			}
			set
			{
				sqGrupoevento = value;
			}
		}
		private string nmGrupoevento = null;
		public string NmGrupoevento
		{
			get
			{
				return nmGrupoevento;
			}
			set
			{
				nmGrupoevento = string.IsNullOrEmpty(value) ? null : value.Trim();
			}
		}
		private DateTime? dtDesativacao;
		public DateTime? DtDesativacao
		{
			get
			{
				return dtDesativacao;
			}
			set
			{
				dtDesativacao = value;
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
		/// Insere um(a) GrupoEventoFinanceiro no banco de dados.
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
				ad._ixvivexAddParametro("@sq_grupoevento", SqlDbType.Int, ParameterDirection.Output);
				ad.Parametros["@sq_grupoevento"].Size = 4;
				//Parâmetros de entrada.
				ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); 
				ad._ixvivexAddParametro("@nm_grupoevento", SqlDbType.VarChar, nmGrupoevento); 
				ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao); 
				
				ad._ixvivexExecProcedure("dbo.pi_Grupo_evento_financeiro");
				sqGrupoevento = Convert.ToInt32(ad.Parametros["@sq_grupoevento"].Value.ToString());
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
		public void Inserir(List<GrupoEventoFinanceiro> ListGrupoEventoFinanceiro, Hashtable keysExclusao)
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
					ad._ixvivexExecProcedure("dbo.pe_Grupo_evento_financeiro");
				}
				for (int i = 0; i < ListGrupoEventoFinanceiro.Count; i++)
				{
					ad.Parametros.Clear();
					nuCnpj = ListGrupoEventoFinanceiro[i].NuCnpj;
					nmGrupoevento = ListGrupoEventoFinanceiro[i].NmGrupoevento;
					dtDesativacao = ListGrupoEventoFinanceiro[i].DtDesativacao;
					ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj); 
					ad._ixvivexAddParametro("@nm_grupoevento", SqlDbType.VarChar, this.nmGrupoevento); 
					ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao); 
					ad._ixvivexExecProcedure("dbo.pi_Grupo_evento_financeiro");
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
		/// Atualiza um(a) GrupoEventoFinanceiro no banco de dados.
		/// </summary>
		public void Atualizar() //Update
		{
			try
			{
				clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
				ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				ad._ixvivexAddParametro("@sq_grupoevento", SqlDbType.Int, sqGrupoevento);
				ad._ixvivexAddParametro("@nm_grupoevento", SqlDbType.VarChar, nmGrupoevento);
				ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
				ad._ixvivexExecProcedure("dbo.pa_Grupo_evento_financeiro");
				GravarLogEvento(Evento.Update);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Exclui um(a) GrupoEventoFinanceiro no banco de dados.
		/// </summary>
		public void Excluir() //Delete
		{
			try
			{
				clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados();
				ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				ad._ixvivexAddParametro("@sq_grupoevento", SqlDbType.Int, sqGrupoevento);
				ad._ixvivexExecProcedure("dbo.pe_Grupo_evento_financeiro");
				GravarLogEvento(Evento.Delete);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		
		//SOBRECARGA
		public void Excluir(List<GrupoEventoFinanceiro> ListGrupoEventoFinanceiro)
		{
			clsAcessoDados ad = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova);
			try
			{
				ad.IniciarTransacao();
				
				for (int i = 0; i < ListGrupoEventoFinanceiro.Count; i++)
				{
					ad.Parametros.Clear();
					nuCnpj = ListGrupoEventoFinanceiro[i].NuCnpj;
					sqGrupoevento = ListGrupoEventoFinanceiro[i].SqGrupoevento;
					ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					ad._ixvivexAddParametro("@sq_grupoevento", SqlDbType.Int, sqGrupoevento);
					ad._ixvivexExecProcedure("dbo.pe_Grupo_evento_financeiro");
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
		/// Verifica a existência de um(a) GrupoEventoFinanceiro no banco de dados.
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
				ad._ixvivexExecProcedure("dbo.pc_Grupo_evento_financeiro_Existe");
				retorno = ad.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return retorno;
		}

		/// <summary>
		/// Consulta registros na tabela GrupoEventoFinanceiro no banco de dados retornando um DataTable.
		/// </summary>
		/// <param name="busca">Nome do campo a ser comparado. Se vazio será gerado um Select sem condição (WHERE).</param>
		/// <returns>DataTable com o resultado da pesquisa.</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados ad = new clsAcessoDados();
				ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return ad._ixvivexGetDataTable("dbo.pc_Grupo_evento_financeiro");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		
		/// <summary>
		/// Consulta registros na tabela GrupoEventoFinanceiro no banco de dados retornando um DataTable.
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
				return ad._ixvivexGetDataTable("dbo.pc_Grupo_evento_financeiro");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Consulta registros na tabela GrupoEventoFinanceiro no banco de dados retornando um SqlDataReader.
		/// </summary>
		/// <param name="busca">Nome do campo a ser comparado. Se vazio será gerado um select sem condição (WHERE).</param>
		/// <returns>SqlDataReader com o resultado da pesquisa.</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados ad = new clsAcessoDados();
				ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return ad._ixvivexGetDataReader("dbo.pc_Grupo_evento_financeiro");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		
		/// <summary>
		/// Consulta registros na tabela GrupoEventoFinanceiro no banco de dados retornando um SqlDataReader.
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
				return ad._ixvivexGetDataReader("dbo.pc_Grupo_evento_financeiro");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
	}
}
