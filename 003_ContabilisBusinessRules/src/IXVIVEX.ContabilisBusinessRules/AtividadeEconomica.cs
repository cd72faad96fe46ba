using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;


namespace _ixvivex.ContabilisBusinessRules
{
    public class AtividadeEconomica
    {
        /// <summary>
        /// Delegate para o evento antes de inserir.
        /// </summary>
        /// <param name="D">Acesso ao banco de dados</param>
        /// <param name="a">AtividadeEconomica</param>
        [Serializable]
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, AtividadeEconomica a);
        /// <summary>
        /// Delegate para o evento depois de inserir.
        /// </summary>
        /// <param name="D">Acesso ao banco de dados</param>
        /// <param name="a">AtividadeEconomica</param>
        [Serializable]
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, AtividadeEconomica a);
        /// <summary>
        /// Evento para antes de inserir.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Evento para depois de inserir.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = new string[] {"cd_atividade"}; 

        private DateTime? dtDesativacao = null;

        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        /// <summary>
        /// Marca Primary Key no campo informado.
        /// </summary>
        [PrimaryKey]
        public string CdAtividade
        {
            get { return cdAtividade; }
            set { cdAtividade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string cdAtividade = null;

        public string NmAtividade
        {
            get { return nmAtividade; }
            set { nmAtividade = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nmAtividade = null;

        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value ; }
        }
        
        /// <summary>
        /// Grava log em arquivo-texto e no banco de dados.
        /// </summary>
        /// <param name="evento">Codigo do evento: Incluir, Atualizar ou Excluir</param>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        
        /// <summary>
        /// Grava o objeto AtividadeEconomica no banco de dados. 
        /// Caso error dispara excessao.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados clsDd = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                clsDd.IniciarTransacao();
                
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(clsDd, this);
                }
                
                clsDd.Parametros.Clear();
                clsDd._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar,  cdAtividade);
                
                clsDd._ixvivexAddParametro("@nm_atividade", SqlDbType.VarChar,  nmAtividade);
                
                clsDd._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime,  dtDesativacao);
                
                clsDd._ixvivexExecProcedure("dbo.pi_Atividade_economica");
                
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(clsDd, this);
                }
                clsDd.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);

            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                clsDd.FecharConexao();
            }
        }

        /// <summary>
        /// Exclui os registros pelas chaves informadas e grava a lista
        /// de atividades econômicas no banco de dados.
        /// </summary>
        public void Inserir(List<AtividadeEconomica> ListAtividadeEconomica, Hashtable keysExclusao)
        {
            clsAcessoDados clsDd = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                clsDd.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (var key in keysExclusao.Keys)
                    {
                        clsDd._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }
                    clsDd._ixvivexExecProcedure("dbo.pe_Atividade_economica");
                }

                for (int i = 0; i <= ListAtividadeEconomica.Count - 1; i++)
                {
                    clsDd.Parametros.Clear();
                	cdAtividade =  ListAtividadeEconomica[i].CdAtividade;
                	nmAtividade =  ListAtividadeEconomica[i].NmAtividade;
                	dtDesativacao =  ListAtividadeEconomica[i].DtDesativacao;
                    clsDd._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar,  cdAtividade);
                    
                    clsDd._ixvivexAddParametro("@nm_atividade", SqlDbType.VarChar,  nmAtividade);
                    
                    clsDd._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime,  dtDesativacao);
                    
                    clsDd._ixvivexExecProcedure("dbo.pi_Atividade_economica");
                    
                    GravarLogEvento(Evento.Inclusao);
                }
                clsDd.FinalizarTransacao();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                clsDd.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza o registro correspondente a esse objeto no banco de 
        /// dados pelo valor das propriedades de PrimaryKeys.
        /// Caso erros dispara excessao.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados clsDd = acessoDados != null ? acessoDados : new clsAcessoDados();
                
                clsDd._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar,  cdAtividade);
                
                clsDd._ixvivexAddParametro("@nm_atividade", SqlDbType.VarChar,  nmAtividade);
                
                clsDd._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime,  dtDesativacao);
                
                clsDd._ixvivexExecProcedure("dbo.pa_Atividade_economica");
                
                GravarLogEvento(Evento.Atualizacao);
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui o registro correspondente a esse objeto no banco de 
        /// dados pelo valor das
        /// propriedades de PrimaryKeys.
        /// Caso erros dispara excessao.
        /// </summary>
        public void Excluir()
        {

            try
            {
                clsAcessoDados clsDd = acessoDados != null? acessoDados : new clsAcessoDados();
                
                clsDd._ixvivexAddParametro("@cd_atividade", SqlDbType.VarChar, 
                     cdAtividade);
                
                clsDd._ixvivexExecProcedure("dbo.pe_Atividade_economica");
                
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui os registros das atividades Econômicas passadas como parâmetros
        /// </summary>
        /// <param name="ListAtividadeEconomica">Lista a ser excluída</param>
        public void Excluir(List<AtividadeEconomica> ListAtividadeEconomica)
        {
            clsAcessoDados clsDd = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                clsDd.IniciarTransacao();

                for (int i = 0; i <= ListAtividadeEconomica.Count - 1; i++)
                {
                    clsDd.Parametros.Clear();
                    cdAtividade = ListAtividadeEconomica[i].CdAtividade;
                    clsDd._ixvivexAddParametro("@cd_atividade", 
                        SqlDbType.VarChar, cdAtividade);
                    
                    clsDd._ixvivexExecProcedure("dbo.pe_Atividade_economica");
                    
                    GravarLogEvento(Evento.Exclusao);
                }

                clsDd.FinalizarTransacao();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally 
            {
                clsDd.FecharConexao();
            }
        }

        /// <summary>
        ///  Verifica existencia de determinado registro pela Primary Key.
        /// </summary>
        /// <param name="keys">DE: KeyName PARA: KeyValue</param>
        /// <returns>Verdadeiro ou Falso</returns>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados clsDd = new clsAcessoDados();
                foreach (var key in keys.Keys)
                {
                    clsDd._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                clsDd._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, 
                    ParameterDirection.ReturnValue);
                clsDd._ixvivexExecProcedure("dbo.pc_Atividade_economica_Existe");
                retorno = clsDd.Parametros["ReturnValue"].Value.ToString() == "1" ? 
                    true :  false;
            }
            return retorno;
        }
        
        /// <summary>
        /// Retorna um DataTable com o resultado da pesquisa.
        /// Para a resolução da busca, é considerado o campo 
        /// (se existir) NomeRelatorio.
        /// </summary>
        /// <param name="busca">Valor a ser pesquisado. Passe NULL ou string 
        /// vazia ('') para retornar todos os valores.</param>
        public static DataTable Consultar(string busca = null)
        {
            try
            {
                clsAcessoDados clsDd = new clsAcessoDados();

                clsDd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                return clsDd._ixvivexGetDataTable("dbo.pc_Atividade_economica");
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        ///  Retorna um DataTable com o resultado da pesquisa por DE e PARA.
        ///  Para a resolução da busca, é considerado o campo 
        ///  (se existir) NomeRelatorio.
        /// </summary>
        /// <param name="busca">Valor a ser pesquisado. Passe NULL ou string 
        /// vazia ('') para retornar todos os valores.</param>
        /// <param name="keys">DE: KeyName PARA: KeyValue</param>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados clsDd = new clsAcessoDados();
                
                clsDd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                foreach (var key in keys.Keys)
                {
                    clsDd._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return clsDd._ixvivexGetDataTable("dbo.pc_Atividade_economica");
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///  Retorna um DataReader com o resultado da pesquisa.
        ///  Para a resolução da busca, é considerado o campo 
        ///  (se existir) NomeRelatorio.
        /// </summary>
        /// <param name="busca">Valor a ser pesquisado. Passe NULL ou string 
        /// vazia ('') para retornar todos os valores.</param>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados clsDd = new clsAcessoDados();
                
                clsDd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                return clsDd._ixvivexGetDataReader("dbo.pc_Atividade_economica");
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        ///  Retorna um DataReader com o resultado da pesquisa por DE e PARA.
        ///  Para a resolução da busca, é considerado o campo 
        ///  (se existir) NomeRelatorio.
        /// </summary>
        /// <param name="busca">Valor a ser pesquisado. Passe NULL ou string 
        /// vazia ('') para retornar todos os valores.</param>
        /// <param name="keys">DE: KeyName PARA: KeyValue</param>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados clsDd = new clsAcessoDados();
                
                clsDd._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                foreach (var key in keys.Keys)
                {
                    clsDd._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return clsDd._ixvivexGetDataReader("dbo.pc_Atividade_economica");
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
