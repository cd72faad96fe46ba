using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    #region Tabela Audiencia

    
    /// <summary>
    /// Classe responsável por descrever a estrutura da tabela Audiencia no banco de dados e
    /// efetuar os controles de comunicação com o mesmo
    /// </summary>
    public class Audiencia
    {

        private string[] keysName = {"nu_cnpj","dt_ano","sq_processo","sq_audiencia"};
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;

        
        private string nuCnpj = null;
        private string dtAno = null;
        private int    sqProcesso;
        private int    sqAudiencia;
        private DateTime? dtAudiencia = null;
        private string nmLocal = null;
        private string dsAudiencia = null;
        private Int32? qtHorasalerta = null;
        private bool flAlertaemail;
        private bool flAlertasms;
        private bool flAlertaenviado;

        /// <summary>
        /// Cria o delegate para o evento de inclusão no banco de dados
        /// </summary>
        /// <param name="D">Herança da classe clsAcessoDados fazendo referência para o dispatcher que está executando a requisição</param>
        /// <param name="a">Instancia da propria classe Audiencia, que permite acessar todas as propriedades</param>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D,Audiencia a);
        
        /// <summary>
        /// Evento chamado antes da inclusão no banco de dados
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        

        /// <summary>
        /// Cria o delegate para o evento de inclusão no banco de dados
        /// </summary>
        /// <param name="D">Herança da classe clsAcessoDados fazendo referência para o dispatcher que está executando a requisição</param>
        /// <param name="a">Instancia da propria classe Audiencia, que permite acessar todas as propriedades</param>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Audiencia a);

        /// <summary>
        /// Evento chamado depois da inclusão no banco de dados
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
		#region Propriedades do Objeto Audiencia

       public clsAcessoDados AcessoDados
        {
            get
            { return acessoDados; }

            set
            { acessoDados = value; }
        }

        /// <summary>
        /// Parametro que representa o campo nu_cnpj na tabela Audiencia no banco de dados
        /// </summary>
        [PrimaryKey]
        public string NuCnpj
        {
            get
            { return nuCnpj; }

            set
            { nuCnpj = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        /// <summary>
        /// Parametro que representa o campo dt_ano na tabela Audiencia no banco de dados
        /// </summary>
        [PrimaryKey]
        public string DtAno
        {
            get
            { return dtAno; }

            set
            { dtAno = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        /// <summary>
        /// Parametro que representa o campo sq_processo na tabela Audiencia no banco de dados
        /// </summary>
        [PrimaryKey]
        public int SqProcesso
        {
            get
            { return sqProcesso; }
            
            set
            { sqProcesso = value; }
        }

        /// <summary>
        /// Parametro que representa o campo sq_audiencia na tabela Audiencia no banco de dados
        /// </summary>
        [PrimaryKey]
        public int SqAudiencia
        {
            get
            { return sqAudiencia; }
            
            set
            { sqAudiencia = value; }
        }

        /// <summary>
        /// Parametro que representa o campo dt_audiencia na tabela Audiencia no banco de dados
        /// </summary>
        public DateTime? DtAudiencia
        {
            get
            { return dtAudiencia; }
            
            set
            { dtAudiencia = value; }
        }

        /// <summary>
        /// Parametro que representa o campo nm_local na tabela Audiencia no banco de dados
        /// </summary>
        public string NmLocal
        {
            get
            { return nmLocal; }

            set
            { nmLocal = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        /// <summary>
        /// Parametro que representa o campo ds_audiencia na tabela Audiencia no banco de dados
        /// </summary>
        public string DsAudiencia
        {
            get
            { return dsAudiencia; }

            set
            { dsAudiencia = string.IsNullOrEmpty(value)?null:value.Trim(); }
        }

        /// <summary>
        /// Parametro que representa o campo qt_horasalerta na tabela Audiencia no banco de dados
        /// </summary>
        public Int32? QtHorasalerta
        {
            get
            { return qtHorasalerta; }
            
            set
            { qtHorasalerta = value; }
        }

        /// <summary>
        /// Parametro que representa o campo fl_alertaemail na tabela Audiencia no banco de dados
        /// </summary>
        public bool FlAlertaemail
        {
            get
            { return flAlertaemail; }
            
            set
            { flAlertaemail = value; }
        }

        /// <summary>
        /// Parametro que representa o campo fl_alertasms na tabela Audiencia no banco de dados
        /// </summary>
        public bool FlAlertasms
        {
            get
            { return flAlertasms; }
            
            set
            { flAlertasms = value; }
        }

        /// <summary>
        /// Parametro que representa o campo fl_alertaenviado na tabela Audiencia no banco de dados
        /// </summary>
        public bool FlAlertaenviado
        {
            get
            { return flAlertaenviado; }
            
            set
            { flAlertaenviado = value; }
        }

		#endregion
        
        #region Métodos de acesso

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Efetua a inclusão dos dados no banco de dados
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados _ixvivexDados = (this.AcessoDados == null)?new clsAcessoDados(clsAcessoDados.Conexao.Padrao):this.AcessoDados;
            try
            {
                _ixvivexDados.IniciarTransacao();
                if(AntesDeInserir != null)
                {
                    AntesDeInserir(_ixvivexDados,this);
                }

                _ixvivexDados.Parametros.Clear();
                _ixvivexDados._ixvivexAddParametro("@sq_audiencia",SqlDbType.Int,ParameterDirection.Output);
                _ixvivexDados.Parametros["@sq_audiencia"].Size = 4;
                _ixvivexDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,this.nuCnpj);
                _ixvivexDados._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,this.dtAno);
                _ixvivexDados._ixvivexAddParametro("@sq_processo",SqlDbType.Int,this.sqProcesso);
                _ixvivexDados._ixvivexAddParametro("@dt_audiencia",SqlDbType.DateTime,this.dtAudiencia);
                _ixvivexDados._ixvivexAddParametro("@nm_local",SqlDbType.VarChar,this.nmLocal);
                _ixvivexDados._ixvivexAddParametro("@ds_audiencia",SqlDbType.VarChar,this.dsAudiencia);
                _ixvivexDados._ixvivexAddParametro("@qt_horasalerta",SqlDbType.SmallInt,this.qtHorasalerta);
                _ixvivexDados._ixvivexAddParametro("@fl_alertaemail",SqlDbType.Bit,this.flAlertaemail);
                _ixvivexDados._ixvivexAddParametro("@fl_alertasms",SqlDbType.Bit,this.flAlertasms);
                _ixvivexDados._ixvivexAddParametro("@fl_alertaenviado",SqlDbType.Bit,this.flAlertaenviado);
                _ixvivexDados._ixvivexExecProcedure("dbo.pi_Audiencia");
                
                this.sqAudiencia = Convert.ToInt32(_ixvivexDados.Parametros["@sq_audiencia"].Value.ToString());
                
                if(DepoisDeInserir != null)
                {
                    DepoisDeInserir(_ixvivexDados,this);
                }
                _ixvivexDados.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                _ixvivexDados.FecharConexao();
            }
        }
        
        /// <summary>
        /// Efetua múltiplas inclusões no banco de dados
        /// </summary>
        /// <param name="ListAudiencia">Lista de instancias da classe Audiencia</param>
        /// <param name="keysExclusao">Parâmetros passados por parâmetros para a exclusão dos dados, onde key é o nome da coluna e value o valor a ser substituido na stored procedure</param>
        public void Inserir(List<Audiencia> ListAudiencia, Hashtable keysExclusao)
        {
            clsAcessoDados _ixvivexDados = (this.AcessoDados == null)?new clsAcessoDados(clsAcessoDados.Conexao.Padrao):this.AcessoDados;
            try
            {                
                _ixvivexDados.IniciarTransacao();

                if(keysExclusao.Count > 0)
                {
                    foreach (object obj in keysExclusao.Keys)
                    {
                        _ixvivexDados._ixvivexAddParametro("@"+obj.ToString(), keysExclusao[obj].ToString());
                    }
                    _ixvivexDados._ixvivexExecProcedure("dbo.pe_Audiencia");
                }

                for(int i=0;i<ListAudiencia.Count;i++)
                {
                    _ixvivexDados.Parametros.Clear();
                    this.nuCnpj = ListAudiencia[i].NuCnpj;
                    this.dtAno = ListAudiencia[i].DtAno;
                    this.sqProcesso = ListAudiencia[i].SqProcesso;
                    this.dtAudiencia = ListAudiencia[i].DtAudiencia;
                    this.nmLocal = ListAudiencia[i].NmLocal;
                    this.dsAudiencia = ListAudiencia[i].DsAudiencia;
                    this.qtHorasalerta = ListAudiencia[i].QtHorasalerta;
                    this.flAlertaemail = ListAudiencia[i].FlAlertaemail;
                    this.flAlertasms = ListAudiencia[i].FlAlertasms;
                    this.flAlertaenviado = ListAudiencia[i].FlAlertaenviado;
                    _ixvivexDados._ixvivexAddParametro("@sq_audiencia",SqlDbType.Int,ParameterDirection.Output);
                    _ixvivexDados.Parametros["@sq_audiencia"].Size = 4;
                    _ixvivexDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,this.nuCnpj);                    
                    _ixvivexDados._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,this.dtAno);                    
                    _ixvivexDados._ixvivexAddParametro("@sq_processo",SqlDbType.Int,this.sqProcesso);                    
                    _ixvivexDados._ixvivexAddParametro("@dt_audiencia",SqlDbType.DateTime,this.dtAudiencia);                    
                    _ixvivexDados._ixvivexAddParametro("@nm_local",SqlDbType.VarChar,this.nmLocal);                    
                    _ixvivexDados._ixvivexAddParametro("@ds_audiencia",SqlDbType.VarChar,this.dsAudiencia);                    
                    _ixvivexDados._ixvivexAddParametro("@qt_horasalerta",SqlDbType.SmallInt,this.qtHorasalerta);                    
                    _ixvivexDados._ixvivexAddParametro("@fl_alertaemail",SqlDbType.Bit,this.flAlertaemail);                    
                    _ixvivexDados._ixvivexAddParametro("@fl_alertasms",SqlDbType.Bit,this.flAlertasms);                    
                    _ixvivexDados._ixvivexAddParametro("@fl_alertaenviado",SqlDbType.Bit,this.flAlertaenviado);                    
                    _ixvivexDados._ixvivexExecProcedure("dbo.pi_Audiencia");
                    GravarLogEvento(Evento.Inclusao);
                }
                _ixvivexDados.FinalizarTransacao();
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                _ixvivexDados.FecharConexao();
            }
        }
        
        /// <summary>
        /// Efetua a atualização dos dados no banco de dados
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados _ixvivexDados = (this.AcessoDados == null)?new clsAcessoDados():this.AcessoDados;
                _ixvivexDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,this.nuCnpj);               
                _ixvivexDados._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,this.dtAno);               
                _ixvivexDados._ixvivexAddParametro("@sq_processo",SqlDbType.Int,this.sqProcesso);               
                _ixvivexDados._ixvivexAddParametro("@sq_audiencia",SqlDbType.Int,this.sqAudiencia);                
                _ixvivexDados._ixvivexAddParametro("@dt_audiencia",SqlDbType.DateTime,this.dtAudiencia);                
                _ixvivexDados._ixvivexAddParametro("@nm_local",SqlDbType.VarChar,this.nmLocal);                
                _ixvivexDados._ixvivexAddParametro("@ds_audiencia",SqlDbType.VarChar,this.dsAudiencia);                
                _ixvivexDados._ixvivexAddParametro("@qt_horasalerta",SqlDbType.SmallInt,this.qtHorasalerta);                
                _ixvivexDados._ixvivexAddParametro("@fl_alertaemail",SqlDbType.Bit,this.flAlertaemail);                
                _ixvivexDados._ixvivexAddParametro("@fl_alertasms",SqlDbType.Bit,this.flAlertasms);                
                _ixvivexDados._ixvivexAddParametro("@fl_alertaenviado",SqlDbType.Bit,this.flAlertaenviado);                
                _ixvivexDados._ixvivexExecProcedure("dbo.pa_Audiencia");
                GravarLogEvento(Evento.Alteracao);
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
        
        /// <summary>
        /// Efetua a exclusão dos dados no banco de dados
        /// </summary>        
        public void Excluir()
        {
            try
            {
                clsAcessoDados _ixvivexDados = (this.AcessoDados == null)?new clsAcessoDados():this.AcessoDados;
                _ixvivexDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,this.nuCnpj);
                _ixvivexDados._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,this.dtAno);
                _ixvivexDados._ixvivexAddParametro("@sq_processo",SqlDbType.Int,this.sqProcesso);
                _ixvivexDados._ixvivexAddParametro("@sq_audiencia",SqlDbType.Int,this.sqAudiencia);
                _ixvivexDados._ixvivexExecProcedure("dbo.pe_Audiencia");
                GravarLogEvento(Evento.Exclusao);
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Efetua múltiplas exclusões no banco de dados
        /// </summary>
        /// <param name="ListAudiencia">Lista de instancias da classe Audiencia</param>        
        public void Excluir(List<Audiencia> ListAudiencia)
        {
            clsAcessoDados _ixvivexDados = (this.AcessoDados == null)?new clsAcessoDados(clsAcessoDados.Conexao.Padrao):this.AcessoDados;
            try
            {                
                _ixvivexDados.IniciarTransacao();

                for(int i=0;i<ListAudiencia.Count;i++)
                {
                    _ixvivexDados.Parametros.Clear();
                    this.nuCnpj = ListAudiencia[i].NuCnpj;
                    this.dtAno = ListAudiencia[i].DtAno;
                    this.sqProcesso = ListAudiencia[i].SqProcesso;
                    this.sqAudiencia = ListAudiencia[i].SqAudiencia;
                    _ixvivexDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,this.nuCnpj);                    
                    _ixvivexDados._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,this.dtAno);                    
                    _ixvivexDados._ixvivexAddParametro("@sq_processo",SqlDbType.Int,this.sqProcesso);                    
                    _ixvivexDados._ixvivexAddParametro("@sq_audiencia",SqlDbType.Int,this.sqAudiencia);
                    _ixvivexDados._ixvivexExecProcedure("dbo.pe_Audiencia");
                    GravarLogEvento(Evento.Exclusao);
                }
                _ixvivexDados.FinalizarTransacao();
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                _ixvivexDados.FecharConexao();
            }
        }
        
        /// <summary>
        /// Verifica a existencia de um registro na tabela de Audiencia no banco de dados.
        /// </summary>
        /// <param name="keys">Tabela Hash com chave/valor para passagem de parâmetros na procedure de consulta(primary key)</param>        
        /// <returns>True para dados ja existentes, false para dados não existentes</returns>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if(keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados _ixvivexDados = new clsAcessoDados();
                foreach (object obj in keys.Keys)
                {                                        
                    _ixvivexDados._ixvivexAddParametro("@"+obj.ToString(), keys[obj].ToString());
                }
                _ixvivexDados._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
                _ixvivexDados._ixvivexExecProcedure("dbo.pc_Audiencia_Existe");
                retorno = (_ixvivexDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return retorno;
        }
        
        /// <summary>
        /// Efetua a consulta dos dados no banco de dados, executando a stored procedure passando
        /// o parametro em string para efetuar a busca
        /// </summary>
        /// <param name="busca">String que contem o comando que será passado para a stored procedure</param>        
        /// <returns>DataTable com o resultado da consulta</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados _ixvivexDados = new clsAcessoDados();
                _ixvivexDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                return _ixvivexDados._ixvivexGetDataTable("dbo.pc_Audiencia");
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);                
            }
        }
        
        /// <summary>
        /// Efetua a consulta dos dados no banco de dados, executando a stored procedure passando
        /// o parametro em string para efetuar a busca e outros parametros em Tabela Hash.
        /// </summary>
        /// <param name="busca">String que contem o comando que será passado para a stored procedure</param>        
        /// <param name="keys">Tabela Hash com chave/valor para passagem de parâmetros na procedure de consulta</param>        
        /// <returns>DataTable com o resultado da consulta</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados _ixvivexDados = new clsAcessoDados();
                _ixvivexDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                foreach(object obj in keys.Keys)
                {
                    _ixvivexDados._ixvivexAddParametro("@"+obj.ToString(),keys[obj].ToString());                    
                }
                return _ixvivexDados._ixvivexGetDataTable("dbo.pc_Audiencia");
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);                
            }
        }
        
        /// <summary>
        /// Efetua a consulta dos dados no banco de dados, executando a stored procedure passando
        /// o parametro em string para efetuar a busca retornando um SqlDataReader.
        /// </summary>
        /// <param name="busca">String que contem o comando que será passado para a stored procedure</param>        
        /// <returns>DataReader com o resultado da consulta</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados _ixvivexDados = new clsAcessoDados();
                _ixvivexDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                return _ixvivexDados._ixvivexGetDataReader("dbo.pc_Audiencia");
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);                
            }
        }
        
        /// <summary>
        /// Efetua a consulta dos dados no banco de dados, executando a stored procedure passando
        /// o parametro em string para efetuar a busca e outros parametros em Tabela Hash retornando um SqlDataReader.
        /// </summary>
        /// <param name="busca">String que contem o comando que será passado para a stored procedure</param>        
        /// <param name="keys">Tabela Hash com chave/valor para passagem de parâmetros na procedure de consulta</param>        
        /// <returns>DataReader com o resultado da consulta</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados _ixvivexDados = new clsAcessoDados();
                _ixvivexDados._ixvivexAddParametro("@busca",SqlDbType.VarChar,busca);
                foreach(object obj in keys.Keys)
                {
                    _ixvivexDados._ixvivexAddParametro("@"+obj.ToString(),keys[obj].ToString());                    
                }
                return _ixvivexDados._ixvivexGetDataReader("dbo.pc_Audiencia");
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);                
            }
        }

		#endregion

        /// <summary>
        /// Atualiza o registro no banco de dados, excluindo-o e incluindo-o novamente
        /// </summary>
        public void AtualizarCompleto(int sqDocumentoAntigo)
        {
            clsAcessoDados _ixvivexDados = (this.acessoDados != null)?this.acessoDados:new clsAcessoDados();
            try
            {
                _ixvivexDados.IniciarTransacao();
                _ixvivexDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,this.nuCnpj);
                _ixvivexDados._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,this.dtAno);
                _ixvivexDados._ixvivexAddParametro("@sq_processo",SqlDbType.Int,sqDocumentoAntigo);
                _ixvivexDados._ixvivexAddParametro("@sq_audiencia",SqlDbType.Int,this.sqAudiencia);
                _ixvivexDados._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
                _ixvivexDados._ixvivexExecProcedure("dbo.pe_Audiencia");

                _ixvivexDados.Parametros.Clear();
                _ixvivexDados._ixvivexAddParametro("@sq_audiencia",SqlDbType.Int,ParameterDirection.Output);
                _ixvivexDados.Parametros["@sq_audiencia"].Size = 4;
                _ixvivexDados._ixvivexAddParametro("@nu_cnpj",SqlDbType.VarChar,this.nuCnpj);
                _ixvivexDados._ixvivexAddParametro("@dt_ano",SqlDbType.VarChar,this.dtAno);
                _ixvivexDados._ixvivexAddParametro("@sq_processo",SqlDbType.Int,this.sqProcesso);
                _ixvivexDados._ixvivexAddParametro("@dt_audiencia",SqlDbType.DateTime,this.dtAudiencia);
                _ixvivexDados._ixvivexAddParametro("@nm_local",SqlDbType.VarChar,this.nmLocal);
                _ixvivexDados._ixvivexAddParametro("@ds_audiencia",SqlDbType.VarChar,this.dsAudiencia);
                _ixvivexDados._ixvivexAddParametro("@qt_horasalerta",SqlDbType.SmallInt,this.qtHorasalerta);
                _ixvivexDados._ixvivexAddParametro("@fl_alertaemail",SqlDbType.Bit,this.flAlertaemail);
                _ixvivexDados._ixvivexAddParametro("@fl_alertasms",SqlDbType.Bit,this.flAlertasms);
                _ixvivexDados._ixvivexAddParametro("@fl_alertaenviado",SqlDbType.Bit,this.flAlertaenviado);
                _ixvivexDados._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
                _ixvivexDados._ixvivexExecProcedure("dbo.pi_Audiencia");              
                this.sqAudiencia = Convert.ToInt32(_ixvivexDados.Parametros["@sq_audiencia"].Value.ToString());

                _ixvivexDados.FinalizarTransacao();
                GravarLogEvento(Evento.Alteracao);
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                _ixvivexDados.FecharConexao();
            }
        }
    
        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
            _ixvivex.Dados.clsAcessoDados _ixvivexDados = new clsAcessoDados();
                foreach(object obj in keys.Keys)
                {
                    _ixvivexDados._ixvivexAddParametro("@"+obj.ToString(),keys[obj].ToString());                    
                }
                return _ixvivexDados._ixvivexGetDataTable("dbo.pd_ConsAudienciaCompleto");
            }
            catch(Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
    
    }
    #endregion
}
