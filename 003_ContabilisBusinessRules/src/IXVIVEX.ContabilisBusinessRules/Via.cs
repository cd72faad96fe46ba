using System;
using System.Collections;
using _ixvivex.Dados;
using System.Data;
using _ixvivex.Dominus;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Via
    {
        private int sqVia;

        private int sqMercado;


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
        public int SqVia
        {
            get { return sqVia; }
            set { sqVia = value; }
        }
        public string NmVia
        {
            get { return nmVia; }
            set { nmVia = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public int SqMercado
        {
            get { return sqMercado; }
            set { sqMercado = value; }
        }
        private string[] keysName = { "nu_cnpj", "sq_via" };

        // Campos
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string nmVia = null;

        /// <summary>
        /// Classe de acesso para a tabela Via.
        /// </summary>
        public Via()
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
                acDados._ixvivexAddParametro("@sq_via", SqlDbType.TinyInt, ParameterDirection.Output);
                acDados.Parametros["@sq_via"].Size = 1;
                acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acDados._ixvivexAddParametro("@nm_via", SqlDbType.VarChar, nmVia);
                acDados._ixvivexExecProcedure("dbo.pi_Via");

                sqVia = Convert.ToInt32(acDados.Parametros["@sq_via"].Value.ToString());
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
        public void Inserir(List<Via> ListVia, Hashtable keysExclusao)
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
                    acDados._ixvivexExecProcedure("dbo.pe_Via");
                }

                for (int i = 0; i < ListVia.Count; i++)
                {
                    acDados.Parametros.Clear();
                    nuCnpj = ListVia[i].NuCnpj;
                    nmVia = ListVia[i].NmVia;

                    acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acDados._ixvivexAddParametro("@nm_via", SqlDbType.VarChar, nmVia);
                    acDados._ixvivexExecProcedure("dbo.pi_Via");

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
                acDados._ixvivexAddParametro("@sq_via", SqlDbType.TinyInt, sqVia);
                acDados._ixvivexAddParametro("@nm_via", SqlDbType.VarChar, nmVia);
                acDados._ixvivexExecProcedure("dbo.pa_Via");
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
                acDados._ixvivexAddParametro("@sq_via", SqlDbType.TinyInt, sqVia);
                acDados._ixvivexExecProcedure("dbo.pe_Via");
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
        public void Excluir(List<Via> ListVia)
        {
            clsAcessoDados acDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                acDados.IniciarTransacao();
                for (int i = 0; i < ListVia.Count; i++)
                {
                    acDados.Parametros.Clear();

                    nuCnpj = ListVia[i].NuCnpj;
                    sqVia = ListVia[i].SqVia;

                    acDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    acDados._ixvivexAddParametro("@sq_via", SqlDbType.TinyInt, sqVia);
                    acDados._ixvivexExecProcedure("dbo.pe_Via");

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
                acDados._ixvivexExecProcedure("dbo.pc_Via_Existe");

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
        /// Via Via = new Via();
        /// Via.NuCnpj = "valor";
        /// DataTable dtVia = Via.Consultar(busca);
        /// 
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtVia;
        /// </example>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acDados = new clsAcessoDados();
                acDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acDados._ixvivexGetDataTable("dbo.pc_Via");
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
        /// Via Via = new Via();
        /// Via.NuCnpj = "valor";
        /// Hashtable keys = new Hashtable();
        /// keys.Add("nomeColuna", valor);
        /// DataTable dtVia = Via.Consultar(busca, keys);
        /// 
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtVia;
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
                return acDados._ixvivexGetDataTable("dbo.pc_Via");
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
        /// Via Via = new Via();
        /// Via.NuCnpj = "valor";
        /// SqlDataReader dtrVia = Via.ConsultarReader(busca);
        /// 
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtrVia;
        /// </example>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acDados = new clsAcessoDados();
                acDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acDados._ixvivexGetDataReader("dbo.pc_Via");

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
        /// Via Via = new Via();
        /// Via.NuCnpj = "valor";
        /// Hashtable keys = new Hashtable();
        /// keys.Add("nomeColuna", valor);
        /// SqlDataReader dtrVia = Via.ConsultarReader(busca, keys);
        ///
        /// Passa como parâmetro o nome da tabela com a formatação desejada.
        /// dataGridView1.DataSource = dtrVia;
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
                return acDados._ixvivexGetDataReader("dbo.pc_Via");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region Nested type: AntesDeInserirEventHandler
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Via z);
        #endregion

        #region Nested type: DepoisDeInserirEventHandler
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Via z);
        #endregion

    }
}
