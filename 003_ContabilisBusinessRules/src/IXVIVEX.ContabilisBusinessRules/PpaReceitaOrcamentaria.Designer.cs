using System;
using System.Collections.Generic;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Data.SqlClient;


namespace _ixvivex.ContabilisBusinessRules
{
	public class PpaReceitaOrcamentaria
	{

		#region Enumeradores

		//Eventos
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PpaReceitaOrcamentaria p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PpaReceitaOrcamentaria p);
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;		

		#endregion
	
		#region Propriedades
		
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

		private string[] keysName = new string[5]
		{
			"nu_cnpj", 
			"dt_anoPpa", 
			"cd_itemReceita", 
			"sg_uf", 
			"cd_fonteRecurso"
		};
		
		private clsAcessoDados acessoDados = null;
		
		//string
		//=====================================
		[_ixvivex.Dados.PrimaryKey]
		public string NuCnpj
		{
			get
			{
				return nuCnpj;
			}
			set
			{
				nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
		private string nuCnpj = null;
        //=====================================
        [_ixvivex.Dados.PrimaryKey]
        public string DtAnoppa
        {
            get
            {
                return dtAnoppa;
            }
            set
            {
                dtAnoppa = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        private string dtAnoppa = null;
        //=====================================
        [_ixvivex.Dados.PrimaryKey]
        public string CdItemreceita
		{
			get
			{
                return cdItemreceita;
			}
			set
			{
                cdItemreceita = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        private string cdItemreceita = null;
        //=====================================
        [_ixvivex.Dados.PrimaryKey]
        public string SgUf
		{
			get
			{
				return sgUf;
			}
			set
			{
                sgUf = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
		private string sgUf = null;
        //=====================================
        [_ixvivex.Dados.PrimaryKey]
        public string CdFonterecurso
		{
			get
			{
				return cdFonterecurso;
			}
			set
			{
				cdFonterecurso = (string.IsNullOrEmpty(value))? null:value.Trim();
			}
		}
		private string cdFonterecurso = null;
		//=====================================
		//=====================================
        //=====================================
        private double? vlPrevisto1;
        public double? VlPrevisto1
        {
            get { return vlPrevisto1; }
            set { vlPrevisto1 = value; }
        }
        //=====================================
        private double? vlPrevisto2;
        public double? VlPrevisto2
        {
            get { return vlPrevisto2; }
            set { vlPrevisto2 = value; }
        }
        //=====================================
        private double? vlPrevisto3;
        public double? VlPrevisto3
        {
            get { return vlPrevisto3; }
            set { vlPrevisto3 = value; }
        }
        //=====================================
        private double? vlPrevisto4;
        public double? VlPrevisto4
        {
            get { return vlPrevisto4; }
            set { vlPrevisto4 = value; }
        }
        //=====================================
        private double? nuPercano1;
        //=====================================
        public double? NuPercano1
        {
            get { return nuPercano1; }
            set { nuPercano1 = value; }
        }
        //=====================================
        private double? nuPercano2;
        public double? NuPercano2
        {
            get { return nuPercano2; }
            set { nuPercano2 = value; }
        }
        //=====================================
        private double? nuPercano3;
        public double? NuPercano3
        {
            get { return nuPercano3; }
            set { nuPercano3 = value; }
        }
        //=====================================
		//bool
        //=====================================
        private bool flPercentual;
        public bool FlPercentual
        {
            get { return flPercentual; }
            set { flPercentual = value; }
        }
        //=====================================
        private double? nuPercexecucao;
        public double? NuPercexecucao
        {
            get { return nuPercexecucao; }
            set { nuPercexecucao = value; }
        }
		
		#endregion

		#region Metodos

		/// <summary>
		/// Grava o log do evento ocorrido;
		/// </summary>
		private void GravarLogEvento(Evento evento)
		{
			Log objLog = new Log(this);
			objLog.Gravar(evento);
		}

		/// <summary>
		/// Inserir Ppa_receita_orcamentaria no banco de dados.
		/// </summary>
		public void Inserir()
		{
			clsAcessoDados objDados = this.AcessoDados != null ?this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao); 
			
			try
			{
				objDados.IniciarTransacao(); 
				if (AntesDeInserir != null)
					AntesDeInserir(objDados, this);

                #region parametros

                objDados.Parametros.Clear();
                //nuCnpj
                objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                //dtAnoppa
                objDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
                //cdItemreceita
                objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
                //sgUf
                objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                //cdFonterecurso
                objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);

                //VlPrevisto1
                objDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, vlPrevisto1);

                //VlPrevisto2
                objDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, vlPrevisto2);

                //VlPrevisto3
                objDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float , vlPrevisto3);

                //VlPrevisto4
                objDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float , vlPrevisto4);

                //NuPercAno1
                objDados._ixvivexAddParametro("@nu_percano1", SqlDbType.Float , nuPercano1);

                //NuPercAno2
                objDados._ixvivexAddParametro("@nu_percano2", SqlDbType.Float , nuPercano2);

                //NuPercAno3
                objDados._ixvivexAddParametro("@nu_percano3", SqlDbType.Float , nuPercano3);

                //FlPercentual
                objDados._ixvivexAddParametro("@fl_percentual", SqlDbType.Bit , flPercentual);

                //NuPercexecucao
                objDados._ixvivexAddParametro("@nu_percexecucao", SqlDbType.Float , nuPercexecucao);

                #endregion
				
				objDados._ixvivexExecProcedure("dbo.pi_Ppa_receita_orcamentaria");
				
				if (DepoisDeInserir != null)
					DepoisDeInserir(objDados, this);
				
				objDados.FinalizarTransacao();
				
				GravarLogEvento(Evento.Inserir);
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
			finally
			{
				objDados.FecharConexao();
			}
		}

		/// <summary>
		/// Inserir Ppa_receita_orcamentaria no banco de dados.
		/// </summary>
		public void Inserir(List<PpaReceitaOrcamentaria> ListPpaReceitaOrcamentaria, Hashtable keysExclusao)
		{
			clsAcessoDados objDados = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao); ;
			
			try
			{

				objDados.IniciarTransacao(); 
				
			    //Excluir toda a lista
				if (keysExclusao.Count > 0)
				{
					foreach (object key in keysExclusao.Keys)
					objDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					objDados._ixvivexExecProcedure("dbo.pe_Ppa_receita_orcamentaria");				
				}
				
				//Inserir itens na lista
				for (int i = 0; i < ListPpaReceitaOrcamentaria.Count; i++)
				{
					
					objDados.Parametros.Clear();
					
					nuCnpj = ListPpaReceitaOrcamentaria[i].NuCnpj;

					dtAnoppa = ListPpaReceitaOrcamentaria[i].DtAnoppa;

					cdItemreceita = ListPpaReceitaOrcamentaria[i].CdItemreceita;

					sgUf = ListPpaReceitaOrcamentaria[i].SgUf;

					cdFonterecurso = ListPpaReceitaOrcamentaria[i].CdFonterecurso;

					vlPrevisto1 = ListPpaReceitaOrcamentaria[i].VlPrevisto1;

					vlPrevisto2 = ListPpaReceitaOrcamentaria[i].VlPrevisto2;

					vlPrevisto3 = ListPpaReceitaOrcamentaria[i].VlPrevisto3;

					vlPrevisto4 = ListPpaReceitaOrcamentaria[i].VlPrevisto4;

					nuPercano1 = ListPpaReceitaOrcamentaria[i].NuPercano1;

					nuPercano2 = ListPpaReceitaOrcamentaria[i].NuPercano2;

					nuPercano3 = ListPpaReceitaOrcamentaria[i].NuPercano3;

					flPercentual = ListPpaReceitaOrcamentaria[i].FlPercentual;

					nuPercexecucao = ListPpaReceitaOrcamentaria[i].NuPercexecucao;

					#region parametros

					objDados.Parametros.Clear();
					//nuCnpj
					objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					//dtAnoppa
					objDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar, dtAnoppa);
					//cdItemreceita
					objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);
					//sgUf
					objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
					//cdFonterecurso
					objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);

					//VlPrevisto1
					objDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, vlPrevisto1);

					//VlPrevisto2
					objDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float , vlPrevisto2);

					//VlPrevisto3
					objDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float , vlPrevisto3);

					//VlPrevisto4
					objDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float , vlPrevisto4);

					//NuPercAno1
					objDados._ixvivexAddParametro("@nu_percano1", SqlDbType.Float , nuPercano1);

					//NuPercAno2
					objDados._ixvivexAddParametro("@nu_percano2", SqlDbType.Float , nuPercano2);

					//NuPercAno3
					objDados._ixvivexAddParametro("@nu_percano3", SqlDbType.Float , nuPercano3);

					//FlPercentual
					objDados._ixvivexAddParametro("@fl_percentual", SqlDbType.Bit , flPercentual);

					//NuPercexecucao
					objDados._ixvivexAddParametro("@nu_percexecucao", SqlDbType.Float , nuPercexecucao);

					#endregion
				
					objDados._ixvivexExecProcedure("dbo.pi_Ppa_receita_orcamentaria");
					
					GravarLogEvento(Evento.Inserir);
				}
				objDados.FinalizarTransacao();
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
			finally
			{
				objDados.FecharConexao();
			}
		}

		/// <summary>
		/// Atualizar Ppa_receita_orcamentaria no banco de dados.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados objDados = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(); 
				
				objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , nuCnpj);

				objDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar , dtAnoppa);

				objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar , cdItemreceita);

				objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar , sgUf);

				objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar , cdFonterecurso);

				objDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float , vlPrevisto1);

				objDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float , vlPrevisto2);

				objDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float , vlPrevisto3);

				objDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float , vlPrevisto4);

				objDados._ixvivexAddParametro("@nu_percano1", SqlDbType.Float , nuPercano1);

				objDados._ixvivexAddParametro("@nu_percano2", SqlDbType.Float , nuPercano2);

				objDados._ixvivexAddParametro("@nu_percano3", SqlDbType.Float , nuPercano3);

				objDados._ixvivexAddParametro("@fl_percentual", SqlDbType.Bit , flPercentual);

				objDados._ixvivexAddParametro("@nu_percexecucao", SqlDbType.Float , nuPercexecucao);

				objDados._ixvivexExecProcedure("dbo.pa_Ppa_receita_orcamentaria");
				GravarLogEvento(Evento.Alterar);
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
		}

		/// <summary>
		/// Excluir Ppa_receita_orcamentaria no banco de dados.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados objDados = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(); 
				
				objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , nuCnpj);

				objDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar , dtAnoppa);

				objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar , cdItemreceita);

				objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar , sgUf);

				objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar , cdFonterecurso);

				objDados._ixvivexExecProcedure("dbo.pe_Ppa_receita_orcamentaria");
				GravarLogEvento(Evento.Excluir);
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
		}
		
		/// <summary>
		/// Excluir Ppa_receita_orcamentaria no banco de dados.
		/// </summary>
		public void Excluir(List<PpaReceitaOrcamentaria> ListPpaReceitaOrcamentaria)
		{
			clsAcessoDados objDados = this.AcessoDados != null ? this.AcessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
			
			try
			{
				
				objDados.IniciarTransacao();
				for (int i = 0; i < ListPpaReceitaOrcamentaria.Count; i++)
				{
				    
					objDados.Parametros.Clear();
					
					nuCnpj = ListPpaReceitaOrcamentaria[i].NuCnpj;

					dtAnoppa = ListPpaReceitaOrcamentaria[i].DtAnoppa;

					cdItemreceita = ListPpaReceitaOrcamentaria[i].CdItemreceita;

					sgUf = ListPpaReceitaOrcamentaria[i].SgUf;

					cdFonterecurso = ListPpaReceitaOrcamentaria[i].CdFonterecurso;
					
					objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar , nuCnpj);

					objDados._ixvivexAddParametro("@dt_anoppa", SqlDbType.VarChar , dtAnoppa);

					objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar , cdItemreceita);

					objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar , sgUf);

					objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar , cdFonterecurso);
					objDados._ixvivexExecProcedure("dbo.pe_Ppa_receita_orcamentaria");
					GravarLogEvento(Evento.Excluir);
				}
				objDados.FinalizarTransacao();
			}
			catch (Exception err)
			{
				throw new Exception(err.Message);
			}
			finally
			{
				objDados.FecharConexao();
			}
		}
		
		#region Métodos Estáticos

		/// <summary>
		/// Verificar se a chave existe para o Ppa_receita_orcamentaria.
		/// </summary>
		public static bool Existe(Hashtable keys)
		{
			bool exist = false;
			
			if (keys.Count > 0)
			{
				clsAcessoDados objDados = new clsAcessoDados();
				
				//Passando as chaves primárias como parametro
				foreach (object key in keys.Keys)
					objDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				objDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				
				//Executando a procedure
				objDados._ixvivexExecProcedure("dbo.pc_Ppa_receita_orcamentaria_Existe");

				exist = ((objDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
			}
			
			return exist;
		}
		
		/// <summary>
		/// Consultar todos os registros Ppa_receita_orcamentaria no banco de dados.
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados objDados = new clsAcessoDados();

				objDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				return objDados._ixvivexGetDataTable("dbo.pc_Ppa_receita_orcamentaria");
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
		}

		/// <summary>
		/// Consultar registros Ppa_receita_orcamentaria no banco de dados pela chave.
		/// </summary>
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados objDados = new clsAcessoDados();
				objDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
					objDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return objDados._ixvivexGetDataTable("dbo.pc_Ppa_receita_orcamentaria");
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
		}

		/// <summary>
		/// Consultar todos os registros Ppa_receita_orcamentaria no banco de dados num datareader.
		/// </summary>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados objDados = new clsAcessoDados();
				objDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return objDados._ixvivexGetDataReader("dbo.pc_Ppa_receita_orcamentaria");
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
		}

		/// <summary>
		/// Consultar registros Ppa_receita_orcamentaria no banco de dados pela chave num datareader.
		/// </summary>
		public static SqlDataReader ConsultarReader( string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados objDados = new clsAcessoDados();
				objDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
					objDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return objDados._ixvivexGetDataReader("dbo.pc_Ppa_receita_orcamentaria");
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
		}		
		#endregion

		#endregion

		#region Propriedades

		private string cdFonterecursoAnt = null;
        public string CdFonterecursoAnt
        {
            get { return cdFonterecursoAnt; }
            set 
            {
                cdFonterecursoAnt = (string.IsNullOrEmpty(value)) ? null : value.Trim();
            }
        }
        #endregion

		#region Métodos de Alterações
		/// <summary>
        /// Consulta dados completos para dados de PPA
        /// </summary>
        /// <param name="busca"></param>
        /// <param name="keys"></param>
		public static DataTable ConsultarCompleto(string busca, Hashtable keys)
		{
			try
			{
				clsAcessoDados objDados = new clsAcessoDados();
				objDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
					objDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

				return objDados._ixvivexGetDataTable("dbo.pd_ConsPPAReceita_orcamentaria");
			}
			catch (Exception err)
			{
				throw new Exception(err.Message); 
			}
		}

        public static DataTable ConsultarCompletoSemFonte(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objDados = new clsAcessoDados();
                objDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    objDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return objDados._ixvivexGetDataTable("dbo.pd_ConsPPAReceita_orcamentariaSemFonte");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

		/// <summary>
		/// O valor da célula, ou nulo quando a célula está vazia (DBNull ou texto em branco).
		/// </summary>
		private static double? ValorOuNulo(object valor)
		{
			string texto = valor == null ? "" : valor.ToString().Trim();
			return texto == "" ? (double?)null : double.Parse(texto);
		}

		/// <summary>
        /// Atualiza os dados completamente para consultas de PPA
        /// </summary>
        /// <param name="nuCnpj"></param>
        /// <param name="dtAnoPpa"></param>
        /// <param name="dtReceitas"></param>
		public void AtualizarCompleto(string nuCnpj, string dtAnoPpa, DataTable dtReceitas)
		{

			clsAcessoDados objDados = new clsAcessoDados(clsAcessoDados.Conexao.Padrao);

			try
			{
				objDados.IniciarTransacao();

				dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'E'";
				DataTable dt = dtReceitas.DefaultView.ToTable();

				for (int i = 0; i < dt.Rows.Count; i++)
				{
                    
					objDados.Parametros.Clear();
					
					this.nuCnpj = nuCnpj;

                    dtAnoppa = dtAnoPpa;

                    cdItemreceita = dt.Rows[i]["cd_itemReceita"].ToString();

                    sgUf = dt.Rows[i]["sg_uf"].ToString();

                    cdFonterecurso = dt.Rows[i]["cd_fonteRecurso"].ToString();

					objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                    objDados._ixvivexAddParametro("@dt_anoPpa", SqlDbType.VarChar, dtAnoppa);

                    objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);

                    objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);

                    objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);

					objDados._ixvivexExecProcedure("dbo.pe_Ppa_receita_orcamentaria");
					GravarLogEvento(Evento.Excluir);

				}

                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'A'";
                dt = dtReceitas.DefaultView.ToTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    
                    objDados.Parametros.Clear();
                    
                    this.nuCnpj = nuCnpj;

                    dtAnoppa = dtAnoPpa;

                    cdItemreceita = dt.Rows[i]["cd_itemReceita"].ToString();

                    sgUf = dt.Rows[i]["sg_uf"].ToString();

                    cdFonterecurso = dt.Rows[i]["cd_fonteRecurso"].ToString();

                    cdFonterecursoAnt = dt.Rows[i]["cd_fonteRecursoAnt"].ToString();

                    nuPercano1 = ValorOuNulo(dt.Rows[i]["nu_percAno1"]);

                    nuPercano2 = ValorOuNulo(dt.Rows[i]["nu_percAno2"]);

                    nuPercano3 = ValorOuNulo(dt.Rows[i]["nu_percAno3"]);

                    vlPrevisto1 = ValorOuNulo(dt.Rows[i]["vl_previsto1"]);

                    vlPrevisto2 = ValorOuNulo(dt.Rows[i]["vl_previsto2"]);

                    vlPrevisto3 = ValorOuNulo(dt.Rows[i]["vl_previsto3"]);

                    vlPrevisto4 = ValorOuNulo(dt.Rows[i]["vl_previsto4"]);

                    flPercentual = bool.Parse(dt.Rows[i]["fl_percentual"].ToString());

                    nuPercexecucao = ValorOuNulo(dt.Rows[i]["nu_percExecucao"]);

                    objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                    objDados._ixvivexAddParametro("@dt_anoPpa", SqlDbType.VarChar, dtAnoppa);

                    objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);

                    objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);

                    objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);

                    objDados._ixvivexAddParametro("@cd_fonterecursoant", SqlDbType.VarChar, cdFonterecursoAnt);

                    objDados._ixvivexAddParametro("@nu_percAno1", SqlDbType.Float, nuPercano1);

                    objDados._ixvivexAddParametro("@nu_percAno2", SqlDbType.Float, nuPercano2);

                    objDados._ixvivexAddParametro("@nu_percAno3", SqlDbType.Float, nuPercano3);

                    objDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, vlPrevisto1);

                    objDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, vlPrevisto2);

                    objDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, vlPrevisto3);

                    objDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, vlPrevisto4);

                    objDados._ixvivexAddParametro("@fl_percentual", SqlDbType.Bit, flPercentual);

                    objDados._ixvivexAddParametro("@nu_percExecucao", SqlDbType.Float, nuPercexecucao);

                    objDados._ixvivexExecProcedure("dbo.pd_AlterarPPAReceita_orcamentaria");
                    GravarLogEvento(Evento.Alterar);

                }

				dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'I'";
				dt = dtReceitas.DefaultView.ToTable();

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					
					objDados.Parametros.Clear();
					
					this.nuCnpj = nuCnpj;

                    dtAnoppa = dtAnoPpa;

                    cdItemreceita = dt.Rows[i]["cd_itemReceita"].ToString();

                    sgUf = dt.Rows[i]["sg_uf"].ToString();

                    cdFonterecurso = dt.Rows[i]["cd_fonteRecurso"].ToString();

                    nuPercano1 = ValorOuNulo(dt.Rows[i]["nu_percAno1"]);

                    nuPercano2 = ValorOuNulo(dt.Rows[i]["nu_percAno2"]);

                    nuPercano3 = ValorOuNulo(dt.Rows[i]["nu_percAno3"]);

                    vlPrevisto1 = ValorOuNulo(dt.Rows[i]["vl_previsto1"]);

                    vlPrevisto2 = ValorOuNulo(dt.Rows[i]["vl_previsto2"]);

                    vlPrevisto3 = ValorOuNulo(dt.Rows[i]["vl_previsto3"]);

                    vlPrevisto4 = ValorOuNulo(dt.Rows[i]["vl_previsto4"]);

                    flPercentual = bool.Parse(dt.Rows[i]["fl_percentual"].ToString());

                    nuPercexecucao = ValorOuNulo(dt.Rows[i]["nu_percExecucao"]);
					
					objDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                    objDados._ixvivexAddParametro("@dt_anoPpa", SqlDbType.VarChar, dtAnoppa);

                    objDados._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);

                    objDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);

                    objDados._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, cdFonterecurso);

                    objDados._ixvivexAddParametro("@nu_percAno1", SqlDbType.Float, nuPercano1);

                    objDados._ixvivexAddParametro("@nu_percAno2", SqlDbType.Float, nuPercano2);

                    objDados._ixvivexAddParametro("@nu_percAno3", SqlDbType.Float, nuPercano3);

                    objDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, vlPrevisto1);

                    objDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, vlPrevisto2);

                    objDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, vlPrevisto3);

                    objDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, vlPrevisto4);

                    objDados._ixvivexAddParametro("@fl_percentual", SqlDbType.Float, flPercentual);

                    objDados._ixvivexAddParametro("@nu_percExecucao", SqlDbType.Float, nuPercexecucao);
									
					objDados._ixvivexExecProcedure("dbo.pi_Ppa_receita_orcamentaria");
					GravarLogEvento(Evento.Inserir);
				}

				objDados.FinalizarTransacao();
					
			}
			catch (Exception erro)
			{
				throw new Exception(erro.Message); 
			}
			finally
			{
				objDados.FecharConexao();
			}
		}

        /// <summary>
        /// Retorna o resumo dos valores de receita de um PPA
        /// </summary>
        /// <param name="keys"></param>
        public static DataTable AtualizacaoReceita(Hashtable keys)
        {
            try
            {
                clsAcessoDados objDados = new clsAcessoDados();

                //Passando as chaves primárias como parametro
                foreach (object key in keys.Keys)
                    objDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return objDados._ixvivexGetDataTable("dbo.pd_PPAObterAtualizacaoReceita");
             
            }
            catch (Exception err)
            {
                throw new Exception(err.Message); 
            }
        }

        /// <summary>
        /// Atualiza o valor da receita de um PPA
        /// </summary>
        /// <param name="keys"></param>
        /// <param name="vl_percentual"></param>
        /// <param name="vl_previsto1"></param>
        /// <param name="vl_previsto2"></param>
        /// <param name="vl_previsto3"></param>
        /// <param name="vl_previsto4"></param>
        public static void SetPercAtualizacaoReceita(Hashtable keys, double vl_percentual, double vl_previsto1, double vl_previsto2, double vl_previsto3, double vl_previsto4)
        {
            try
            {
                clsAcessoDados objDados = new clsAcessoDados();

                //Passando as chaves primárias como parametro
                foreach (object key in keys.Keys)
                    objDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                if (vl_percentual != -1)
                    objDados._ixvivexAddParametro("@nu_percAtualizacao", SqlDbType.Float, vl_percentual);
                else
                    objDados._ixvivexAddParametro("@nu_percAtualizacao", SqlDbType.Float, DBNull.Value);

                objDados._ixvivexAddParametro("@vl_previsto1", SqlDbType.Money, vl_previsto1);
                objDados._ixvivexAddParametro("@vl_previsto2", SqlDbType.Money, vl_previsto2);
                objDados._ixvivexAddParametro("@vl_previsto3", SqlDbType.Money, vl_previsto3);
                objDados._ixvivexAddParametro("@vl_previsto4", SqlDbType.Money, vl_previsto4);

                objDados._ixvivexExecProcedure("dbo.pd_AltPPAPercAtualizacaoReceita");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message); 
            }
        }
        #endregion
    }
}
