using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data.SqlClient;


namespace _ixvivex.ContabilisBusinessRules
{
	public class ParametrosProcesso
	{
		//Eventos
		public	delegate	void AntesDeInserirEventHandler(clsAcessoDados D, ParametrosProcesso p);
		public event AntesDeInserirEventHandler AntesDeInserir;
		public	delegate	void DepoisDeInserirEventHandler(clsAcessoDados D, ParametrosProcesso p);
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		//-- Varíáveis de apoio

		clsAcessoDados acessoDados = null;

		string nuCnpj = null;
		string dtAno = null;
		bool flDatahora;
		bool flRoteiro;
		int? nuInicial;
		bool flNumeracaodiaria;


		//-- Atributos
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

        //- nuCnpj


        #region Chaves
        string[] keysName = { "nu_cnpj", "dt_ano" };
        #endregion

        [PrimaryKey]
        public string NuCnpj
        {
            get {return nuCnpj;}
            set { nuCnpj = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        //- dtAno
        [PrimaryKey]
        public string DtAno
        {
            get {return dtAno;}
            set { dtAno = (String.IsNullOrEmpty(value) ? null : value.Trim()); }
        }
        //- flDatahora

        public bool FlDatahora
        {
            get {return flDatahora;}
            set { flDatahora = value; }
        }
        //- flRoteiro

        public bool FlRoteiro
        {
            get { return flRoteiro; }
            set { flRoteiro = value; }
        }
        //- nuInicial

        public int? NuInicial
        {
            get {return nuInicial;}
            set { nuInicial = value; }
        }
        //- flNumeracaodiaria

        public bool FlNumeracaodiaria
        {
            get {return flNumeracaodiaria;}
            set { flNumeracaodiaria = value; }
        }
        #region Métodos Privados
		//-- Método que dispara o evento para incluir no LOG
		void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}
		#endregion

        #region Métodos Públicos
		//-- Inserir no banco de dados

		public void Inserir()
		{
			clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.AcessoDados) : acessoDados);

			try
			{
				//-- Iniciar transação caso não exista
				AcessoParam.IniciarTransacao();

				//-- Evento que obrigatoriamente é chamado antes de incluir no banco de dados;
				if (AntesDeInserir != null)
				{
					AntesDeInserir(AcessoParam, this);
				}
                //-- Limpa os parâmetros para inserção
                AcessoParam.Parametros.Clear();
                AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                AcessoParam._ixvivexAddParametro("@fl_datahora", SqlDbType.Bit, flDatahora);
                AcessoParam._ixvivexAddParametro("@fl_roteiro", SqlDbType.Bit, flRoteiro);
                AcessoParam._ixvivexAddParametro("@nu_inicial", SqlDbType.Int, nuInicial);
                AcessoParam._ixvivexAddParametro("@fl_numeracaodiaria", SqlDbType.Bit, flNumeracaodiaria);
                AcessoParam._ixvivexExecProcedure("dbo.pi_Parametros_processo");

				//-- Evento que obrigatoriamente é chamado depois de incluir no banco de dados;
				if (DepoisDeInserir != null)
				{
					DepoisDeInserir(AcessoParam, this);
				}

				//-- Finalizar transação caso não exista
				AcessoParam.FinalizarTransacao();

				GravarLogEvento(Evento.Inclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				AcessoParam.FecharConexao();
			}
		}

		//-- Inserir na lista no banco de dados
		public void Inserir(List<ParametrosProcesso> ListParametrosProcesso, Hashtable keysExclusao)
		{
			clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.AcessoDados) : acessoDados);

			try
			{
				//-- Iniciar transação caso não exista
				AcessoParam.IniciarTransacao();

				//-- Apagar chaves do param
				if (keysExclusao.Count > 0)
				{
					foreach (object item in keysExclusao.Keys)
					{
						AcessoParam._ixvivexAddParametro("@" + item.ToString(), keysExclusao[item].ToString());
					}

					//-- Exclui todos os itens do CNPJ e ano
					AcessoParam._ixvivexExecProcedure("dbo.pe_Parametros_processo");

				}
				//-- Fim de delete
				for (int i = 0; i < ListParametrosProcesso.Count; i++)
				{
					//-- Limpa os parâmetros para inserção
					AcessoParam.Parametros.Clear();
                    this.NuCnpj = ListParametrosProcesso[i].NuCnpj;
                    this.DtAno = ListParametrosProcesso[i].DtAno;
                    this.FlDatahora = ListParametrosProcesso[i].FlDatahora;
                    this.FlRoteiro = ListParametrosProcesso[i].FlRoteiro;
                    this.NuInicial = ListParametrosProcesso[i].NuInicial;
                    this.FlNumeracaodiaria = ListParametrosProcesso[i].FlNumeracaodiaria;

                    AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    AcessoParam._ixvivexAddParametro("@fl_datahora", SqlDbType.Bit, flDatahora);
                    AcessoParam._ixvivexAddParametro("@fl_roteiro", SqlDbType.Bit, flRoteiro);
                    AcessoParam._ixvivexAddParametro("@nu_inicial", SqlDbType.Int, nuInicial);
                    AcessoParam._ixvivexAddParametro("@fl_numeracaodiaria", SqlDbType.Bit, flNumeracaodiaria);
                    AcessoParam._ixvivexExecProcedure("dbo.pi_Parametros_processo");


					GravarLogEvento(Evento.Inclusao);
				}

				//-- Finalizar transação caso não exista
				AcessoParam.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				AcessoParam.FecharConexao();
			}

		}

		//-- Atualiza o banco de dados
		public void Atualizar()
		{
			try
			{
				clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados() : acessoDados);

				AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				AcessoParam._ixvivexAddParametro("@fl_datahora", SqlDbType.Bit, flDatahora);
				AcessoParam._ixvivexAddParametro("@fl_roteiro", SqlDbType.Bit, flRoteiro);
				AcessoParam._ixvivexAddParametro("@nu_inicial", SqlDbType.Int, nuInicial);
				AcessoParam._ixvivexAddParametro("@fl_numeracaodiaria", SqlDbType.Bit, flNumeracaodiaria);
				AcessoParam._ixvivexExecProcedure("dbo.pa_Parametros_processo");

				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		//-- Exclui o registro do banco de dados
		public void Excluir()
		{
			try
			{
				clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados() : acessoDados);

				AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				AcessoParam._ixvivexExecProcedure("dbo.pe_Parametros_processo");

				GravarLogEvento(Evento.Exclusao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		//-- Lista de comandos
		public void Excluir(List<ParametrosProcesso> ListParametrosProcesso)
		{
			clsAcessoDados AcessoParam = (acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.AcessoDados) : acessoDados);

			try
			{
				//-- Iniciar transação caso não exista
				AcessoParam.IniciarTransacao();

				//-- Ciclo com a delegação da lista
				for (int i = 0; i < ListParametrosProcesso.Count; i++)
				{
					AcessoParam.Parametros.Clear();

						this.NuCnpj = ListParametrosProcesso[i].NuCnpj;
						this.DtAno = ListParametrosProcesso[i].DtAno;
	
						AcessoParam._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
						AcessoParam._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
	
					AcessoParam._ixvivexExecProcedure("dbo.pe_Parametros_processo");

					GravarLogEvento(Evento.Exclusao);
				}

				//-- Finalizar transação caso não exista
				AcessoParam.FinalizarTransacao();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				AcessoParam.FecharConexao();
			}
		}

		//-- Verifica se o registro existe
		public static bool Existe(Hashtable keys)
		{
			bool retorno = false;

			if (keys.Count > 0)
			{
				clsAcessoDados AP = new clsAcessoDados();

				//-- Adiciona as chaves nos parâmetros
				foreach (object item in keys.Keys)
				{
					AP._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());

				}

				//-- Adicona parametro de retorno
				AP._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				AP._ixvivexExecProcedure("dbo.pc_Parametros_processo_Existe");

				retorno = (AP.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}

			return retorno;
		}

		//-- Retorna a consulta
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados AP = new clsAcessoDados();
				//-- Coloca a busca no parâmetro
					AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataTable("dbo.pc_Parametros_processo");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		//-- Retorna a consulta com chaves
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados AP = new clsAcessoDados();

				//-- Coloca a busca no parâmetro
				AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//-- Adiciona as chaves nos parâmetros
				foreach (object item in keys.Keys)
				{
					AP._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataTable("dbo.pc_Parametros_processo");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		//-- Retorna a consulta
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados AP = new clsAcessoDados();
				//-- Coloca a busca no parâmetro
					AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataReader("dbo.pc_Parametros_processo");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		//-- Retorna a consulta com chaves
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados AP = new clsAcessoDados();

				//-- Coloca a busca no parâmetro
				AP._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				//-- Adiciona as chaves nos parâmetros
				foreach (object item in keys.Keys)
				{
					AP._ixvivexAddParametro("@" + item.ToString(), keys[item].ToString());
				}

				//--Delegar a consulta procedure juntamente com o acesso a dados
				return AP._ixvivexGetDataReader("dbo.pc_Parametros_processo");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public void AlterarParametros()
		{
			try
			{
				clsAcessoDados acessoDados = (this.AcessoDados == null ? new clsAcessoDados() : this.AcessoDados);
					acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
					acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
					acessoDados._ixvivexAddParametro("@fl_dataHora", SqlDbType.Bit, this.flDatahora);
					acessoDados._ixvivexAddParametro("@fl_roteiro", SqlDbType.Bit, this.flRoteiro);
					acessoDados._ixvivexAddParametro("@fl_numeracaoDiaria", SqlDbType.Bit, this.flNumeracaodiaria);
				acessoDados._ixvivexExecProcedure("dbo.pd_Processo_AlterarParametros");

				GravarLogEvento(Evento.Alteracao);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

	}
}
