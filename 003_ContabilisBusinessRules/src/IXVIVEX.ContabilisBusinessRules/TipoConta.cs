using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Representa um registro da tabela Tipo_conta
    /// </summary>
    public class TipoConta
    { /// <summary>
		/// Handler para implementar código que seja executado antes de inserir
		/// </summary>
		/// <param name="D">Parâmetro D</param>
		/// <param name="t">Parâmetro t</param>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoConta t);

		/// <summary>
		/// Evento disparado antes de inserir
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Handler para implementar código que seja executado depois de inserir
		/// </summary>
		/// <param name="D">Parâmetro D</param>
		/// <param name="t">Parâmetro t</param>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoConta t);

		/// <summary>
		/// Evento disparado depois de inserir
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		/// <summary>
		/// Representa a collection com os nomes das chaves primárias da tabela
		/// </summary>
        private string[] keysName = new string[] {"tp_conta"};

        private System.Nullable<DateTime> dtDesativacao;
		private clsAcessoDados acessoDados = null;

		/// <summary>
		/// Acesso Dados
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

        private string tpConta = null;

        /// <summary>
        /// (PK) tipo de conta
        /// </summary>
		[PrimaryKeyAttribute()]
		public string TpConta
		{
			get
			{
				return tpConta;
			}
			set
			{
               tpConta = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
		}

        private string nmTipoconta = null;

        /// <summary>
        /// Descrição do tipo de conta
        /// </summary>
		public string NmTipoconta
		{
			get
			{
				return nmTipoconta;
			}
			set
			{
               nmTipoconta = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
		}

        /// <summary>
        /// Data de desativação do tipo de conta
        /// </summary>
		public System.Nullable<DateTime> DtDesativacao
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


		/// <summary>
		/// Grava o log desta entidade
		/// </summary>
		/// <param name="evento"></param>
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		/// <summary>
		/// Inserir um registro TipoConta
		/// </summary>
		public void Inserir()
		{
			clsAcessoDados D = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Leitura) : acessoDados;

			// Inicia o try de transação
			try
			{
				D.IniciarTransacao();

				if (AntesDeInserir != null)
					AntesDeInserir(D, this);

				// Limpa a coleção de parâmetros
				D.Parametros.Clear();

				// this
				D._ixvivexAddParametro("@tp_conta",SqlDbType.VarChar, tpConta);
				D._ixvivexAddParametro("@nm_tipoconta",SqlDbType.VarChar, nmTipoconta);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, dtDesativacao);

				// Executa o comando na base de dados
				D._ixvivexExecProcedure("dbo.pi_Tipo_conta");

				if (DepoisDeInserir != null)
					DepoisDeInserir(D, this);

				D.FinalizarTransacao();

				GravarLogEvento(Evento.Insert);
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
		/// Inserir uma lista de TipoConta
		/// </summary>
		public void Inserir(List<TipoConta> ListTipoConta, Hashtable keysExclusao)
		{
			clsAcessoDados D = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Leitura) : acessoDados;

            // Inicia o try de transação
            try
			{
				D.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object item in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + item, keysExclusao[item].ToString());

                    D._ixvivexExecProcedure("dbo.pe_Tipo_conta");
                }

                for (int i = 0; i < ListTipoConta.Count; i++)
                {
					// Limpa a coleção de parâmetros
					D.Parametros.Clear();

					// this
					tpConta = ListTipoConta[i].TpConta;
					nmTipoconta = ListTipoConta[i].NmTipoconta;
					dtDesativacao = ListTipoConta[i].DtDesativacao;
					D._ixvivexAddParametro("@tp_conta",SqlDbType.VarChar, tpConta);
					D._ixvivexAddParametro("@nm_tipoconta",SqlDbType.VarChar, nmTipoconta);
					D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, dtDesativacao);

					// Executa o comando na base de dados
					D._ixvivexExecProcedure("dbo.pi_Tipo_conta");

					GravarLogEvento(Evento.Insert);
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
		/// Atualizar um registro TipoConta
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados;

				// this
				D._ixvivexAddParametro("@tp_conta",SqlDbType.VarChar, tpConta);
				D._ixvivexAddParametro("@nm_tipoconta",SqlDbType.VarChar, nmTipoconta);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, dtDesativacao);
				// Executa o comando na base de dados
				D._ixvivexExecProcedure("dbo.pa_Tipo_conta");

				GravarLogEvento(Evento.Update);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
        }

        /// <summary>
        /// Excluir um item no banco de dados
        /// </summary>
        public void Excluir()
        {
			// Inicia o try de transação
			try
			{
				clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados;

				// this
				D._ixvivexAddParametro("@tp_conta",SqlDbType.VarChar, tpConta);
				// Executa o comando na base de dados
                D._ixvivexExecProcedure("dbo.pe_Tipo_conta");

                GravarLogEvento(Evento.Delete);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
        }

        /// <summary>
        /// Excluir a lista de itens no banco de dados
        /// </summary>
        public void Excluir(List<TipoConta> ListTipoConta)
        {
			clsAcessoDados D = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Leitura) : acessoDados;
            
            // Inicia o try de transação
            try
			{
				D.IniciarTransacao();

                for (int i = 0; i < ListTipoConta.Count; i++)
                {
					// Limpa a coleção de parâmetros
					D.Parametros.Clear();
					
					// this
					tpConta = ListTipoConta[i].TpConta;
					D._ixvivexAddParametro("@tp_conta",SqlDbType.VarChar, tpConta);

					// Executa o comando na base de dados
					D._ixvivexExecProcedure("dbo.pe_Tipo_conta");

					GravarLogEvento(Evento.Delete);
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
		/// Verifica se existe o registro pela hashtable
		/// </summary>
		/// <param name="keys">objetos chave</param>
		public static bool Existe(Hashtable keys)
		{
			bool ret = false;

			if (keys.Count > 0) 
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach (object item in keys.Keys)
					D._ixvivexAddParametro("@" + item, keys[item].ToString());

				D._ixvivexAddParametro("ReturnValue",SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Tipo_conta_Existe");

				ret = D.Parametros["ReturnValue"].Value.ToString() == "1";
			}
			return ret;
		}

		/// <summary>
		/// Consulta o registro pela chave primária
		/// </summary>
		/// <param name="busca">chave do registro para pesquisar</param>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				// busca
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Tipo_conta");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta na procedure order by last_update_date desc e chave.
		/// </summary>
		/// <param name="busca">nome da tabela filha para fazer a busca dos dados nas tabelas filhas</param>
		/// <param name="keys">objetos de chave</param>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				// busca
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);

				// Adiciona as chaves que estão na hashtable
				foreach (object item in keys.Keys)
					D._ixvivexAddParametro("@" + item, keys[item].ToString());

				return D._ixvivexGetDataTable("dbo.pc_Tipo_conta");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consultar objeto TipoConta
		/// </summary>
		/// <param name="busca">chave do registro para pesquisar</param>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				// busca
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Tipo_conta");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consulta na procedure order by last_update_date desc e chave.
		/// </summary>
		/// <param name="busca">nome da tabela filha para fazer a busca dos dados nas tabelas filhas</param>
		/// <param name="keys">objetos de chave</param>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				// busca
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);

				// Adiciona as chaves que estão na hashtable
				foreach (object item in keys.Keys)
					D._ixvivexAddParametro("@" + item, keys[item].ToString());

				return D._ixvivexGetDataReader("dbo.pc_Tipo_conta");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

	}
}
