using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary> 
    /// CLASSE  : Solicitacao_viagem
    /// OBJETIVO: Classe Solicitacao_viagem corresponde a Tabela no banco de dados
    /// DATA    : 09/02/2011
    /// </summary>
    public class SolicitacaoViagem
    {
        #region Eventos
        private string[] keysName = { "nu_cnpj","dt_ano","sq_solicitacao","sq_viagem" };

        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, SolicitacaoViagem s);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, SolicitacaoViagem s);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Propriedades

        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        string nuCnpj = null;

        [_ixvivex.Dados.PrimaryKey()]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        string dtAno = null;

        [_ixvivex.Dados.PrimaryKey()]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        int sqSolicitacao;

        [_ixvivex.Dados.PrimaryKey()]
        public int SqSolicitacao
        {
            get { return this.sqSolicitacao; }
            set { this.sqSolicitacao = value; }
        }

        int sqViagem;

        [_ixvivex.Dados.PrimaryKey()]
        public int SqViagem
        {
            get { return this.sqViagem; }
            set { this.sqViagem = value; }
        }

        #endregion

        #region Metodos
        /// <summary>
        ///  gravar log dos eventos
        /// </summary>
        /// <param name="evento"></param>
        void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        /// <summary>
        /// Insere um novo registro sobre o objeto Solicitacao_viagem 
        /// </summary>
        public void Inserir()
        {
            _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
            
            try
            {
                DAcesso.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(DAcesso, this);
                }
                DAcesso.Parametros.Clear();
                DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAcesso._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                DAcesso._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, sqViagem);
                DAcesso._ixvivexExecProcedure("dbo.pi_Solicitacao_viagem");
                
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(DAcesso, this);
                }

                DAcesso.FinalizarTransacao();
                this.GravarLogEvento(_ixvivex.Dominus.Evento.INSERT);
                
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
            finally
            {
                DAcesso.FecharConexao();  
            }
        }

        /// <summary>
        /// Insere Varios itens na tabela Solicitacao_Viagem dentro de uma Transacao
        /// </summary>
        /// <param name="ListSolicitacaoViagem">lista dos campos de Solicitacao_Viagem</param>
        /// <param name="keysExclusao">nomes das chaves para exclusão das Solicitacao_Viagem excluidos da lista</param>
        public void Inserir(List<SolicitacaoViagem> ListSolicitacaoViagem, Hashtable keysExclusao)
        {
            _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
            try
            {
                DAcesso.IniciarTransacao();
                
                if (keysExclusao.Count > 0)
                {
                    foreach (string key in keysExclusao.Keys)
                    {
                        DAcesso._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }
                    DAcesso._ixvivexExecProcedure("dbo.pe_Solicitacao_viagem");
                }
                
				for (int i = 0; i < ListSolicitacaoViagem.Count; i++)
                {
					DAcesso.Parametros.Clear();
					
					nuCnpj = ListSolicitacaoViagem[i].NuCnpj;
					dtAno = ListSolicitacaoViagem[i].DtAno;
					sqSolicitacao = ListSolicitacaoViagem[i].SqSolicitacao;
					sqViagem = ListSolicitacaoViagem[i].SqViagem;

					DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
					DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
					DAcesso._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
					DAcesso._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, sqViagem);
                    DAcesso._ixvivexExecProcedure("dbo.pi_Solicitacao_viagem");
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.INSERT);
				}
                DAcesso.FinalizarTransacao();

            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
            finally
            {
                DAcesso.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza um registro no Banco de Dados de acordo com a Primary Key
        /// </summary>
        public void Atualizar()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAcesso._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                DAcesso._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, sqViagem);
                DAcesso._ixvivexExecProcedure("dbo.pa_Solicitacao_viagem");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.UPDATE);
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Excluir um registro no Banco de Dados de acordo com a Primary Key
        /// </summary>
        public void Excluir()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
                DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                DAcesso._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                DAcesso._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, sqViagem);
                DAcesso._ixvivexExecProcedure("dbo.pe_Solicitacao_viagem");
                this.GravarLogEvento(_ixvivex.Dominus.Evento.DELETE);
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Excluir varios registros do Banco de Dados de acordo com a Primary Key dentro de uma Transacão
        /// </summary>
        /// <param name="ListSolicitacaoViagem">lista no objeto Solicitacao_Viagem</param>
        public void Excluir(List<SolicitacaoViagem> ListSolicitacaoViagem)
        {
            _ixvivex.Dados.clsAcessoDados DAcesso = this.acessoDados != null ? this.acessoDados : new _ixvivex.Dados.clsAcessoDados();
            try
            {
                DAcesso.IniciarTransacao();
                for (int i = 0; i < ListSolicitacaoViagem.Count; i++)
                {
					DAcesso.Parametros.Clear();
                    
                    nuCnpj = ListSolicitacaoViagem[i].NuCnpj;
                    dtAno = ListSolicitacaoViagem[i].DtAno;
                    sqSolicitacao = ListSolicitacaoViagem[i].SqSolicitacao;
                    sqViagem = ListSolicitacaoViagem[i].SqViagem;
                    
                    DAcesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    DAcesso._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    DAcesso._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                    DAcesso._ixvivexAddParametro("@sq_viagem", SqlDbType.Int, sqViagem);
                    DAcesso._ixvivexExecProcedure("dbo.pe_Solicitacao_viagem");
                    this.GravarLogEvento(_ixvivex.Dominus.Evento.DELETE);
                }
                DAcesso.FinalizarTransacao();

            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
            finally
            {
                DAcesso.FecharConexao();
            }
        }

        /// <summary>
        /// Checa se a Solicitacao_Viagem existe 
        /// </summary>
        /// <param name="keys">Nome dos campos Key com os seus respectivos valores para ser usado na busca</param>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {

                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();
                foreach (string key in keys.Keys)
                {
                    DAcesso._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                DAcesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                DAcesso._ixvivexExecProcedure("dbo.pc_Solicitacao_viagem_Existe");

                retorno = DAcesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Retorna a consulta na tabela Solicitacao_viagem de acordo com a busca montada e as Primary Keys da classe
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <return>DataTable</return>
        public static DataTable Consultar(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();
                
				DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return DAcesso._ixvivexGetDataTable("dbo.pc_Solicitacao_viagem");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Retorna a consulta na tabela Solicitacao_viagem de acordo com a busca montada e as Primary Keys da classe recebidas como parâmetro
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <param name="keys">Lista de parametros  que representam as chaves primárias da </param>
        /// <return>Datatable</return>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();

				DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    DAcesso._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return DAcesso._ixvivexGetDataTable("dbo.pc_Solicitacao_viagem");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Retorna a consulta na tabela Solicitacao_viagem de acordo com a busca montada e as Primary Keys da classe
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <return>SqlDataReader</return>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();
                
				DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return DAcesso._ixvivexGetDataReader("dbo.pc_Solicitacao_viagem");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }

        /// <summary>
        /// Retorna a consulta na tabela Solicitacao_viagem de acordo com a busca montada e as Primary Keys da classe recebidas como parâmetro
        /// </summary>
        /// <param name="busca">Condições do Where</param>
        /// <param name="keys">Lista de parametros  que representam as chaves primárias da </param>
        /// <return>SqlDataReader</return>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados DAcesso = new _ixvivex.Dados.clsAcessoDados();
                
				DAcesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (string key in keys.Keys)
                {
                    DAcesso._ixvivexAddParametro("@" + key, keys[key].ToString());
                }
                return DAcesso._ixvivexGetDataReader("dbo.pc_Solicitacao_viagem");
            }
            catch (Exception X)
            {
                throw new Exception(X.Message);
            }
        }
        
        #endregion
        
    }
}
