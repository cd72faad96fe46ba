using System;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Tauro;
using System.Data;
using System.Windows.Forms;
using System.Collections;


namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe que implementa métodos e procedimentos da tabela agenteimobilirio
    /// </summary>

    public class AgenteImobiliario
    {
        /// <summary>
        /// Evento disparado antes da Inserção de um registro
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Delegate para implementar o evento antes de inserir um registro
        /// </summary>
        
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AgenteImobiliario a);

        /// <summary>
        /// Evento disparado após a Inserção de um registro
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Delegate para implementar o devento depois de inserir
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AgenteImobiliario a);
        /// <summary>
        /// Chaves para o controle da cache DataTable
        /// </summary>
        private string[] keysName = new string[] { "sq_agenteImobiliario", "nu_cnpj" };

        /// <summary>
        /// Declara uma instancia da classe clsAcessoDados no ambito da classe Agente imobilirio
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Atributo Sq_agenteimobiliario, código do agente imobiliário
        /// </summary>
        private int sqAgenteimobiliario;
        /// <summary>
        /// Atributo Nm_agenteimobiliario, nome do agente imobiliário
        /// </summary>
        private string nmAgenteimobiliario = null;
        /// <summary>
        /// Atributo Nu_cpf, CPF do agente imobiliario
        /// </summary>
        private string nuCpf = null;
        /// <summary>
        /// Atributo Nu_matricula, matrícula funcional do agente imobiliário
        /// </summary>
        private string nuMatricula = null;
        /// <summary>
        /// Atributo Nu_telefone, telefone pessoal do agente imobiliário
        /// </summary>
        private string nuTelefone = null;
        /// <summary>
        /// Atributo Fl_ativo, determina se o agente imobiliário está ativo ou não
        /// </summary> 
        private bool flAtivo;
        /// <summary>
        /// Atributo dsSenha, senha do agente imobiliário 
        /// </summary>
        private string dsSenha = null;
        /// <summary>
        /// Atributo nu_cnpj, CNPJ do agente imobiliário 
        /// </summary>
        private string nuCnpj = null;
        /// <summary>
        /// Atributo Ds_email, email do agente imobiliário
        /// </summary> 
        private string dsEmail = null;
        /// <summary>
        /// Atributo AreaAgente, Seleciona a tabela area_agente
        /// </summary>
        private DataTable areaagente;
        /// <summary>
        /// Construtor da classe Agente Imobilirio
        /// </summary>
        public AgenteImobiliario()
        {
        }

        /// <summary>
        /// Retorna o acesso a dados deste objeto
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
       
        /// <summary>
        /// Retorna ou atribui o valor do sq_agentimóvel
        /// </summary>
        [PrimaryKey]
        public int SqAgenteimobiliario
        {
            get { return sqAgenteimobiliario; }
            set { sqAgenteimobiliario = value; }
        }
        /// <summary>
        /// Retorna ou atribui o valor do nm_agentimóvel
        /// </summary>
        public string NmAgenteimobiliario
        {
            get { return nmAgenteimobiliario; }
            set { nmAgenteimobiliario = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// Retorna ou atribui o valor de nu_cpf
        /// </summary>
        public string NuCpf
        {
            get { return nuCpf; }
            set { nuCpf = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// Retorna ou atribui o valor de nuMatricula
        /// </summary>
        public string NuMatricula
        {
            get { return nuMatricula; }
            set { nuMatricula = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        ///  Retorna ou atribui o valor de o próprio telefone
        /// </summary>
        public string NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// Retorna ou atribui o valor de flativo
        /// </summary>
        public bool FlAtivo
        {
            get { return flAtivo; }
            set { flAtivo = value; }
        }
        /// <summary>
        /// Retorna ou atribui o valor de ds_senha
        /// </summary>
        public string DsSenha
        {
            get { return dsSenha; }
            set { dsSenha = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// Retorna ou atribui o valor de nu_cnpj
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// Retorna ou atribui o valor do ds_email 
        /// Email do agente imobiliário
        /// </summary>
        public string DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = (string.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        /// <summary>
        /// retorna se coleção de Area Agente deste objeto
        /// </summary>
        [PrimaryKey(TableName = "area_agente", CollectionKey = new string[] 
        { "nu_cnpj", "sq_logradouro", "sq_bairro", "sq_agenteImobiliario"})]
        public DataTable AreaAgente
        {
            get { return areaagente; }
            set { areaagente = value; }
        }

        /// <summary>
        ///  Métodos que definem as ações do componente do objeto que estão sendo usadas.
        /// </summary>
        #region "Métodos do objeto"

        /// <summary>
        /// Método para gravar logs de sistema
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log lg = new _ixvivex.Dominus.Log(this);
            lg.Gravar(evento);
        }

        /// <summary>
        /// Método para Inserir um registro de Agente Imobiliario
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                AD.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                  AntesDeInserir( AD, this);
                }
                AD.Parametros.Clear();
            	 
            AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt,  ParameterDirection.Output );
            
            AD.Parametros["@sq_agenteimobiliario"].Size = 2;
            	 
            AD._ixvivexAddParametro("@nm_agenteimobiliario", SqlDbType.VarChar, nmAgenteimobiliario);
            	 
            AD._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
            	 
            AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
            	 
            AD._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
            	 
            AD._ixvivexAddParametro("@fl_ativo", SqlDbType.Bit, flAtivo);
            	 
            AD._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, dsSenha);
            	 
            AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	 
            AD._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
            	 
            AD._ixvivexExecProcedure("dbo.pi_Agente_imobiliario");
            	 
                this.sqAgenteimobiliario = Convert.ToInt32(AD.Parametros["@sq_agenteimobiliario"].Value.ToString());

                    if (this.areaagente != null)
                  {
                      for (int i = 0; i < this.areaagente.Rows.Count; i++)
                      {
                          AD.Parametros.Clear();
                      
                      AD._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, this.areaagente.Rows[i]["sq_bairro"]);
                      
                      AD._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, this.areaagente.Rows[i]["sq_logradouro"]);
                      
                      AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                      
                      AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenteimobiliario);
                      
                      AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.areaagente.Rows[i]["dt_desativacao"]);
                      
                          AD._ixvivexExecProcedure("dbo.pi_agente_imobiliario_area_agente");
                          
                      }
                  }

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir( AD, this);
                }
                AD.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Incluiu);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                AD.FecharConexao();
            }
        }
        /// <summary>
        /// Método para Atualizar um registro de Agente Imobiliario
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            try
            {
                AD.IniciarTransacao();
                AD.Parametros.Clear();
            
            AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt,  sqAgenteimobiliario);
            	 
            AD._ixvivexAddParametro("@nm_agenteimobiliario", SqlDbType.VarChar, nmAgenteimobiliario);
            	 
            AD._ixvivexAddParametro("@nu_cpf", SqlDbType.VarChar, nuCpf);
            	 
            AD._ixvivexAddParametro("@nu_matricula", SqlDbType.VarChar, nuMatricula);
            	 
            AD._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
            	 
            AD._ixvivexAddParametro("@fl_ativo", SqlDbType.Bit, flAtivo);
            	 
            AD._ixvivexAddParametro("@ds_senha", SqlDbType.VarChar, dsSenha);
            	 
            AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	 
            AD._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
            	 
            AD._ixvivexExecProcedure("dbo.pa_Agente_imobiliario");
            	 
                if (areaagente != null)
                {
                    DifferenceTable difTable = DifferenceTable.Compare<AgenteImobiliario>(CacheDataTable.Instance.getCacheTable("area_agente"), areaagente);

                    for (int i = 0; i < difTable.RemovedRows.Rows.Count; i++)
                    {
                        AD.Parametros.Clear();
                    	 
                    AD._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, difTable.RemovedRows.Rows[i]["sq_bairro"]);
                    	 
                    AD._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, difTable.RemovedRows.Rows[i]["sq_logradouro"]);
                    	 
                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.RemovedRows.Rows[i]["nu_cnpj"]);
                    	 
                    AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, difTable.RemovedRows.Rows[i]["sq_agenteimobiliario"]);
                    	 
                        AD._ixvivexExecProcedure("dbo.pe_agente_imobiliario_area_agente");
                        
                    }
                    
                    for (int j = 0; j < difTable.ChangedRows.Rows.Count; j++)
                    {
                        AD.Parametros.Clear();
                    	 
                    AD._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, difTable.ChangedRows.Rows[j]["sq_bairro"]);
                    	 
                    AD._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, difTable.ChangedRows.Rows[j]["sq_logradouro"]);
                    	 
                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, difTable.ChangedRows.Rows[j]["nu_cnpj"]);
                    	 
                    AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difTable.ChangedRows.Rows[j]["dt_desativacao"]);
                    	 
                    AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, difTable.ChangedRows.Rows[j]["sq_agenteimobiliario"]);
                    	 
                        AD._ixvivexExecProcedure("dbo.pa_agente_imobiliario_area_agente");
                        
                    }
                    
                    for (int k = 0; k < difTable.InsertedRows.Rows.Count; k++)
                    {
                        AD.Parametros.Clear();
                    	 
                    AD._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, difTable.InsertedRows.Rows[k]["sq_bairro"]);
                    	 
                    AD._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, difTable.InsertedRows.Rows[k]["sq_logradouro"]);
                    	 
                    AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    	 
                    AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt, sqAgenteimobiliario);
                    	 
                    AD._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, difTable.InsertedRows.Rows[k]["dt_desativacao"]);
                    	 
                        AD._ixvivexExecProcedure("dbo.pi_agente_imobiliario_area_agente");
                        
                    }
                }

                AD.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Alterou);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                AD.FecharConexao();
            }
        }
        /// <summary>
        /// Método para excluir um registro de agente imobiliario
        /// </summary>

        public void Excluir()
        {
            try
            {
                clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            	 
            AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt,  sqAgenteimobiliario);
            	 
            AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	 
            AD._ixvivexExecProcedure("dbo.pe_Agente_imobiliario");
            	 
                GravarLogEvento(Dominus.Evento.Excluiu);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para obter uma coleção de areaAgente
        /// </summary> 
        public DataTable getAreaAgente()
        {
            try
            {
                clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            	 
                AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt,  sqAgenteimobiliario);
            	 
                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	 
                DataTable table = AD._ixvivexGetDataTable("dbo.pc_Agente_imobiliario_Area_agente");
            	 
                table.TableName = "area_agente";
                CacheDataTable.Instance.Add("area_agente", table);
                return table;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para obter uma coleção de areaAgente
        /// </summary> 
        public DataTable getAreaAgente(string busca)
        {
            try
            {
                clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            	 
                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);            
                AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt,  sqAgenteimobiliario);
            	 
                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	 
                DataTable table = AD._ixvivexGetDataTable("dbo.pc_Agente_imobiliario_Area_agente");
            	 
                table.TableName = "area_agente";
                CacheDataTable.Instance.Add("area_agente", table);
                return table;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }            
        #endregion

        /// <summary>
        /// Métodos para consulta de dados do componente do objeto que estão sendo usados.
        /// </summary>
        #region "Métodos estáticos de consulta"
        /// <summary>
        /// Método para validar a existencia dos registro de Agente Imobiliario pelas chaves primárias 
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool ret = false;
            if (keys.Count > 0)
            {
                clsAcessoDados AD = new clsAcessoDados();
                foreach (object k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }
                AD._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                AD._ixvivexExecProcedure("dbo.pc_Agente_imobiliario_Existe");                              
                ret = (AD.Parametros["ReturnValue"].Value.ToString() == "1" ) ? true : false;                
            }
            return ret;
        }
        /// <summary>
        /// Método para consultar um único registro de Agente Imobiliario pela busca textual.
        /// </summary>
        /// <param name="busca">Campo de pesquisa único</param>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();
            	 
            	AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            	 
            	return AD._ixvivexGetDataTable("dbo.pc_Agente_imobiliario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Método para consultar registros de Agente Imobiliario em varios campos com valores coincidentes pelas colunas passadas nas chaves. 
        /// </summary>
        /// <param name="busca">Campo de pesquisa único, pesquisando por Conteúdo(parcial ou completo)</param>
        /// <param name="keys">Colunas e seus respectivos valores</param>

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();
                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }
                return AD._ixvivexGetDataTable("dbo.pc_Agente_imobiliario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Método para consultar um único registro de Agente Imobiliario pela busca textual e retornar um DataReader(mais perfomático).
        /// </summary> 
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();
            	 
            	AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
            	 
            	return AD._ixvivexGetDataReader("dbo.pc_Agente_imobiliario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Método para consultar registros de Agente Imobiliario em varios campos com valores coincidentes pelas colunas passadas nas chaves um único registro de Agente Imobiliario pela busca textual e retornar um DataReader(mais perfomático). 
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();
                AD._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }
                return AD._ixvivexGetDataReader("dbo.pc_Agente_imobiliario");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para obter uma coleção de areaAgente Completa
        /// </summary>
        public DataTable getAreaAgenteCompleto()
        {
            try
            {
                clsAcessoDados AD = (acessoDados != null) ? acessoDados : new clsAcessoDados();
            	 
                AD._ixvivexAddParametro("@sq_agenteimobiliario", SqlDbType.SmallInt,  sqAgenteimobiliario);
            	 
                AD._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
            	 
                DataTable table = AD._ixvivexGetDataTable("dbo.pd_Tributos_ObterAreaAgenteImobiliario");
            	 
                table.TableName = "area_agente";
                CacheDataTable.Instance.Add("area_agente", table);
                return table;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método para consultar registros de Agente Imobiliario pelo CPF. 
        /// </summary>
        /// <param name="keys">Colunas e seus respectivos valores</param>
        public static DataTable ConsultarPorCpf(Hashtable keys)
        {
            try
            {
                clsAcessoDados AD = new clsAcessoDados();
                foreach (object k in keys.Keys)
                {
                    AD._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }
                return AD._ixvivexGetDataTable("dbo.pd_Tributos_ObterAgenteImobiliarioPorCpf");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
        
        
    }
}
