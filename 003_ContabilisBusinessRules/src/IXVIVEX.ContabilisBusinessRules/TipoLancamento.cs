using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using _ixvivex.Dominus;
using System.Data;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoLancamento
    {
        private string[] keysName = { "tp_lancamento" };

        //	Propriedades Adicionais
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoLancamento t);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoLancamento t);
        
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        //	Campos
        private clsAcessoDados acessoDados = null;
        private string	tpLancamento = null;
		private string	nmTipolancamento = null;
		private DateTime?	dtDesativacao = null;
        
        //	Propriedades
        public clsAcessoDados AcessoDados
        {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        [PrimaryKey()]
        public string TpLancamento
        {
            get { return this.tpLancamento; }
            set { this.tpLancamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

		public string NmTipolancamento
		{
			get { return this.nmTipolancamento; }
            set { this.nmTipolancamento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

		public DateTime? DtDesativacao
		{
			get { return this.dtDesativacao; }
			set { this.dtDesativacao = value; }
		}
        //	MÈtodos

        #region MÈtodos particulares - acesso privado

        /// <summary>
        /// Rotina para gravar o evento ocorrido com os dados da classa.
        /// </summary>
        /// <param name="evento">Evento a ser gravado.</param>
        private void GravarLogEvento(Evento evento)
        {
            Log objLog = new Log(this);
            objLog.Gravar(evento);
        }

        #endregion

        #region MÈtodos p˙blicos

        /// <summary>
        /// Inserir um novos dados na tabela referente a classe.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.Default) : (this.acessoDados);

            try
            {
                objAcessoDados.IniciarTransacao();

                //Evento antes de inserir
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(objAcessoDados, this);
                }

                objAcessoDados.Parametros.Clear();
            
                objAcessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                objAcessoDados._ixvivexAddParametro("@nm_tipolancamento", SqlDbType.VarChar, this.nmTipolancamento);
                objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                objAcessoDados._ixvivexExecProcedure("dbo.pi_Tipo_lancamento");

                //Evento depois de inserir
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(objAcessoDados, this);
                }

                objAcessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch(Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Inserir uma lista de TipoLancamento.
        /// </summary>
        /// <param name="ListTipoLancamento">Lista de TipoLancamento a ser inserido ou atualizado.</param>
        /// <param name="keysExclusao">Chaves da exclus„o dos dados.</param>
        public void Inserir(List<TipoLancamento> ListTipoLancamento, Hashtable keysExclusao)
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.Default) : (this.acessoDados);
            try
            {
                objAcessoDados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        objAcessoDados._ixvivexAddParametro("@" + key, keysExclusao[key].ToString());
                    }

                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_lancamento");
                }

                for (int i = 0; i < ListTipoLancamento.Count; ++i)
                {
                    objAcessoDados.Parametros.Clear();

                    this.tpLancamento = ListTipoLancamento[i].TpLancamento;
                    this.nmTipolancamento = ListTipoLancamento[i].NmTipolancamento;
                    this.dtDesativacao = ListTipoLancamento[i].DtDesativacao;
                    
                    objAcessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                    objAcessoDados._ixvivexAddParametro("@nm_tipolancamento", SqlDbType.VarChar, this.nmTipolancamento);
                    objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                    objAcessoDados._ixvivexExecProcedure("dbo.pi_Tipo_lancamento");

                    GravarLogEvento(Evento.Incluir);
                }

                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Atualizar todos os dados no banco de acordo com os dados da classe.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : (this.acessoDados);
                
                objAcessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                objAcessoDados._ixvivexAddParametro("@nm_tipolancamento", SqlDbType.VarChar, this.nmTipolancamento);
                objAcessoDados._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);
                objAcessoDados._ixvivexExecProcedure("dbo.pa_Tipo_lancamento");
                GravarLogEvento(Evento.Alterar);
            }
            catch(Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Excluir um valor na tabela referente a classe de acordo com seus campos chaves.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados() : (this.acessoDados);
                
                objAcessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_lancamento");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Excluir uma lista de TipoLancamento.
        /// </summary>
        /// <param name="ListTipoLancamento">Lista de TipoLancamento a ser excluido.</param>
        public void Excluir(List<TipoLancamento> ListTipoLancamento)
        {
            clsAcessoDados objAcessoDados = (this.acessoDados == null) ? new clsAcessoDados(clsAcessoDados.Conexao.Default) : (this.acessoDados);
            
            try
            {
                objAcessoDados.IniciarTransacao();

                for (int i = 0; i < ListTipoLancamento.Count; ++i)
                {
                    objAcessoDados.Parametros.Clear();

                    this.tpLancamento = ListTipoLancamento[i].TpLancamento;

                    objAcessoDados._ixvivexAddParametro("@tp_lancamento", SqlDbType.VarChar, this.tpLancamento);
                    objAcessoDados._ixvivexExecProcedure("dbo.pe_Tipo_lancamento");

                    GravarLogEvento(Evento.Excluir);
                }

                objAcessoDados.FinalizarTransacao();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// MÈtodo que verifica a exist√™ncia do registro na tabela referente a Classe.
        /// </summary>
        /// <param name="keys">Hashtable podendo ser: busca por Key ("chave_coluna", "valor"). ForeginKey ("fk_chave_coluna", "valor"), ou outra Chave ("coluna", "valor").</param>
        /// <returns>Se existe o registro (true), caso contrario o registro n„o existe (false).</returns>
        public static bool Existe(Hashtable keys)
        {
            bool Existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                objAcessoDados._ixvivexExecProcedure("dbo.pc_Tipo_lancamento_Existe");

                Existe = ((objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
            }

            return Existe;
        }

        /// <summary>
        /// MÈtodo que retorna o valor da pesquisa no banco na tabela referente a classe.
        /// </summary>
        /// <param name="busca">Campo sem o '@'. -- Busca Avancada  --> WHERE tp_lancamento + nm_tipolancamento + ... LIKE '%' + @busca + '%'. -- Busca Normal   --> WHERE tp_lancamento LIKE @busca + '%'.</param>
        /// <returns>Tabela com os valores encontrados na pesquisa feita no banco de dados.</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Tipo_lancamento");
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// MÈtodo que retorna o valor da pesquisa no banco na tabela referente a classe.
        /// </summary>
        /// <param name="busca">Campo sem o '@'. -- Busca Avancada  --> WHERE tp_lancamento + nm_tipolancamento + ... LIKE '%' + @busca + '%'. -- Busca Normal   --> WHERE tp_lancamento LIKE @busca + '%'.</param>
        /// <param name="keys">Hashtable podendo ser: busca por Key ("chave_coluna", "valor"). ForeginKey ("fk_chave_coluna", "valor"), ou outra Chave ("coluna", "valor").</param>
        /// <returns>Tabela com os valores encontrados na pesquisa feita no banco de dados.</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Tipo_lancamento");
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// MÈtodo que retorna o valor da pesquisa no banco na tabela referente a classe.
        /// </summary>
        /// <param name="busca">Campo sem o '@'. -- Busca Avancada  --> WHERE tp_lancamento + nm_tipolancamento + ... LIKE '%' + @busca + '%'. -- Busca Normal   --> WHERE tp_lancamento LIKE @busca + '%'.</param>
        /// <returns>Reader com os valores encontrados na pesquisa feita no banco de dados.</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Tipo_lancamento");
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// MÈtodo que retorna o valor da pesquisa no banco na tabela referente a classe.
        /// </summary>
        /// <param name="busca">Campo sem o '@'. -- Busca Avancada  --> WHERE tp_lancamento + nm_tipolancamento + ... LIKE '%' + @busca + '%'. -- Busca Normal   --> WHERE tp_lancamento LIKE @busca + '%'.</param>
        /// <param name="keys">Hashtable podendo ser: busca por Key ("chave_coluna", "valor"). ForeginKey ("fk_chave_coluna", "valor"), ou outra Chave ("coluna", "valor").</param>
        /// <returns>Reader com os valores encontrados na pesquisa feita no banco de dados.</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                
                foreach (object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Tipo_lancamento");
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// MÈtodo que retorna o valor da pesquisa no TipoLancamento.
        /// </summary>
        /// <param name="busca">Campo sem o '@'. -- Busca Avancada  --> WHERE tp_lancamento + nm_tipolancamento + ... LIKE '%' + @busca + '%'. -- Busca Normal   --> WHERE tp_lancamento LIKE @busca + '%'.</param>
        /// <param name="keys">Hashtable podendo ser: busca por Key ("chave_coluna", "valor"). ForeginKey ("fk_chave_coluna", "valor"), ou outra Chave ("coluna", "valor").</param>
        /// <returns>Tabela com os valores encontrados na pesquisa feita no banco de dados.</returns>
        public static DataTable ConsultarTipoLancamento(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    objAcessoDados._ixvivexAddParametro("@" + key, keys[key].ToString());
                }

                return objAcessoDados._ixvivexGetDataTable("dbo.pd_ConsTipolancamento");
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        
    }
}
