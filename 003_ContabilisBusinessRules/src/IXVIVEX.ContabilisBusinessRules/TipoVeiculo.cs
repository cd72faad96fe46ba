using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{
    public class TipoVeiculo
    {
        private string[] keysName = { "tp_veiculo" };

        #region Eventos
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, TipoVeiculo t);
        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, TipoVeiculo t);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        #endregion

        #region Variáveis Locais
        private clsAcessoDados acessoDados = null;
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        private string tpVeiculo = null;
        [PrimaryKeyAttribute()]
        public string TpVeiculo
        {
            get { return tpVeiculo; }
            set { tpVeiculo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string nmTipoveiculo = null;
        public string NmTipoveiculo
        {
            get { return nmTipoveiculo; }
            set { nmTipoveiculo = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private DateTime? dtDesativacao = null;
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }
        #endregion

        #region Métodos Privados

        /// <summary>Método responsável por efetuar o log dos eventos em nível de negócio nas operações de Inserir, Atualizar e Excluir.
        /// </summary>
        /// <param name="evento">Evento em que o log ocorre.</param>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Método responsável por inclusão de registro .
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                banco.IniciarTransacao();
                #region Delegate

                if (AntesDeInserir != null)
                    AntesDeInserir(banco, this);

                #endregion

                // limpa os parâmetros existentes no objeto banco //
                banco.Parametros.Clear();

                // parâmetros de entrada //
                banco._ixvivexAddParametro("@tp_veiculo", SqlDbType.Char, tpVeiculo);
                banco._ixvivexAddParametro("@nm_tipoveiculo", SqlDbType.VarChar, nmTipoveiculo);
                banco._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                //Procedure que realiza a ação desejada no banco de dados//            
                banco._ixvivexExecProcedure("dbo.pi_Tipo_veiculo");

                #region Delegate

                if (DepoisDeInserir != null)
                    DepoisDeInserir(banco, this);

                #endregion
                banco.FinalizarTransacao();
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                banco.FecharConexao();
            }
        }
        /// <summary>
        /// Método responsável por inclusão de registro .
        /// </summary>
        public void Inserir(List<TipoVeiculo> ListTipoVeiculo, Hashtable keysExclusao)
        {
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                banco.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        banco._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    banco._ixvivexExecProcedure("dbo.pe_Tipo_veiculo");
                }

                for (int i = 0; i < ListTipoVeiculo.Count; i++)
                {
                    // limpa os parâmetros existentes no objeto banco //
                    banco.Parametros.Clear();
                    // parâmetros de entrada //
                    this.tpVeiculo = ListTipoVeiculo[i].TpVeiculo;
                    this.nmTipoveiculo = ListTipoVeiculo[i].NmTipoveiculo;
                    this.dtDesativacao = ListTipoVeiculo[i].DtDesativacao;

                    banco._ixvivexAddParametro("@tp_veiculo", SqlDbType.Char, tpVeiculo);
                    banco._ixvivexAddParametro("@nm_tipoveiculo", SqlDbType.VarChar, nmTipoveiculo);
                    banco._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                    //Procedure que realiza a ação desejada no banco de dados//            
                    banco._ixvivexExecProcedure("dbo.pi_Tipo_veiculo");

                    GravarLogEvento(Evento.Incluir);
                }
                banco.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                banco.FecharConexao();
            }
        }
        /// <summary>
        /// Método responsável por alteração de registro.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                // limpa os parâmetros existentes no objeto banco //
                banco.Parametros.Clear();
                // parâmetros de entrada //             
                banco._ixvivexAddParametro("@tp_veiculo", SqlDbType.Char, tpVeiculo);
                banco._ixvivexAddParametro("@nm_tipoveiculo", SqlDbType.VarChar, nmTipoveiculo);
                banco._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, this.dtDesativacao);

                //Procedure que realiza a ação desejada no banco de dados//                                                    
                banco._ixvivexExecProcedure("dbo.pa_Tipo_veiculo");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Método responsável pela exclusão do registro no banco de dados.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados();
                banco._ixvivexAddParametro("@tp_veiculo", SqlDbType.Char, tpVeiculo);

                banco._ixvivexExecProcedure("dbo.pe_Tipo_veiculo");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Método responsável pela exclusão do registro no banco de dados.
        /// </summary>
        public void Excluir(List<TipoVeiculo> ListTipoVeiculo)
        {
            clsAcessoDados banco = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                banco.IniciarTransacao();

                for (int i = 0; i < ListTipoVeiculo.Count; i++)
                {
                    // limpa os parâmetros existentes no objeto banco //
                    banco.Parametros.Clear();
                    // parâmetros de entrada //
                    this.tpVeiculo = ListTipoVeiculo[i].TpVeiculo;
                    banco._ixvivexAddParametro("@tp_veiculo", SqlDbType.Char, tpVeiculo);

                    //Procedure que realiza a ação desejada no banco de dados//            
                    banco._ixvivexExecProcedure("dbo.pe_Tipo_veiculo");

                    GravarLogEvento(Evento.Excluir);
                }
                banco.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                banco.FecharConexao();
            }
        }
        /// <summary>
        /// Método responsável por verificar a existência do registro no banco de dados.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool resultado = false;
            if (keys.Count > 0)
            {
                clsAcessoDados banco = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                banco._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                banco._ixvivexExecProcedure("dbo.pc_Tipo_veiculo_Existe");

                resultado = banco.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return resultado;
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados.
        /// </summary>
        /// <param name="busca">Campo utilizado para busca.</param>
        /// <returns>DataTable com o(s) registro(s) obtido(s).</returns>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return banco._ixvivexGetDataTable("dbo.pc_Tipo_veiculo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados.
        /// </summary>
        /// <param name="busca">Campo utilizado para busca.</param>
        /// <param name="keys">Campos chave utilizados para consulta.</param>
        /// <returns>DataTable com o(s) registro(s) obtido(s).</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return banco._ixvivexGetDataTable("dbo.pc_Tipo_veiculo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados.
        /// </summary>
        /// <param name="busca">Campo utilizado para busca.</param>
        /// <returns>DataReader com o(s) registro(s) obtido(s).</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return banco._ixvivexGetDataReader("dbo.pc_Tipo_veiculo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela consulta do registro no banco de dados passando Hashtable com Valores desejado para busca.
        /// </summary>
        /// <param name="busca">Campo Teta que é feita a busca.</param>
        /// <param name="keys">Hashtable com os nomes os nomes de Campo e seu Valor.</param>
        /// <returns>DataReader com o(s) registro(s) obtido(s).</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados banco = new clsAcessoDados();
                banco._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object key in keys.Keys)
                {
                    banco._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return banco._ixvivexGetDataReader("dbo.pc_Tipo_veiculo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }

}
