using System;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Tauro.Components;
using _ixvivex.Report;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Proposta
    {
        #region Chaves de Exclusão

        private string[] keysName = 
			{ 
				"nu_cnpj",
"dt_ano",
"sq_licitacao",
"sq_itemLicitacao",
"nu_cnpjCpfForneCredor",
"sq_proposta",
"fl_reservadoEppMe",

			};

        #endregion

		#region Variaveis locais

		/// <summary>
		/// DB4Object de acesso a dados.
		/// </summary>
		private clsAcessoDados acessoDados = null;
		
		/// <summary>
		/// Chave.
		/// </summary>
		private string nuCnpj = null;

		/// <summary>
		/// Chave.
		/// </summary>
		private string dtAno = null;

		/// <summary>
		/// Chave.
		/// </summary>
		private int sqLicitacao;

		/// <summary>
		/// Chave.
		/// </summary>
		private int sqItemlicitacao;

		/// <summary>
		/// Chave.
		/// </summary>
		private string nuCnpjcpffornecredor = null;

		/// <summary>
		/// Chave.
		/// </summary>
		private int sqProposta;

		/// <summary>
		/// Valor unitario proposto.
		/// </summary>
		private double? vlUnitario;

		/// <summary>
		/// Situação do Item na Licitacao.
		/// </summary>
		private string tpSituacao = null;

		/// <summary>
		/// Data em que foi feita a proposta para o intem da licitacao.
		/// </summary>
		private DateTime? dtProposta;

		/// <summary>
		/// Observações de cada item inserido na licitação.
		/// </summary>
		private string dsObservacao = null;

		/// <summary>
		/// Marca referente ao item da licitacao.
		/// </summary>
		private string dsMarca = null;

		/// <summary>
		/// Chave.
		/// </summary>
		private bool flReservadoeppme;

		/// <summary>
		/// CPF do responsável por preencher as informações na licitação
		/// </summary>
		private string nuCpfresponsavel;

		/// <summary>
		/// RG do responsável por preencher as informações na licitação
		/// </summary>
		private string nuRgresponsavel;

		/// <summary>
		/// Nome do responsável por preencher as informações na licitação
		/// </summary>
		private string nmResponsavel;
		#endregion

		#region Propriedades
		
		/// <summary>
		/// Classe de acesso a dados DB4Object.
		/// </summary>
		public clsAcessoDados AcessoDados
		{ 
			get { return acessoDados; }
			set { acessoDados = value; }
		}

		/// <summary>
		/// Chave.
		/// </summary>
		[PrimaryKey]
		public string NuCnpj 
		{ 
			get{ return nuCnpj; }
			set{ nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim();}
		}

		/// <summary>
		/// Chave.
		/// </summary>
		[PrimaryKey]
		public string DtAno 
		{ 
			get{ return dtAno; }
			set{ dtAno = string.IsNullOrEmpty(value) ? null : value.Trim();}
		}

		/// <summary>
		/// Chave.
		/// </summary>
		[PrimaryKey]
		public int SqLicitacao 
		{ 
			get{ return sqLicitacao; }
			set{ sqLicitacao = value;}
		}

		/// <summary>
		/// Chave.
		/// </summary>
		[PrimaryKey]
		public int SqItemlicitacao 
		{ 
			get{ return sqItemlicitacao; }
			set{ sqItemlicitacao = value;}
		}

		/// <summary>
		/// Chave.
		/// </summary>
		[PrimaryKey]
		public string NuCnpjcpffornecredor 
		{ 
			get{ return nuCnpjcpffornecredor; }
			set{ nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim();}
		}

		/// <summary>
		/// Chave.
		/// </summary>
		[PrimaryKey]
		public int SqProposta 
		{ 
			get{ return sqProposta; }
			set{ sqProposta = value;}
		}

		/// <summary>
		/// Valor unitario proposto.
		/// </summary>
		public double? VlUnitario 
		{ 
			get{ return vlUnitario; }
			set{ vlUnitario = value;}
		}

		/// <summary>
		/// Situação do Item na Licitacao.
		/// </summary>
		public string TpSituacao 
		{ 
			get{ return tpSituacao; }
			set{ tpSituacao = string.IsNullOrEmpty(value) ? null : value.Trim();}
		}

		/// <summary>
		/// Data em que foi feita a proposta para o intem da licitacao.
		/// </summary>
		public DateTime? DtProposta 
		{ 
			get{ return dtProposta; }
			set{ dtProposta = value;}
		}

		/// <summary>
		/// Observações de cada item inserido na licitação.
		/// </summary>
		public string DsObservacao 
		{ 
			get{ return dsObservacao; }
			set{ dsObservacao = string.IsNullOrEmpty(value) ? null : value.Trim();}
		}

		/// <summary>
		/// Marca referente ao item da licitacao.
		/// </summary>
		public string DsMarca 
		{ 
			get{ return dsMarca; }
			set{ dsMarca = string.IsNullOrEmpty(value) ? null : value.Trim();}
		}

		/// <summary>
		/// Chave.
		/// </summary>
		[PrimaryKey]
		public bool FlReservadoeppme 
		{ 
			get{ return flReservadoeppme; }
			set{ flReservadoeppme = value;}
		}


        /// <summary>
        /// CPF do responsável por preencher as informações na licitação
        /// </summary>
        public string NuCpfresponsavel
        {
            get { return nuCpfresponsavel; }
            set { nuCpfresponsavel = value; }
        }


        /// <summary>
        /// RG do responsável por preencher as informações na licitação
        /// </summary>
        public string NuRgresponsavel
        {
            get { return nuRgresponsavel; }
            set { nuRgresponsavel = value; }
        }


        /// <summary>
        /// Nome do responsável por preencher as informações na licitação
        /// </summary>
        public string NmResponsavel
        {
            get { return nmResponsavel; }
            set { nmResponsavel = value; }
        }
		#endregion

		#region Eventos

		public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Proposta p);
        /// <summary>
		/// Evento que ocorre antes de uma inserção.
		/// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
		
		public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Proposta p);
        /// <summary>
		/// Evento que ocorre depois de inserir um registro na base de dados.
		/// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Métodos Locais

        private void GravarLogEvento(Dominus.Evento evento)
        {
            Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Descrição: Insere um registros na base de dados.
        /// </summary>
        /// <returns>void</returns>
		public void Inserir()
		{
			// Instancia o DB4Object
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GetInstance());
			try
			{
				// Inicia a transação.
				D.IniciarTransacao();
				
				// Evento.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D,this);
                }

				// Limpa os parametros
				D.Parametros.Clear();
				
				// Chave
				D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, ParameterDirection.Output);
				D.Parametros["@sq_proposta"].Size = 4;
				D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
				D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
				D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
				D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
				D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
				D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
				D._ixvivexAddParametro("@dt_proposta", SqlDbType.DateTime, dtProposta);
				D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
				D._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, dsMarca);
				D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
				
				// Insere no banco
				D._ixvivexExecProcedure("dbo.pi_Proposta");

				// Recupera a chave
				sqProposta = Convert.ToInt32(D.Parametros["@sq_proposta"].Value.ToString());
				
				// Evento.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D,this);
                }

				// Finaliza a transacao
				D.FinalizarTransacao();

                // Gravar o Log do Evento
                this.GravarLogEvento(Dominus.Evento.INSERIR);
				
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}


		public void Inserir(List<Proposta> ListProposta, Hashtable keysExclusao)
		{
			// Instancia o DB4Object
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GetInstance());
			try
			{
				// Inicia a transação.
				D.IniciarTransacao();
				
				#region excluir
				// Recupera os valores para a exclusão 
				if (keysExclusao.Count > 0)
				{
					// Coloca os valores e monta os parametros
					foreach (Object key in keysExclusao.Keys)
					{
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}

					// Realiza a exclusão caso exista os dados para deletar
					D._ixvivexExecProcedure("dbo.pe_Proposta");
				}
				#endregion
				
				for (int i = 0; i < ListProposta.Count; i++)
				{
					
					// Limpa os parametros
					D.Parametros.Clear();
				
					// variaveis valores.
					this.nuCnpj=ListProposta[i].NuCnpj;
					this.dtAno=ListProposta[i].DtAno;
					this.sqLicitacao=ListProposta[i].SqLicitacao;
					this.sqItemlicitacao=ListProposta[i].SqItemlicitacao;
					this.nuCnpjcpffornecredor=ListProposta[i].NuCnpjcpffornecredor;
					this.vlUnitario=ListProposta[i].VlUnitario;
					this.tpSituacao=ListProposta[i].TpSituacao;
					this.dtProposta=ListProposta[i].DtProposta;
					this.dsObservacao=ListProposta[i].DsObservacao;
					this.dsMarca=ListProposta[i].DsMarca;
					this.flReservadoeppme=ListProposta[i].FlReservadoeppme;
					
					
					// Chave
					D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
					D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
					D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
					D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
					D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
					D._ixvivexAddParametro("@dt_proposta", SqlDbType.DateTime, dtProposta);
					D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
					D._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, dsMarca);
					D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
					

					// Insere no banco
					D._ixvivexExecProcedure("dbo.pi_Proposta");

                    //Gravar Log
                    this.GravarLogEvento(Dominus.Evento.INSERIR);
					
				}
				
				// Finaliza a transacao
				D.FinalizarTransacao();
				
				
				
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				D.FecharConexao();
			}
		}

        /// <summary>
        /// Descrição: Atualiza os dados na base de dados.
        /// </summary>
        /// <returns>void</returns>
        public void Atualizar()
        {
            // Executa
            try
            {
                // Instancia o DB4Object
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Chave
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, sqProposta);
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                D._ixvivexAddParametro("@dt_proposta", SqlDbType.DateTime, dtProposta);
                D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                D._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, dsMarca);
                D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                D._ixvivexExecProcedure("dbo.pa_Proposta");

                // Gravar Log
                this.GravarLogEvento(Dominus.Evento.ALTERAR);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Descrição: Exclui os registros na base de dados.
        /// </summary>
        /// <returns>void</returns>
        public void Excluir()
        {
            // Executa
            try
            {
                // Instancia o DB4Object
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Chave.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, sqProposta);
                D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                D._ixvivexExecProcedure("dbo.pe_Proposta");

                // Gravar Log
                this.GravarLogEvento(Dominus.Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public void Excluir(List<Proposta> ListProposta)
        {
            // Instancia o DB4Object
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GetInstance());
            try
            {
                // Inicia a transação.
                D.IniciarTransacao();

                for (int i = 0; i < ListProposta.Count; i++)
                {

                    // Limpa os parametros
                    D.Parametros.Clear();

                    // variaveis valores.
                    this.nuCnpj = ListProposta[i].NuCnpj;
                    this.dtAno = ListProposta[i].DtAno;
                    this.sqLicitacao = ListProposta[i].SqLicitacao;
                    this.sqItemlicitacao = ListProposta[i].SqItemlicitacao;
                    this.nuCnpjcpffornecredor = ListProposta[i].NuCnpjcpffornecredor;
                    this.sqProposta = ListProposta[i].SqProposta;
                    this.vlUnitario = ListProposta[i].VlUnitario;
                    this.flReservadoeppme = ListProposta[i].FlReservadoeppme;
                    

                    // Chave
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@sq_proposta", SqlDbType.Int, sqProposta);
                    D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);


                    // Exclui do banco
                    D._ixvivexExecProcedure("dbo.pe_Proposta");

                    //Gravar Log
                    this.GravarLogEvento(Dominus.Evento.EXCLUIR);
                }

                // Finaliza a transacao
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
        /// Descrição: Verifica se um ou mais registros existem na base de dados.
        /// </summary>
        /// <param name="keys">Hashtable com o nome dos campos e valores</param>
        /// <returns>true se existir</returns>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;
			
			if (keys.Count > 0)
			{
				// Instancia a classe de acesso.
				clsAcessoDados D = new clsAcessoDados();

				// Coloca os valores e monta os parametros
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Proposta_Existe");

				// Recupera o valor se existe ou não
				existe = (D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
			}
			
            return existe;
        }
		
		/// <summary>
		/// Descrição: Consulta os dados na base.
		/// </summary>
		/// <param name="busca">Cláusula Where</param>		
		/// <returns>DataTable contendo a consulta</returns>		
		public static DataTable Consultar(String busca)
		{
			DataTable dtTabela;
			try
			{
				// Instancia o acesso a dados
				clsAcessoDados D = new clsAcessoDados();

				// Cria os parametros
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				
				// Executa
				dtTabela = D._ixvivexGetDataTable("dbo.pc_Proposta");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			
			// Retorna a tabela.
			return dtTabela;
		}

		/// <summary>
		/// Descrição: Consulta os dados na base.
		/// </summary>
		/// <param name="busca">Cláusula Where</param>
		/// <param name="keys">Hashtable com o nome dos campos e valores</param>		
		/// <returns>DataTable contendo a consulta</returns>		
		public static DataTable Consultar(string busca, Hashtable keys)
		{
			DataTable dtTabela;
			try
			{
				// Instancia a classe de acesso.
				clsAcessoDados D = new clsAcessoDados();

				// Cria os parametros
				D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

				// Coloca os valores e monta os parametros
				foreach (Object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				
				// Executa
				dtTabela = D._ixvivexGetDataTable("dbo.pc_Proposta");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			
			// Retorna a tabela.
			return dtTabela;
		}


        /// <summary>
        /// Descrição: Consulta os dados na base.
        /// </summary>
        /// <param name="busca">Cláusula Where</param>		
        /// <returns>DataReader contendo a consulta</returns>		
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
        {
            System.Data.SqlClient.SqlDataReader drLeitura;
            try
            {
                // Instancia o acesso a dados
                clsAcessoDados D = new clsAcessoDados();

                // Cria os parametros
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Executa
                drLeitura = D._ixvivexGetDataReader("dbo.pc_Proposta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Retorna a DataReader.
            return drLeitura;
        }

        /// <summary>
        /// Descrição: Consulta os dados na base.
        /// </summary>
        /// <param name="busca">Cláusula Where</param>
        /// <param name="keys">Hashtable com o nome dos campos e valores</param>		
        /// <returns>DataReader contendo a consulta</returns>		
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            System.Data.SqlClient.SqlDataReader drLeitura;
            try
            {
                // Instancia a classe de acesso.
                clsAcessoDados D = new clsAcessoDados();

                // Cria os parametros
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Coloca os valores e monta os parametros
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Executa
                drLeitura = D._ixvivexGetDataReader("dbo.pc_Proposta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Retorna a DataReader.
            return drLeitura;
        }

        /// <summary>
        /// Descrição: Obtem as propostas do fornecedor para a licitação.
        /// </summary>
        /// <returns>DataTable contendo a consulta</returns>		
        public DataTable ObterPropostas()
        {

            try
            {
                // Instancia a classe de acesso.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Coloca os valores e monta os parametros
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                // Executa
                return D._ixvivexGetDataTable("dbo.pd_ObterPropostaLicitacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        
        }


        /// <summary>
        /// Descrição: Obtem as propostas vencedoras da licitação.
        /// </summary>
        /// <returns>DataTable contendo a consulta</returns>		
        public DataTable ObterPropostasVencedoras()
        {

            try
            {
                // Instancia a classe de acesso.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Coloca os valores e monta os parametros
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                // Executa
                return D._ixvivexGetDataTable("dbo.pd_ObterPropostaVencedoras");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }

        /// <summary>
        /// Descrição: Obtem os itens de uma licitação.
        /// </summary>
        /// <returns>DataTable contendo a consulta</returns>		
        public DataTable ObterItens()
        {

            try
            {
                // Instancia a classe de acesso.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Coloca os valores e monta os parametros
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);

                // Executa
                return D._ixvivexGetDataTable("dbo.pd_Licitacao_ObterItemLicitacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }


        public void Atualizar(List<Proposta> ListProposta, Hashtable keysExclusao)
        {
            // Instancia o DB4Object
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GetInstance());
            try
            {
                // Inicia a transação.
                D.IniciarTransacao();
                
                // Evento.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

                #region excluir

                // Recupera os valores para a exclusão 
                if (keysExclusao.Count > 0)
                {
                    // Coloca os valores e monta os parametros
                    foreach (Object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    // Realiza a exclusão caso exista os dados para deletar
                    D._ixvivexExecProcedure("dbo.pe_Proposta");
                }
                #endregion

                // Inicia o ProgressBox.
                ProgressBox.SetMax(ListProposta.Count);
                for (int i = 0; i < ListProposta.Count; i++)
                {

                    // Limpa os parametros
                    D.Parametros.Clear();

                    // variaveis valores.
                    this.nuCnpj = ListProposta[i].NuCnpj;
                    this.dtAno = ListProposta[i].DtAno;
                    this.sqLicitacao = ListProposta[i].SqLicitacao;
                    this.nuCnpjcpffornecredor = ListProposta[i].NuCnpjcpffornecredor;
                    this.sqItemlicitacao = ListProposta[i].SqItemlicitacao;
                    this.vlUnitario = ListProposta[i].VlUnitario;
                    this.tpSituacao = ListProposta[i].TpSituacao;
                    this.dtProposta = ListProposta[i].DtProposta;
                    this.dsObservacao = ListProposta[i].DsObservacao;
                    this.flReservadoeppme = ListProposta[i].flReservadoeppme;
                    this.DsMarca = ListProposta[i].DsMarca;

                    // Chave
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                    D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);
                    D._ixvivexAddParametro("@sq_itemlicitacao", SqlDbType.Int, sqItemlicitacao);
                    D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, vlUnitario);
                    D._ixvivexAddParametro("@tp_situacao", SqlDbType.Char, tpSituacao);
                    D._ixvivexAddParametro("@dt_proposta", SqlDbType.DateTime, dtProposta);
                    D._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                    D._ixvivexAddParametro("@fl_reservadoeppme", SqlDbType.Bit, flReservadoeppme);
                    D._ixvivexAddParametro("@ds_marca", SqlDbType.VarChar, DsMarca);

                    // Insere no banco
                    D._ixvivexExecProcedure("dbo.pi_Proposta");

                    // Incrementa o progressBox.
                    ProgressBox.ReportProgress(i);
                    
                    // Gravar Log
                    this.GravarLogEvento(Dominus.Evento.ALTERAR);
                }

                // Evento.
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                
                // Finaliza a transacao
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
        /// Descrição: Consulta os dados na base filtrando no Script.
        /// </summary>
        /// <param name="busca">Cláusula Where</param>
        /// <param name="keys">Hashtable com o nome dos campos e valores</param>		
        /// <returns>DataTable contendo a consulta</returns>		
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            DataTable dtTabela;
            try
            {
                // Instancia a classe de acesso.
                clsAcessoDados D = new clsAcessoDados();

                // Cria os parametros
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Coloca os valores e monta os parametros
                foreach (Object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Executa
                dtTabela = D._ixvivexGetDataTable("dbo.pd_ConsProposta");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Retorna a tabela.
            return dtTabela;
        }



        /// <summary>
        /// Descrição: Exclui os registros na base de dados.
        /// </summary>
        /// <returns>void</returns>
        public void ExcluirCompleto()
        {
            // Executa
            try
            {
                // Instancia o DB4Object
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Chave.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexExecProcedure("dbo.pd_Licitacao_ExcluirProposta");

                // Gravar Log
                this.GravarLogEvento(Dominus.Evento.EXCLUIR);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Descrição: Obtem as propostas dos participantes da licitação.
        /// </summary>
        /// <returns>DataTable contendo a consulta</returns>		
        public DataTable ObterPropostasParticipante()
        {

            try
            {
                // Instancia a classe de acesso.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Coloca os valores e monta os parametros
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_licitacao", SqlDbType.Int, sqLicitacao);
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor);

                // Executa
                return D._ixvivexGetDataTable("dbo.pd_ObterParticipantePropostaLicitacao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }

        #region Importar

        public delegate void ItemImportadoEventHandler(ProgressBarEventArgs l);
        public event ItemImportadoEventHandler ItemImportado;

        /// <summary>
        /// Descrição: Importa as propostas de um arquivo de licitacao.
        /// </summary>
        /// <param name="dsArquivo">Data set populado por um arquivo de importação de licitação</param>
        /// <returns>void</returns>
        public void Importar(System.Data.DataSet dsArquivo)
        {
            // Instancia o DB4Object
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.GetInstance());
            try
            {
                // Inicia a transação.
                D.IniciarTransacao();

                // Adiciona os parametros do fornecedor.
                System.Data.DataTable dtFornecedor = dsArquivo.Tables["Fornecedor"];
                D._ixvivexAddParametro("nu_cnpj", this.nuCnpj);
                D._ixvivexAddParametro("nu_cnpjCpfForneCredor", dtFornecedor.Rows[0]["nu_cnpjCpfForneCredor"]);
                D._ixvivexAddParametro("nm_forneCredor", dtFornecedor.Rows[0]["nm_forneCredor"]);
                D._ixvivexAddParametro("ds_endereco", dtFornecedor.Rows[0]["ds_endereco"]);
                D._ixvivexAddParametro("nu_endereco", dtFornecedor.Rows[0]["nu_endereco"]);
                D._ixvivexAddParametro("ds_complemento", dtFornecedor.Rows[0]["ds_complemento"]);
                D._ixvivexAddParametro("nm_bairro", dtFornecedor.Rows[0]["nm_bairro"]);
                D._ixvivexAddParametro("sg_uf", dtFornecedor.Rows[0]["sg_uf"]);
                D._ixvivexAddParametro("cd_municipio", dtFornecedor.Rows[0]["cd_municipio"]);
                D._ixvivexAddParametro("nu_cep", dtFornecedor.Rows[0]["nu_cep"]);
                D._ixvivexAddParametro("nu_telefone", dtFornecedor.Rows[0]["nu_telefone"]);
                D._ixvivexAddParametro("nu_fax", dtFornecedor.Rows[0]["nu_fax"]);
                D._ixvivexAddParametro("nu_ie", dtFornecedor.Rows[0]["nu_ie"]);
                D._ixvivexAddParametro("nu_im", dtFornecedor.Rows[0]["nu_im"]);
                D._ixvivexAddParametro("nm_responsavel", dtFornecedor.Rows[0]["nm_responsavel"]);
                D._ixvivexAddParametro("nu_cpfResp", dtFornecedor.Rows[0]["nu_cpfResp"]);
                D._ixvivexAddParametro("fl_simples", dtFornecedor.Rows[0]["fl_simples"]);
                D._ixvivexAddParametro("fl_eppMe", dtFornecedor.Rows[0]["fl_eppMe"]);
                D._ixvivexExecProcedure("dbo.pd_ImportarFornecedor");

                // Adiciona as propostas.
                System.Data.DataTable dt = dsArquivo.Tables["ItensProposta"];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Limpa a lista de parametros.
                    D.Parametros.Clear();

                    // Adiciona os parametros da proposta.
                    D._ixvivexAddParametro("nu_cnpj", dt.Rows[i]["nu_cnpj"]);
                    D._ixvivexAddParametro("dt_ano", dt.Rows[i]["dt_ano"]);
                    D._ixvivexAddParametro("sq_licitacao", dt.Rows[i]["sq_licitacao"]);
                    D._ixvivexAddParametro("sq_produto", dt.Rows[i]["sq_produto"]);
                    D._ixvivexAddParametro("nu_cnpjCpfForneCredor", dt.Rows[i]["nu_cnpjCpfForneCredor"]);
                    D._ixvivexAddParametro("fl_reservadoeppme", dt.Rows[i]["fl_reservadoeppme"]);
                    D._ixvivexAddParametro("vl_unitario", dt.Rows[i]["vl_unitario"]);
                    D._ixvivexAddParametro("ds_marca", dt.Rows[i]["ds_marca"]);

                    D._ixvivexExecProcedure("dbo.pd_ImportarProposta");

                    // Dispara o evento do ProgressBar
                    if (ItemImportado != null)
                        ItemImportado(new ProgressBarEventArgs(dt.Rows.Count, i + 1));
                }

                // Confirma as mudanças no banco de dados.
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
        #endregion
    }
}
