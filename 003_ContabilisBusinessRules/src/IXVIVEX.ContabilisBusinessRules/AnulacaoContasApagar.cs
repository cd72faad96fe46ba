using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Esta classe possibilita a manipulação de Anulações de Contas a Pagar.
	/// </summary>
	public class AnulacaoContasApagar
	{
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AnulacaoContasApagar a);
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AnulacaoContasApagar a);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		private string[] keysName = new string[3] { "nu_cnpj", "dt_ano", "sq_anulacao" };
		private clsAcessoDados acessoDados = null;
		private string nuCnpj = null;
		private string dtAno = null;
		private int sqAnulacao;
		private string dtAnocontasapagar = null;
		private int? sqContasapagar = null;
		private int? nuProcesso = null;
		private DateTime? dtAnulacao = null;
		private double? vlAnulacao = null;
		private string dsMotivo = null;
		private string dtAnomes = null;

		/// <summary>
		/// Acesso aos dados do objeto.
		/// </summary>
        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }
		/// <summary>
		/// Propriedade que representa o campo nuCnpj da tabela Anulacao_contas_apagar.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj { get { return nuCnpj; } set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
		/// <summary>
		/// Propriedade que representa o campo dtAno da tabela Anulacao_contas_apagar.
		/// </summary>
		[PrimaryKey]
		public string DtAno { get { return dtAno; } set { dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
		/// <summary>
		/// Propriedade que representa o campo sqAnulacao da tabela Anulacao_contas_apagar.
		/// </summary>
		[PrimaryKey]
		public int SqAnulacao { get { return sqAnulacao; } set { sqAnulacao = value; } }
		/// <summary>
		/// Propriedade que representa o campo dtAnocontasapagar da tabela Anulacao_contas_apagar.
		/// </summary>
		public string DtAnocontasapagar { get { return dtAnocontasapagar; } set { dtAnocontasapagar = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
		/// <summary>
		/// Propriedade que representa o campo sqContasapagar da tabela Anulacao_contas_apagar.
		/// </summary>
		public int? SqContasapagar { get { return sqContasapagar; } set { sqContasapagar = value; } }
		/// <summary>
		/// Propriedade que representa o campo nuProcesso da tabela Anulacao_contas_apagar.
		/// </summary>
		public int? NuProcesso { get { return nuProcesso; } set { nuProcesso = value; } }
		/// <summary>
		/// Propriedade que representa o campo dtAnulacao da tabela Anulacao_contas_apagar.
		/// </summary>
		public DateTime? DtAnulacao { get { return dtAnulacao; } set { dtAnulacao = value; } }
		/// <summary>
		/// Propriedade que representa o campo vlAnulacao da tabela Anulacao_contas_apagar.
		/// </summary>
		public double? VlAnulacao { get { return vlAnulacao; } set { vlAnulacao = value; } }
		/// <summary>
		/// Propriedade que representa o campo dsMotivo da tabela Anulacao_contas_apagar.
		/// </summary>
		public string DsMotivo { get { return dsMotivo; } set { dsMotivo = string.IsNullOrEmpty(value) ? null : value.Trim(); } }
		/// <summary>
		/// Propriedade que representa o campo dtAnomes da tabela Anulacao_contas_apagar.
		/// </summary>
		public string DtAnomes { get { return dtAnomes; } set { dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); } }

		private void GravarLogEvento(Evento evento)
		{
			Log l = new Log(this);
			l.Gravar(evento);
		}

		/// <summary>
		/// Insere AnulacaoContasApagar no banco de dados.
		/// 	Variáveis Obrigatórias: nuCnpj, dtAno, dtAnocontasapagar, vlAnulacao.
		/// </summary>
		public void Inserir()
		{
			clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BANCO);
			try
			{
				D.IniciarTransacao();

				if (AntesDeInserir != null)
				{
					AntesDeInserir(D, this);
				}

				D.Parametros.Clear();
				D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_anulacao"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);
				D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
				D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
				D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
				D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				D._ixvivexExecProcedure("dbo.pi_Anulacao_contas_apagar");
				sqAnulacao = Convert.ToInt32(D.Parametros["@sq_anulacao"].Value.ToString());
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(D, this);
				}
				D.FinalizarTransacao();
				GravarLogEvento(Evento.INSERT);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Insere vários registros de AnulacaoContasApagar no banco de dados.
		///		Os registros contidos em keysExclusao serão excluidos antes da inserção.
		/// </summary>
		/// <param name="ListAnulacaoContasApagar">Lista de AnulacaoContasApagar.</param>
		/// <param name="keysExclusao">Lista de chaves para a Exclusão</param>
		public void Inserir(List<AnulacaoContasApagar> ListAnulacaoContasApagar, Hashtable keysExclusao)
		{
			clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BANCO);
			try
			{
				D.IniciarTransacao();

				if (keysExclusao.Count > 0)
				{
					foreach (Object key in keysExclusao.Keys)
					{
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}
					D._ixvivexExecProcedure("dbo.pe_Anulacao_contas_apagar");
				}

				for (int i = 0; i < ListAnulacaoContasApagar.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListAnulacaoContasApagar[i].NuCnpj;
					dtAno = ListAnulacaoContasApagar[i].DtAno;
					dtAnocontasapagar = ListAnulacaoContasApagar[i].DtAnocontasapagar;
					sqContasapagar = ListAnulacaoContasApagar[i].SqContasapagar;
					nuProcesso = ListAnulacaoContasApagar[i].NuProcesso;
					dtAnulacao = ListAnulacaoContasApagar[i].DtAnulacao;
					vlAnulacao = ListAnulacaoContasApagar[i].VlAnulacao;
					dsMotivo = ListAnulacaoContasApagar[i].DsMotivo;
					dtAnomes = ListAnulacaoContasApagar[i].DtAnomes;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
					D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);
					D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
					D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
					D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
					D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
					D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
					D._ixvivexExecProcedure("dbo.pi_Anulacao_contas_apagar");
					GravarLogEvento(Evento.INSERT);
				}
				D.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Atualiza AnulacaoContasApagar no banco de dados.
		///		Variáveis Obrigatórias: nuCnpj, dtAno, sqAnulacao, dtAnocontasapagar, vlAnulacao.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
				D._ixvivexAddParametro("@dt_anocontasapagar", SqlDbType.VarChar, dtAnocontasapagar);
				D._ixvivexAddParametro("@sq_contasapagar", SqlDbType.Int, sqContasapagar);
				D._ixvivexAddParametro("@nu_processo", SqlDbType.Int, nuProcesso);
				D._ixvivexAddParametro("@dt_anulacao", SqlDbType.DateTime, dtAnulacao);
				D._ixvivexAddParametro("@vl_anulacao", SqlDbType.Float, vlAnulacao);
				D._ixvivexAddParametro("@ds_motivo", SqlDbType.VarChar, dsMotivo);
				D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes);
				D._ixvivexExecProcedure("dbo.pa_Anulacao_contas_apagar");
				GravarLogEvento(Evento.UPDATE);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Exclui AnulacaoContasApagar no banco de dados.
		///		Variáveis Obrigatórias: nuCnpj, dtAno, sqAnulacao.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
				D._ixvivexExecProcedure("dbo.pe_Anulacao_contas_apagar");
				GravarLogEvento(Evento.DELETE);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Exclui vários registros de Anulacao_contas_apagar no banco de dados.
		/// </summary>
		/// <param name="ListAnulacaoContasApagar">Lista de AnulacaoContasApagar.</param>
		public void Excluir(List<AnulacaoContasApagar> ListAnulacaoContasApagar)
		{
			clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BANCO);
			try
			{
				D.IniciarTransacao();
				for (int i = 0; i < ListAnulacaoContasApagar.Count; i++)
				{
					D.Parametros.Clear();
					nuCnpj = ListAnulacaoContasApagar[i].NuCnpj;
					dtAno = ListAnulacaoContasApagar[i].DtAno;
					sqAnulacao = ListAnulacaoContasApagar[i].SqAnulacao;
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_anulacao", SqlDbType.Int, sqAnulacao);
					D._ixvivexExecProcedure("dbo.pe_Anulacao_contas_apagar");
					GravarLogEvento(Evento.DELETE);
				}
				D.FinalizarTransacao();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Consulta a existência de AnulacaoContasApagar no banco de dados. Retorna um bool.
		/// 	Chaves: nuCnpj, dtAno, sqAnulacao.
		/// </summary>
		/// <param name="keys">HashTable (nomeDoCampo, valor) de valores que farão o filtro na consulta.</param>
		/// <returns>Se existir, retorna um bool.</returns>
		public static bool Existe(Hashtable keys)
		{
			bool Result = false;
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Anulacao_contas_apagar_Existe");
				Result = (D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
			}
			return Result;
		}

		/// <summary>
		/// Retorna todos os AnulacaoContasApagar do banco de dados filtrados por 'busca'.
		///		Chaves: nuCnpj, dtAno, sqAnulacao.
		///		Se as chaves forem informadas completamente, retorna somente um registro.
		///		Se a 'busca' for informada, retorna pesquisa nos campos "Chaves Estrangeiras' e nos campos que contém 'string'.
		/// </summary>
		/// <param name="busca">String de Busca. Se 'busca' for vazia, retorna todos os resultados.</param>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Anulacao_contas_apagar");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pc_Anulacao_contas_apagar");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Retorna todos os AnulacaoContasApagar do banco de dados filtrados por 'busca'.
		///		Se a 'busca' for informada, retorna pesquisa nos campos "Chaves Estrangeiras" e nos campos que contém 'string'.
		/// </summary>
		/// <param name="busca">String de Busca. Se 'busca' for vazia, retorna todos os resultados.</param>
		/// <returns>SqlDataReader.</returns>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Anulacao_contas_apagar");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataReader("dbo.pc_Anulacao_contas_apagar");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Retorna todos os AnulacaoContasApagar do banco de dados filtrados por 'busca'.
		/// 	Este método traz dados de várias tabelas relacionadas à tabela principal
		///		Chaves: nuCnpj, dtAno, sqAnulacao.
		///		Se as chaves forem informadas completamente, retorna somente um registro.
		///		Se a 'busca' for informada, retorna pesquisa nos campos "Chaves Estrangeiras' e nos campos que contém 'string'.
		/// </summary>
		/// <param name="busca">String de Busca. Se 'busca' for vazia, retorna todos os resultados.</param>
		/// <param name="keys">HashTable (nomeDoCampo, valor) de valores que farão o filtro na consulta.</param>
		/// <returns>DataTable.</returns>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsultarAnulacaoContasApagar");
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano)
		{
			try
			{
				D.Parametros.Clear();
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
				return Int32.Parse(D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GeraNumeroProcessoAnulacaoContasAPagar").ToString());
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public bool AlterarProcesso(int nuProcessoNovo)
		{
			clsAcessoDados D = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BANCO);
			bool fl_alterado = false;
			try
			{
				D.IniciarTransacao();

				if (AntesDeInserir != null)
				{
					AntesDeInserir(D, this);
				}
				
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, ParameterDirection.Output);
				D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.Int, nuProcesso);
				D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.Int, nuProcessoNovo);
				D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "AnulacaoContasAPagar");
				D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
				fl_alterado = bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());
				D.FinalizarTransacao();
				GravarLogEvento(Evento.UPDATE);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				if (acessoDados == null)
				{
					D.FecharConexao();
				}
			}
			return fl_alterado;
		}
	}
}
