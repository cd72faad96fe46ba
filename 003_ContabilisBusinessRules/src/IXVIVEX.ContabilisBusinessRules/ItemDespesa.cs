using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dominus;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
	/// <summary>
	/// Classe que encapsula as regras de negócio da entidade ItemDespesa.
	/// </summary>
	public class ItemDespesa
	{
		//Eventos e Delegates
		public event AntesDeInserirEventHandler AntesDeInserir;
		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ItemDespesa i);
		
		public event DepoisDeInserirEventHandler DepoisDeInserir;
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D,ItemDespesa i);

	
		//Múltiplas conexões
        /// <summary>
        /// Acesso a dados.
        /// </summary>
		private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }

        }

        /// <summary>
		/// Nomes dos campos chave.
		/// </summary>
		private string[] keysName  = { "nu_cnpj","dt_ano","cd_itemDespesa"};

		/// <summary>
		/// CNPJ Fundo
		/// </summary>
		private string nuCnpj = null;
		/// <summary>
		/// Ano
		/// </summary>
		private string dtAno = null;
		/// <summary>
		/// Código Item despesa
		/// </summary>
		private string cdItemdespesa = null;
		/// <summary>
		/// Descrição Item despesa
		/// </summary>
		private string nmItemdespesa = null;
		/// <summary>
		/// Receb lançamento
		/// </summary>
		private string flRecebelanc = null;
		/// <summary>
		/// SG_UF
		/// </summary>
		private string sgUf = null;
		/// <summary>
		/// Tipo Contabilização
		/// </summary>
		private string cdItemdespesatc = null;
		
		#region Properties
		
		[PrimaryKey()]
		public string NuCnpj
		{
			get {return nuCnpj; }
			set {nuCnpj = (String.IsNullOrEmpty(value)?null:value.Trim()); }

		}

		[PrimaryKey()]
		public string DtAno
		{
			get {return dtAno; }
			set {dtAno = (String.IsNullOrEmpty(value)?null:value.Trim()); }

		}

		[PrimaryKey()]
		public string CdItemdespesa
		{
			get {return cdItemdespesa; }
			set {cdItemdespesa = (String.IsNullOrEmpty(value)?null:value.Trim()); }

		}
		public string NmItemdespesa
		{
			get {return nmItemdespesa; }
			set {nmItemdespesa = (String.IsNullOrEmpty(value)?null:value.Trim()); }

		}
		public string FlRecebelanc
		{
			get {return flRecebelanc; }
			set {flRecebelanc = (String.IsNullOrEmpty(value)?null:value.Trim()); }

		}
		public string SgUf
		{
			get {return sgUf; }
			set {sgUf = (String.IsNullOrEmpty(value)?null:value.Trim()); }

		}
		public string CdItemdespesatc
		{
			get {return cdItemdespesatc; }
			set {cdItemdespesatc = (String.IsNullOrEmpty(value)?null:value.Trim()); }

		}
		#endregion


		#region Métodos
		/// <summary>
		/// Método que grava o evento no Log.
		/// </summary>
		/// <param name="evento">Defini o tipo do Evento que será gravado.</param>
		private void GravarLogEvento(Evento evento)
		{
			Log historico = new Log(this);
			
			historico.Gravar (evento);
		}

		/// <summary>
		/// Método que inseri o item despesa.
		/// </summary>
		public void Inserir()
		{
            /// <summary>
            /// Orquestrador da operação.
            /// </summary>
			clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

			try
			{
				//Inicia a transacionalidade do processo
				D.IniciarTransacao();

				//Dispara evento de antes de inserir.
				if (AntesDeInserir!=null)
				{
					AntesDeInserir(D, this);
				}
					
				//Limpa a coleção de Parametros do Data Access
				D.Parametros.Clear();
				//Informa os parametro de acordo com a procedure
				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar,this.dtAno);
				D._ixvivexAddParametro("@cd_itemdespesa",System.Data.SqlDbType.VarChar,this.cdItemdespesa);
				D._ixvivexAddParametro("@nm_itemdespesa",System.Data.SqlDbType.VarChar,this.nmItemdespesa);
				D._ixvivexAddParametro("@fl_recebelanc",System.Data.SqlDbType.Char,this.flRecebelanc);
				D._ixvivexAddParametro("@sg_uf",System.Data.SqlDbType.VarChar,this.sgUf);
				D._ixvivexAddParametro("@cd_itemdespesatc",System.Data.SqlDbType.VarChar,this.cdItemdespesatc);

				//Coloca os parametros na procedure selecionada
				D._ixvivexExecProcedure("dbo.pi_Item_despesa");

				
				//Dispara evento de Depois de inserir.
				if (DepoisDeInserir!=null)
				{
					DepoisDeInserir(D ,this);
				}
				
				//Grava a inserção no Log.
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Inclusao);
			}
			catch(Exception e)
			{
                throw new Exception(e.Message);//Lança uma exceção 
			}
			finally
			{
				D.FecharConexao();
			}
		}
		
		/// <summary>
		/// Método que inseri um listagem de itens de despesa.
		/// </summary>
		/// <param name="ListItemDespesa">Uma lista generica de items de despesa a serem inseridos.</param>
        /// <param name="keysExclusao">Chaves dos itens a serem excluídos antes da inserção.</param>
		public void Inserir(List<ItemDespesa> ListItemDespesa,Hashtable keysExclusao)
		{
            /// <summary>
            /// Orquestrador da operação.
            /// </summary>
			clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
			try
			{
				//Inicia a transacionalidade do processo
				D.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (string key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Item_despesa");
                }

				for( int i = 0 ; i < ListItemDespesa.Count ; i ++)
				{
					//Limpa a coleção de Parametros do Data Access
					D.Parametros.Clear();
					//Informa os parametro de acordo com a procedure
					this.nuCnpj = ListItemDespesa[i].NuCnpj;
					this.dtAno = ListItemDespesa[i].DtAno;
					this.cdItemdespesa = ListItemDespesa[i].CdItemdespesa;
					this.nmItemdespesa = ListItemDespesa[i].NmItemdespesa;
					this.flRecebelanc = ListItemDespesa[i].FlRecebelanc;
					this.sgUf = ListItemDespesa[i].SgUf;
					this.cdItemdespesatc = ListItemDespesa[i].CdItemdespesatc;

					D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar,this.dtAno);
					D._ixvivexAddParametro("@cd_itemdespesa",System.Data.SqlDbType.VarChar,this.cdItemdespesa);
					D._ixvivexAddParametro("@nm_itemdespesa",System.Data.SqlDbType.VarChar,this.nmItemdespesa);
					D._ixvivexAddParametro("@fl_recebelanc",System.Data.SqlDbType.Char,this.flRecebelanc);
					D._ixvivexAddParametro("@sg_uf",System.Data.SqlDbType.VarChar,this.sgUf);
					D._ixvivexAddParametro("@cd_itemdespesatc",System.Data.SqlDbType.VarChar,this.cdItemdespesatc);

					//Coloca os parametros na procedure selecionada
					D._ixvivexExecProcedure("dbo.pi_Item_despesa");
				
					//Grava a inserção no Log.
					GravarLogEvento(Evento.Inclusao);
				}
				D.FinalizarTransacao();
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
			finally
			{
				D.FecharConexao();
			}
		}

		/// <summary>
		/// Metodo que Atualiza o Registro.
		/// </summary>
		public void Atualizar()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				
				
				//Informa os parametro de acordo com a procedure
				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar,this.dtAno);
				D._ixvivexAddParametro("@cd_itemdespesa",System.Data.SqlDbType.VarChar,this.cdItemdespesa);
				D._ixvivexAddParametro("@nm_itemdespesa",System.Data.SqlDbType.VarChar,this.nmItemdespesa);
				D._ixvivexAddParametro("@fl_recebelanc",System.Data.SqlDbType.Char,this.flRecebelanc);
				D._ixvivexAddParametro("@sg_uf",System.Data.SqlDbType.VarChar,this.sgUf);
				D._ixvivexAddParametro("@cd_itemdespesatc",System.Data.SqlDbType.VarChar,this.cdItemdespesatc);
				
				// Executa a procedure apos a atribuição dos parametros.
				D._ixvivexExecProcedure("dbo.pa_Item_despesa");

				//Grava a alteração no Log.
				GravarLogEvento(Evento.Alteracao);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}

		/// <summary>
		/// Metodo que exclui o Registro.
		/// </summary>
		public void Excluir()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				
				//Informa os parametro de acordo com a procedure
				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar,this.dtAno);
				D._ixvivexAddParametro("@cd_itemdespesa",System.Data.SqlDbType.VarChar,this.cdItemdespesa);
				
				// Executa a procedure apos a atribuição dos parametros.
				D._ixvivexExecProcedure("dbo.pe_Item_despesa");

				//Grava a exclusão no Log.
				GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}

		/// <summary>
		/// Metodo que exclui o Registro.
		/// </summary>
		public void Excluir(List<ItemDespesa> ListItemDespesa)
		{
            /// <summary>
            /// Orquestrador da operação.
            /// </summary>
			clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
			try
			{
				// Inicia a transação do banco de dados
				D.IniciarTransacao();

				for( int i = 0 ; i < ListItemDespesa.Count ; i ++)
				{
					//Limpa a coleção de Parametros do Data Access
					D.Parametros.Clear();
					//Informa os parametro de acordo com a procedure
					this.nuCnpj = ListItemDespesa[i].NuCnpj;
					this.dtAno = ListItemDespesa[i].DtAno;
					this.cdItemdespesa = ListItemDespesa[i].CdItemdespesa;

					D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,this.nuCnpj);
					D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar,this.dtAno);
					D._ixvivexAddParametro("@cd_itemdespesa",System.Data.SqlDbType.VarChar,this.cdItemdespesa);

					//Coloca os parametros na procedure selecionada
					D._ixvivexExecProcedure("dbo.pe_Item_despesa");
				
					//Grava a exclusão no Log.
					GravarLogEvento(Evento.Exclusao);
				}
				// Confirma as alterações do banco de dados
				D.FinalizarTransacao();
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
			finally
			{
				D.FecharConexao();
			}
		}
		#endregion

		#region Métodos Estáticos

		public static bool Existe(Hashtable keys)
		{
			bool existe = false;
			if (keys.Count > 0)
			{
				clsAcessoDados D = new clsAcessoDados();

				foreach (string key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Item_despesa_Existe");
				existe = D.Parametros["ReturnValue"].Value.ToString()=="1"?true:false;
			}
			return existe;
		}

		/// <summary>
		/// Método que consulta todos os items de despesa.
        /// <param name="busca"></param>
		/// </summary>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				return D._ixvivexGetDataTable("dbo.pc_Item_despesa");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}
		/// <summary>
		/// Método que consulta um item despesa.
		/// </summary>
		/// <param name="busca">Uma string de pesquisa.</param>
        /// <param name="keys">Parametros de busca no formato chave-valor.</param>
		public static DataTable Consultar(string busca,Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				foreach (string key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pc_Item_despesa");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}

		/// <summary>
		/// Método que consulta um item despesa.
		/// </summary>
		/// <param name="busca">Uma string de pesquisa.</param>
		public static SqlDataReader ConsultarReader(string busca)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				return D._ixvivexGetDataReader("dbo.pc_Item_despesa");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}
		/// <summary>
		/// Método que consulta um item despesa.
		/// </summary>
		/// <param name="busca">Uma string de pesquisa.</param>
        /// <param name="keys">Parametros de busca no formato chave-valor.</param>
		public static SqlDataReader ConsultarReader(string busca,Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
				foreach (string key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataReader("dbo.pc_Item_despesa");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}
		
		/// <summary>
		/// Método que consulta todos os items de despesa pertencentes ao orçamento do fundo.
        /// <param name="busca">Texto para busca.</param>
        /// <param name="keys">Parametros de consulta da procedure no formato chave valor.</param>
		/// </summary>
		public static DataTable ConsultarNoOrcamento(string busca,Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca",System.Data.SqlDbType.VarChar,busca);
                foreach (string key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
				return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsDespesaNoOrcamento");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}

        /// <summary>
        /// Método que consulta todos os items.
        /// <param name="busca">Texto para busca.</param>
        /// <param name="keys">Parametros de consulta da procedure no formato chave valor.</param>
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsItemDespesa");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);//Lança uma exceção 
            }
        }
		/// <summary>
		/// Método que replica um item de despesa para todos os fundos.
		/// </summary>
		public void ReplicarItemDespesaParaFundos()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				D.Parametros.Clear();
                //Informa os parametro de acordo com a procedure
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_itemDespesa", System.Data.SqlDbType.VarChar, this.cdItemdespesa);
                // Executa a procedure apos a atribuição dos parametros.
                D._ixvivexExecProcedure("pd_Contabilidade_ReplicarItemDespesaParaFundos");
			}
			catch(Exception e)
			{
                throw e;
			}
		}

		/// <summary>
		///Método que inseri o item despesa.
		/// </summary>
		public void InserirCompleto()
		{
            //Orquestrador da operação.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));
            
            try
			{
				//Inicia a transacionalidade do processo
				D.IniciarTransacao();

				//Dispara evento de antes de inserir.
				if (AntesDeInserir!=null)
				{
					AntesDeInserir(D, this);
				}
					
				//Limpa a coleção de Parametros do Data Access
				D.Parametros.Clear();
				//Informa os parametro de acordo com a procedure
				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar,this.dtAno);
				D._ixvivexAddParametro("@cd_itemdespesa",System.Data.SqlDbType.VarChar,this.cdItemdespesa);
				D._ixvivexAddParametro("@nm_itemdespesa",System.Data.SqlDbType.VarChar,this.nmItemdespesa);
				D._ixvivexAddParametro("@fl_recebelanc",System.Data.SqlDbType.Char,this.flRecebelanc);
				D._ixvivexAddParametro("@sg_uf",System.Data.SqlDbType.VarChar,this.sgUf);
				D._ixvivexAddParametro("@cd_itemdespesatc",System.Data.SqlDbType.VarChar,this.cdItemdespesatc);

				//Coloca os parametros na procedure selecionada
				D._ixvivexExecProcedure("dbo.pi_Item_despesa");

				
				//Dispara evento de Depois de inserir.
				if (DepoisDeInserir!=null)
				{
					DepoisDeInserir(D ,this);
				}

                //Informando a coneção com o banco para utilização do método replicar, que insere uma nova conexão com banco sem informar o parametro.
                this.acessoDados = D;
				this.ReplicarItemDespesaParaFundos();
				
				//Grava a inserção no Log.
				D.FinalizarTransacao();
				GravarLogEvento(Evento.Inclusao);

            }
            catch (Exception e)
            {
                throw e;//Lança uma exceção
            }
            finally
            {
                D.FecharConexao();
            }
		}

		/// <summary>
		/// Método que Atualiza o item despesa.
		/// </summary>
		public void AtualizarCompleto()
		{
            //Orquestrador da operação.
			clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

            try
            {
                //Inicia a transacionalidade do processo
                D.IniciarTransacao();
                
                //Informa os parametro de acordo com a procedure
				D._ixvivexAddParametro("@nu_cnpj",System.Data.SqlDbType.VarChar,this.nuCnpj);
				D._ixvivexAddParametro("@dt_ano",System.Data.SqlDbType.VarChar,this.dtAno);
				D._ixvivexAddParametro("@cd_itemdespesa",System.Data.SqlDbType.VarChar,this.cdItemdespesa);
				D._ixvivexAddParametro("@nm_itemdespesa",System.Data.SqlDbType.VarChar,this.nmItemdespesa);
				D._ixvivexAddParametro("@fl_recebelanc",System.Data.SqlDbType.Char,this.flRecebelanc);
				D._ixvivexAddParametro("@sg_uf",System.Data.SqlDbType.VarChar,this.sgUf);
				D._ixvivexAddParametro("@cd_itemdespesatc",System.Data.SqlDbType.VarChar,this.cdItemdespesatc);
				
				// Executa a procedure apos a atribuição dos parametros.
				D._ixvivexExecProcedure("dbo.pa_Item_despesa");

                //Informando a coneção com o banco para utilização do método replicar, que insere uma nova conexão com banco sem informar o parametro.
                this.acessoDados = D;
                this.ReplicarItemDespesaParaFundos();

                //Grava a alteração no Log.
                D.FinalizarTransacao();
				GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception e)
            {
                throw e;//Lança uma exceção 
            }
            finally
            {
                D.FecharConexao();
            }
		}

        /// <summary>
        /// Metodo que exclui o item despesa em todos os fundos.
        /// </summary>
		public void ExcluirCompleto()
		{
			try
			{
				clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				
                //Informa os parametro de acordo com a procedure
                D._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@cd_itemdespesa", System.Data.SqlDbType.VarChar, this.cdItemdespesa);
				// Executa a procedure apos a atribuição dos parametros.
                D._ixvivexExecProcedure("dbo.pd_Contabilidade_ExcluirItemDespesa");
				//Grava a exclusão no Log.
				GravarLogEvento(Evento.Exclusao);
			}
			catch(Exception e)
			{
				throw e;//Lança uma exceção
			}
		}
		/// <summary>
		/// Método que consulta no modelo completo.
		/// </summary>
		public static DataTable ConsultarAteElemento(Hashtable keys)
		{
			try
			{
				clsAcessoDados D = new clsAcessoDados();
				foreach (string key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pd_Contabilidade_ConsAteElemento");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);//Lança uma exceção 
			}
		}
		#endregion
	}
}
