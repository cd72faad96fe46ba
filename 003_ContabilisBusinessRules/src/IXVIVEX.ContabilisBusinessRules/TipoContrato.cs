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
    /// Representa um registro da tabela Tipo_contrato
    /// </summary>
    public class TipoContrato
    { /// <summary>
		/// Handler para implementar código que seja executado antes de inserir
		/// </summary>
		/// <param name="D">Parâmetro D</param>
		/// <param name="t">Parâmetro t</param>
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoContrato t);

		/// <summary>
		/// Evento disparado antes de inserir
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Handler para implementar código que seja executado depois de inserir
		/// </summary>
		/// <param name="D">Parâmetro D</param>
		/// <param name="t">Parâmetro t</param>
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoContrato t);

		/// <summary>
		/// Evento disparado depois de inserir
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;

		/// <summary>
		/// Representa a collection com os nomes das chaves primárias da tabela
		/// </summary>
        private string[] keysName = new string[] {"tp_contrato", "sg_uf"};

        private System.Nullable<DateTime> dtDesativacao;
        private System.Nullable<int> tpSubtipo;
		private clsAcessoDados acessoDados = null;

		/// <summary>
		/// Acesso Dados
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

        private string tpContrato = null;

        /// <summary>
        /// (PK) tipo de contrato
        /// </summary>
		[PrimaryKeyAttribute()]
		public string TpContrato
		{
			get
			{
				return tpContrato;
			}
			set
			{
               tpContrato = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
		}

        private string sgUf = null;

        /// <summary>
        /// (PK) uf da escola
        /// </summary>
		[PrimaryKeyAttribute()]
		public string SgUf
		{
			get
			{
				return sgUf;
			}
			set
			{
               sgUf = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
		}

        private string nmTipocontrato = null;

        /// <summary>
        /// Descrição de tipo de contrato
        /// </summary>
		public string NmTipocontrato
		{
			get
			{
				return nmTipocontrato;
			}
			set
			{
               nmTipocontrato = string.IsNullOrEmpty(value) ? null : value.Trim();
            }
		}

        /// <summary>
        /// Data de desativação do tipo de contrato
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
        /// Id do subtipo contrato
        /// </summary>
		public System.Nullable<int> TpSubtipo
        {
			get
			{
				return tpSubtipo;
			}
			set
			{
				tpSubtipo = value;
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
		/// Inserir um registro TipoContrato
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
				D._ixvivexAddParametro("@tp_contrato",SqlDbType.VarChar, tpContrato);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@nm_tipocontrato",SqlDbType.VarChar, nmTipocontrato);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, dtDesativacao);
				D._ixvivexAddParametro("@tp_subtipo",SqlDbType.SmallInt, tpSubtipo);

				// Executa o comando na base de dados
				D._ixvivexExecProcedure("dbo.pi_Tipo_contrato");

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
		/// Inserir uma lista de TipoContrato
		/// </summary>
		public void Inserir(List<TipoContrato> ListTipoContrato, Hashtable keysExclusao)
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

                    D._ixvivexExecProcedure("dbo.pe_Tipo_contrato");
                }

                for (int i = 0; i < ListTipoContrato.Count; i++)
                {
					// Limpa a coleção de parâmetros
					D.Parametros.Clear();

					// this
					tpContrato = ListTipoContrato[i].TpContrato;
					sgUf = ListTipoContrato[i].SgUf;
					nmTipocontrato = ListTipoContrato[i].NmTipocontrato;
					dtDesativacao = ListTipoContrato[i].DtDesativacao;
					tpSubtipo = ListTipoContrato[i].TpSubtipo;
					D._ixvivexAddParametro("@tp_contrato",SqlDbType.VarChar, tpContrato);
					D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
					D._ixvivexAddParametro("@nm_tipocontrato",SqlDbType.VarChar, nmTipocontrato);
					D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, dtDesativacao);
					D._ixvivexAddParametro("@tp_subtipo",SqlDbType.SmallInt, tpSubtipo);

					// Executa o comando na base de dados
					D._ixvivexExecProcedure("dbo.pi_Tipo_contrato");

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
		/// Atualizar um registro TipoContrato
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = acessoDados == null ? new clsAcessoDados() : acessoDados;

				// this
				D._ixvivexAddParametro("@tp_contrato",SqlDbType.VarChar, tpContrato);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				D._ixvivexAddParametro("@nm_tipocontrato",SqlDbType.VarChar, nmTipocontrato);
				D._ixvivexAddParametro("@dt_desativacao",SqlDbType.DateTime, dtDesativacao);
				D._ixvivexAddParametro("@tp_subtipo",SqlDbType.SmallInt, tpSubtipo);
				// Executa o comando na base de dados
				D._ixvivexExecProcedure("dbo.pa_Tipo_contrato");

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
				D._ixvivexAddParametro("@tp_contrato",SqlDbType.VarChar, tpContrato);
				D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);
				// Executa o comando na base de dados
                D._ixvivexExecProcedure("dbo.pe_Tipo_contrato");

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
        public void Excluir(List<TipoContrato> ListTipoContrato)
        {
			clsAcessoDados D = acessoDados == null ? new clsAcessoDados(clsAcessoDados.Conexao.Leitura) : acessoDados;
            
            // Inicia o try de transação
            try
			{
				D.IniciarTransacao();

                for (int i = 0; i < ListTipoContrato.Count; i++)
                {
					// Limpa a coleção de parâmetros
					D.Parametros.Clear();
					
					// this
					tpContrato = ListTipoContrato[i].TpContrato;
					sgUf = ListTipoContrato[i].SgUf;
					D._ixvivexAddParametro("@tp_contrato",SqlDbType.VarChar, tpContrato);
					D._ixvivexAddParametro("@sg_uf",SqlDbType.VarChar, sgUf);

					// Executa o comando na base de dados
					D._ixvivexExecProcedure("dbo.pe_Tipo_contrato");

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
				D._ixvivexExecProcedure("dbo.pc_Tipo_contrato_Existe");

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
				return D._ixvivexGetDataTable("dbo.pc_Tipo_contrato");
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

				return D._ixvivexGetDataTable("dbo.pc_Tipo_contrato");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Consultar objeto TipoContrato
		/// </summary>
		/// <param name="busca">chave do registro para pesquisar</param>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();

				// busca
				D._ixvivexAddParametro("@busca",SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Tipo_contrato");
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

				return D._ixvivexGetDataReader("dbo.pc_Tipo_contrato");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}
