using System;
using System.Collections;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Dominus;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    public class VeiculoEconomico
    {
        private int sqVeiculoEconomico;

        /// <summary>
        /// Evento que ocorre antes de inserir os dados.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Evento que ocorre depois de inserir os dados.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Acesso a dados. Classe util para indicar que tem que estar sendo usada uma determinada transacao.
        /// </summary>
        public clsAcessoDados AcessoDados { get { return acessoDados; } set { acessoDados = value; } }
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqVeiculoEconomico
        {
            get { return sqVeiculoEconomico; }
            set { sqVeiculoEconomico = value; }
        }
        public string NmVeiculoEconomico
        {
            get { return nmVeiculoEconomico; }
            set { nmVeiculoEconomico = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        private string[] keysName = { "nu_cnpj", "sq_veiculo" };

        // Campos
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nmVeiculoEconomico = null;

        /// <summary>
        /// Classe de acesso para a tabela VeiculoEconomico.
        /// </summary>
        public VeiculoEconomico()
        {
        }
        void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        /// <summary>
        /// Insere nova linha na tabela a partir dos valores das variáveis da classe.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acDados.IniciarTransacao();
                if (AntesDeInserir != null) AntesDeInserir(acDados, this);

                acDados.Parametros.Clear();
                acDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.TinyInt, ParameterDirection.Output);
                acDados.Parametros["@sq_veiculo"].Size = 1;
                acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acDados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nmVeiculoEconomico);
                acDados._ixvivexExecProcedure("dbo.pi_VeiculoEconomico");

                sqVeiculoEconomico = Convert.ToInt32(acDados.Parametros["@sq_veiculo"].Value.ToString());
                if (DepoisDeInserir != null) DepoisDeInserir(acDados, this);
                acDados.FinalizarTransacao();
                GravarLogEvento(Evento.Insert);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                acDados.FecharConexao();
            }
        }
        /// <summary>
        /// Insere nova linha na tabela a partir dos valores das variáveis da classe.
        /// </summary>
        public void Inserir(List<VeiculoEconomico> ListVeiculoEconomico, Hashtable keysExclusao)
        {
            clsAcessoDados acDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acDados.IniciarTransacao();

                //excluir regs.
                if (keysExclusao.Count > 0)
                {
                    foreach (object key in keysExclusao.Keys)
                    {
                        acDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acDados._ixvivexExecProcedure("dbo.pe_VeiculoEconomico");
                }

                for (int i = 0; i < ListVeiculoEconomico.Count; i++)
                {
                    acDados.Parametros.Clear();
                    nuCnpj = ListVeiculoEconomico[i].NuCnpj;
                    nmVeiculoEconomico = ListVeiculoEconomico[i].NmVeiculoEconomico;

                    acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acDados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nmVeiculoEconomico);
                    acDados._ixvivexExecProcedure("dbo.pi_VeiculoEconomico");

                    GravarLogEvento(Evento.Insert);
                }
                acDados.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                acDados.FecharConexao();
            }
        }
        /// <summary>
        /// Atualiza a linha da tabela correspondente a chave primária da variável na classe com os dados das variáveis.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.TinyInt, sqVeiculoEconomico);
                acDados._ixvivexAddParametro("@nu_placa", SqlDbType.VarChar, nmVeiculoEconomico);
                acDados._ixvivexExecProcedure("dbo.pa_VeiculoEconomico");
                GravarLogEvento(Evento.Update);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Exclui uma linha da tabela correspondente a chave primária da variável na classe.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados acDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.TinyInt, sqVeiculoEconomico);
                acDados._ixvivexExecProcedure("dbo.pe_VeiculoEconomico");
                GravarLogEvento(Evento.Delete);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Exclui uma linha da tabela correspondente a chave primária da variável na classe.
        /// </summary>
        public void Excluir(List<VeiculoEconomico> ListVeiculoEconomico)
        {
            clsAcessoDados acDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acDados.IniciarTransacao();
                for (int i = 0; i < ListVeiculoEconomico.Count; i++)
                {
                    acDados.Parametros.Clear();

                    nuCnpj = ListVeiculoEconomico[i].NuCnpj;
                    sqVeiculoEconomico = ListVeiculoEconomico[i].SqVeiculoEconomico;

                    acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acDados._ixvivexAddParametro("@sq_veiculo", SqlDbType.TinyInt, sqVeiculoEconomico);
                    acDados._ixvivexExecProcedure("dbo.pe_VeiculoEconomico");

                    GravarLogEvento(Evento.Delete);
                }
                acDados.FinalizarTransacao();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            finally
            {
                acDados.FecharConexao();
            }
        }
        /// <summary>
        /// Verifica se a chave passada existe.
        /// </summary>
        /// <param name="keys">Chaves para verificação de existência: a chave é o nome da coluna e o valor é o valor para a consulta.</param>
        /// <returns></returns>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acDados = new clsAcessoDados();

                foreach (object key in keys.Keys)
                {
                    acDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acDados._ixvivexExecProcedure("dbo.pc_VeiculoEconomico_Existe");

                retorno = acDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }
        /// <summary>
        /// Retorna um DataTable contendo os dados que satisfazem a busca passada.
        /// </summary>
        /// <param name="busca">String utilizada para a busca</param>
        /// <returns>DataTable contendo o resultado da busca formatada.</returns>
        /// <example>
        /// Chama função para consulta dos dados.
        /// VeiculoEconomico VeiculoEconomico = new VeiculoEconomico();
        /// VeiculoEconomico.NuCnpj = "valor";
        /// DataTable dtVeiculoEconomico = VeiculoEconomico.Consultar(busca);
        /// 
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtVeiculoEconomico;
        /// </example>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acDados = new clsAcessoDados();
                acDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acDados._ixvivexGetDataTable("dbo.pc_VeiculoEconomico");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Retorna um DataTable contendo os dados que satisfazem a busca passada.
        /// </summary>
        /// <param name="busca">String utilizada para a busca</param>
        /// <param name="keys">Consulta na tabela pertencente aos valores passados no hash composto por: coluna: nome da coluna e valor: valor para a busca.</param>
        /// <returns>DataTable contendo o resultado da busca formatada.</returns>
        /// <example>
        /// Chama função para consulta dos dados.
        /// VeiculoEconomico VeiculoEconomico = new VeiculoEconomico();
        /// VeiculoEconomico.NuCnpj = "valor";
        /// Hashtable keys = new Hashtable();
        /// keys.Add("nomeColuna", valor);
        /// DataTable dtVeiculoEconomico = VeiculoEconomico.Consultar(busca, keys);
        /// 
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtVeiculoEconomico;
        /// </example>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acDados = new clsAcessoDados();
                acDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acDados._ixvivexGetDataTable("dbo.pc_VeiculoEconomico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Retorna um SqlDataReader contendo os dados que satisfazem a busca passada
        /// </summary>
        /// <param name="busca">String utilizada para a busca</param>
        /// <returns>SqlDataReader contendo o resultado da busca formatada</returns>
        /// <example>
        /// Chama função para consulta dos dados.
        /// VeiculoEconomico VeiculoEconomico = new VeiculoEconomico();
        /// VeiculoEconomico.NuCnpj = "valor";
        /// SqlDataReader dtrVeiculoEconomico = VeiculoEconomico.ConsultarReader(busca);
        /// 
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtrVeiculoEconomico;
        /// </example>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acDados = new clsAcessoDados();
                acDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acDados._ixvivexGetDataReader("dbo.pc_VeiculoEconomico");

            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// Retorna um SqlDataReader contendo os dados que satisfazem a busca passada e a consulta em uma ou mais tabelas. 
        /// </summary>
        /// <param name="busca">String utilizada para a busca</param>
        /// <param name="keys">Consulta na tabela pertencente aos valores passados no hash composto por: coluna: nome da coluna e valor: valor para a busca.</param>
        /// <returns>SqlDataReader contendo o resultado da busca formatada</returns>
        /// <example>
        /// Chama função para consulta dos dados.
        /// VeiculoEconomico VeiculoEconomico = new VeiculoEconomico();
        /// VeiculoEconomico.NuCnpj = "valor";
        /// Hashtable keys = new Hashtable();
        /// keys.Add("nomeColuna", valor);
        /// SqlDataReader dtrVeiculoEconomico = VeiculoEconomico.ConsultarReader(busca, keys);
        ///
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtrVeiculoEconomico;
        /// </example>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acDados = new clsAcessoDados();
                acDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acDados._ixvivexGetDataReader("dbo.pc_VeiculoEconomico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna um DataTable contendo os dados que satisfazem a busca passada.
        /// </summary>
        /// <param name="busca">String utilizada para a busca</param>
        /// <param name="keys">Consulta na tabela pertencente aos valores passados no hash composto por: coluna: nome da coluna e valor: valor para a busca.</param>
        /// <returns>DataTable contendo o resultado da busca formatada.</returns>
        /// <example>
        /// Chama função para consulta dos dados.
        /// Hashtable keys = new Hashtable();
        /// keys.Add("nomeColuna", valor);
        /// DataTable dtVeiculoEconomico = VeiculoEconomico.ConsultarPorEconomico(busca, keys);
        /// 
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtVeiculoEconomico;
        /// </example>
        public static DataTable ConsultarPorEconomico(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acDados = new clsAcessoDados();
                acDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                {
                    acDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterVeiculoEconomico");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #region Nested type: AntesDeInserirEventHandler
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, VeiculoEconomico z);
        #endregion

        #region Nested type: DepoisDeInserirEventHandler
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, VeiculoEconomico z);
        #endregion

    }
}
