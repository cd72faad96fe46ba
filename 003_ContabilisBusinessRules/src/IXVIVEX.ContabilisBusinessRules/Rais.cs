using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
	public class Rais
	{
		/// <summary>
		/// Delegate para definição das funções de evento AntesDeInserirEventHandler.
		/// </summary>
		/// <param name="D">Conexão com a banco de dados</param>
		/// <param name="r">Objeto de negócio de dados respectivo ao personagem</param>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Rais r);

		/// <summary>
		/// Evento que ocorre antes de inserir do dado no banco de dados
		/// </summary>
		public event AntesDeInserirEventHandler AntesDeInserir;

		/// <summary>
		/// Delegate para definição das funções de evento DepoisDeInserirEventHandler.
		/// </summary>
		/// <param name="D">Conexão com o banco de dados</param>
		/// <param name="r">Objeto de negócio de dados respectivo ao dado</param>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Rais r);

		/// <summary>
		/// Evento que ocorre depois de inserir do dado no banco de dados
		/// </summary>
		public event DepoisDeInserirEventHandler DepoisDeInserir;


		string[] keysName = new string[] { "nu_cnpj", "dt_anoCalendario" };
		private clsAcessoDados acessoDados = null;
		/// <summary>
		/// Pacote de dados utilizado para acessar o banco de dados.
		/// </summary>
		public clsAcessoDados AcessoDados
		{
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		private string nuCnpj = null;
		/// <summary>
		/// Chave primária.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj
		{
			get { return nuCnpj; }
			set { nuCnpj = (string.IsNullOrEmpty(value) == true ? null : value.Trim()); }
		}

		private string dtAnocalendario = null;
		/// <summary>
		/// Chave primária.
		/// </summary>
		[PrimaryKey]
		public string DtAnocalendario
		{
			get { return dtAnocalendario; }
			set { dtAnocalendario = (string.IsNullOrEmpty(value) == true ? null: value.Trim()); }
		}

		private string dtAnoreferencia = null;
		public string DtAnoreferencia
		{
			get { return dtAnoreferencia; }
			set { dtAnoreferencia = (string.IsNullOrEmpty(value) == true ? null: value.Trim()); }
		}

		private string dtMesbase = null;
		public string DtMesbase
		{
			get { return dtMesbase; }
			set { dtMesbase = (string.IsNullOrEmpty(value) == true ? null: value.Trim()); }
		}

		private bool flRetificadora = false;
		public bool FlRetificadora
		{
			get { return flRetificadora; }
			set { flRetificadora = value; }
		}

		private bool flPossuicertificado = false;
		public bool FlPossuicertificado
		{
			get { return flPossuicertificado; }
			set { flPossuicertificado = value; }
		}


		#region Métodos auxiliares
		private void GravarLogEvento(Evento evento)
		{
			Log log = new Log(this);
			log.Gravar(evento);
		}

		#endregion Métodos auxiliares

		#region Métodos de criação, alteração, exclusão e recuperação de dados de tabela
		/// <summary>
		/// Insere o dado no banco de dados.
		/// </summary>
		public void Inserir()
		{
			clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.LER_REMOTA_GRAVAR_REMOTA));

			try
			{
				dbAux.IniciarTransacao();

				if (this.AntesDeInserir != null)
					this.AntesDeInserir(dbAux, this);

				dbAux.Parametros.Clear();
                dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dbAux._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
				dbAux._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, dtAnoreferencia);
				dbAux._ixvivexAddParametro("@dt_mesbase", SqlDbType.VarChar, dtMesbase);
				dbAux._ixvivexAddParametro("@fl_retificadora", SqlDbType.Bit, flRetificadora);
				dbAux._ixvivexAddParametro("@fl_possuicertificado", SqlDbType.Bit, flPossuicertificado);
				dbAux._ixvivexExecProcedure("dbo.pi_Rais");

				if(this.DepoisDeInserir != null)
					this.DepoisDeInserir(dbAux, this);

				dbAux.FinalizarTransacao();
                GravarLogEvento(Evento.Inserir);

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			} finally{ dbAux.FecharConexao(); }
		}
        /// <summary>
        /// Insere vários objetos decurso no banco de dados conforme os itens passados
        /// por parâmetro.
        /// </summary>
        /// <param name="ListRais">Lista com os itens a serem inseridos no banco.</param>
        /// <param name="keysExclusao">itens a serem apagados</param>
        public void Inserir(List<Rais> ListRais,Hashtable keysExclusao)
        {
            clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.LER_REMOTA_GRAVAR_REMOTA));

            try
            {
                
                dbAux.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        dbAux._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    dbAux._ixvivexExecProcedure("dbo.pe_Rais");
                }
                for (int c = 0; c < ListRais.Count; c++)
                {
                    dbAux.Parametros.Clear();

                    nuCnpj = (ListRais[c].NuCnpj);
                    dtAnocalendario = (ListRais[c].DtAnocalendario);
                    dtAnoreferencia = (ListRais[c].DtAnoreferencia);
                    dtMesbase = (ListRais[c].DtMesbase);
                    flRetificadora = (ListRais[c].FlRetificadora);
                    flPossuicertificado = (ListRais[c].FlPossuicertificado);

                    dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dbAux._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                    dbAux._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, dtAnoreferencia);
                    dbAux._ixvivexAddParametro("@dt_mesbase", SqlDbType.VarChar, dtMesbase);
                    dbAux._ixvivexAddParametro("@fl_retificadora", SqlDbType.Bit, flRetificadora);
                    dbAux._ixvivexAddParametro("@fl_possuicertificado", SqlDbType.Bit, flPossuicertificado);
                    dbAux._ixvivexExecProcedure("dbo.pi_Rais");
                    GravarLogEvento(Evento.Inserir);
                }
                dbAux.FinalizarTransacao();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally { dbAux.FecharConexao(); }
        }

		/// <summary>
		/// Atualiza o dado no banco de dados.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados());

				dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dbAux._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
				dbAux._ixvivexAddParametro("@dt_anoreferencia", SqlDbType.VarChar, dtAnoreferencia);
				dbAux._ixvivexAddParametro("@dt_mesbase", SqlDbType.VarChar, dtMesbase);
				dbAux._ixvivexAddParametro("@fl_retificadora", SqlDbType.Bit, flRetificadora);
				dbAux._ixvivexAddParametro("@fl_possuicertificado", SqlDbType.Bit, flPossuicertificado);
				dbAux._ixvivexExecProcedure("dbo.pa_Rais");
				GravarLogEvento(Evento.Atualizar);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Apaga o dado de chave primária no banco de dados.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados());

				dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				dbAux._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
				dbAux._ixvivexExecProcedure("dbo.pe_Rais");
                GravarLogEvento(Evento.Excluir);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Apaga o dado de chave primária no banco de dados.
        /// </summary>
        /// <param name="ListRais">Lista de itens a ser excluida</param>
        public void Excluir(List<Rais> ListRais)
        {
            clsAcessoDados dbAux = (this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.LER_REMOTA_GRAVAR_REMOTA));
            try
            {
                dbAux.IniciarTransacao();

                for (int c = 0; c < ListRais.Count; c++)
                {
                    dbAux.Parametros.Clear();

                    nuCnpj = (ListRais[c].NuCnpj);
                    dtAnocalendario = (ListRais[c].DtAnocalendario);

                    dbAux._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    dbAux._ixvivexAddParametro("@dt_anocalendario", SqlDbType.VarChar, dtAnocalendario);
                    dbAux._ixvivexExecProcedure("dbo.pe_Rais");
                    GravarLogEvento(Evento.Excluir);
                }
                dbAux.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally { dbAux.FecharConexao(); }
        }

		/// <summary>
		/// Pesquisa a existência do dado de chave primária no banco de dados.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool blnRetorno = false;

			if (keys.Count > 0)
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				foreach (object key in keys.Keys)
				{
					dbAux._ixvivexAddParametro("@" + key.ToString(),  keys[key].ToString());
				}

				dbAux._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				dbAux._ixvivexExecProcedure("dbo.pc_Rais_Existe");
				blnRetorno = (dbAux.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			return blnRetorno;
		}

		/// <summary>
		/// Busca todo o dados registradas no banco de dados.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return dbAux._ixvivexGetDataTable("dbo.pc_Rais");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Busca na base de dados o dado de chave primária informada.
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					dbAux._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return dbAux._ixvivexGetDataTable("dbo.pc_Rais");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Busca todo os dados registradas no banco de dados.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return dbAux._ixvivexGetDataReader("dbo.pc_Rais");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Busca na base de dados o dado de chave primária informada.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				dbAux._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					dbAux._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return dbAux._ixvivexGetDataReader("dbo.pc_Rais");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		 
		/// <summary>
		/// Busca na base de dados o dado de chave primária informada.
		/// </summary>
		public static DataTable ConsultarResponsavelRH(Hashtable keys)
		{
			try
			{
				clsAcessoDados dbAux = new clsAcessoDados();

				
				foreach (object key in keys.Keys)
				{
					dbAux._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return dbAux._ixvivexGetDataTable("dbo.pd_RH_ObterDadosResponsavelRais");

			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		#endregion Métodos de criação, alteração, exclusão e recuperação de dados de tabela

	}
}
