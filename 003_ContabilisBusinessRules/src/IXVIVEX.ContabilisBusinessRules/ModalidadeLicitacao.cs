using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Data.SqlClient; 
using System.Data; 
using _ixvivex.Dados; 
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules {
    public class ModalidadeLicitacao {
        private DateTime? dtDesativacao;

        /// <summary>
        /// Delegate e Evento para fazer algo antes de inserir, utilizando o mesmo transaction que insere
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ModalidadeLicitacao m);
        public event AntesDeInserirEventHandler AntesDeInserir;
        
        /// <summary>
        /// Delegate e Evento para fazer algo depois de inserir, utilizando o mesmo transaction que insere
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ModalidadeLicitacao m);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
		/// <summary>
		/// Objeto de acesso aos dados. Pode ser prenchido quando desejar usar objeto de acesso a dados compartilhada com outros objetos
		/// </summary>
        public clsAcessoDados AcessoDados {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #region Propriedades
        private string[] keysName = { "sg_uf", "cd_modalidade" };    //chaves que possui a tabela

        [PrimaryKeyAttribute()]    //coloque um atributo para cada chave primária
		/// <summary>
		/// Sg uf
		/// </summary>
        public string SgUf {
            get { return sgUf; }
            set { sgUf = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }

        [PrimaryKeyAttribute()]    //coloque um atributo para cada chave primária
		/// <summary>
		/// Cd modalidade
		/// </summary>
        public string CdModalidade {
            get { return cdModalidade; }
            set { cdModalidade = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }

		/// <summary>
		/// Nm modalidade
		/// </summary>
        public string NmModalidade {
            get { return nmModalidade; }
            set { nmModalidade = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }

		/// <summary>
		/// Dt desativacao
		/// </summary>
        public DateTime? DtDesativacao {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        //atributos privados
        private clsAcessoDados acessoDados = null;
        private string sgUf = null;
        private string cdModalidade = null;
        private string nmModalidade = null;
        #endregion

        private void GravarLogEvento(Evento evento) {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #region Inserir
		/// <summary>
		/// Insere uma nova instância da entidade.
		/// Grava log de evento com o evento Inserir.
		/// </summary>
        public void Inserir() {
            clsAcessoDados D = ((acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try {
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                    AntesDeInserir(D, this);

                D.Parametros.Clear();
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                D._ixvivexAddParametro("@nm_modalidade", SqlDbType.VarChar, nmModalidade);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Modalidade_licitacao");

                if (DepoisDeInserir != null)
                    DepoisDeInserir(D, this);

                D.FinalizarTransacao();

                GravarLogEvento(Evento.Inserir);
            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                D.FecharConexao();
            }
        }
        
		/// <summary>
		/// Insere uma ou mais instâncias da entidade informada como parâmetro
		/// </summary>
        /// <param name="ListModalidadeLicitacao">Um lista de objetos da entidade</param>
		/// <param name="keysExclusao">Chaves e valores para exclusão dos itens antes da inserção na tabela</param>
        public void Inserir(List<ModalidadeLicitacao> ListModalidadeLicitacao, Hashtable keysExclusao) {
            clsAcessoDados D = ((acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0) {
                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    D._ixvivexExecProcedure("dbo.pe_Modalidade_licitacao");
                }

                for (int i = 0; i < ListModalidadeLicitacao.Count; i++) {
                    D.Parametros.Clear();
                    sgUf = ListModalidadeLicitacao[i].SgUf;
                    cdModalidade = ListModalidadeLicitacao[i].CdModalidade;
                    nmModalidade = ListModalidadeLicitacao[i].NmModalidade;
                    dtDesativacao = ListModalidadeLicitacao[i].DtDesativacao;
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    D._ixvivexAddParametro("@nm_modalidade", SqlDbType.VarChar, nmModalidade);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Modalidade_licitacao");

                    GravarLogEvento(Evento.Inserir);
                }

                D.FinalizarTransacao();
            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                D.FecharConexao();
            }
        }
        #endregion

        #region Atualizar
		/// <summary>
		/// Atualiza uma nova instância da entidade.
		/// Grava log de evento com o evento Atualizar.
		/// </summary>
		public void Atualizar() {
            try {
                clsAcessoDados D = ((acessoDados == null) ? new clsAcessoDados() : acessoDados);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                D._ixvivexAddParametro("@nm_modalidade", SqlDbType.VarChar, nmModalidade);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Modalidade_licitacao");

                GravarLogEvento(Evento.Atualizar);
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Excluir
		/// <summary>
        /// Exclui a instância da entidade na tabela no banco de dados.
		/// Grava log de evento com o evento Excluir.
		/// </summary>
		public void Excluir() {
            try {
                clsAcessoDados D = ((acessoDados == null) ? new clsAcessoDados() : acessoDados);
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                D._ixvivexExecProcedure("dbo.pe_Modalidade_licitacao");

                GravarLogEvento(Evento.Excluir);
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

		/// <summary>
		/// Exclui um ou mais registros da tabela
		/// </summary>
		/// <param name="ListModalidadeLicitacao">Um lista de objetos da entidade</param>
		public void Excluir(List<ModalidadeLicitacao> ListModalidadeLicitacao) {
            clsAcessoDados D = ((acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try {
                D.IniciarTransacao();

                for (int i = 0; i < ListModalidadeLicitacao.Count; i++) {
                    D.Parametros.Clear();
                    sgUf = ListModalidadeLicitacao[i].SgUf;
                    cdModalidade = ListModalidadeLicitacao[i].CdModalidade;
                    D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    D._ixvivexAddParametro("@cd_modalidade", SqlDbType.VarChar, cdModalidade);
                    D._ixvivexExecProcedure("dbo.pe_Modalidade_licitacao");

                    GravarLogEvento(Evento.Excluir);
                }

                D.FinalizarTransacao();
            } catch (Exception e) {
                throw new Exception(e.Message);
            } finally {
                D.FecharConexao();
            }
        }
        #endregion

        #region Existe
		/// <summary>
        /// Verifica se já existe uma instância da entidade com as chaves recebidas.
		/// </summary>
		/// <param name="keys">Hashtable com as chaves primárias do banco de dados</param>
		/// <returns>Verdadeiro caso exista o registro no banco de dados</returns>
        public static bool Existe(Hashtable keys) {
            bool reg = false;
            if (keys.Count > 0) {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Modalidade_licitacao_Existe");
                reg = ((D.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
            }
            return reg;
        }
        #endregion

        #region Consultar

        /// <summary>
        /// Obtém uma instância da entidade através dos parâmetros passados no método
        /// </summary>
        /// <param name="busca">Parte da pk ou campos que deseja retornar, ex: 'nome, sexo'</param>
        /// <returns>Um Datatable com as colunas da tabela que deseja retornar</returns>
        public static DataTable Consultar(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Modalidade_licitacao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        ///<summary>
        /// Obtém uma instância da entidade através dos parâmetros passados no método
        /// </summary>
        /// <param name="busca">Parte da pk ou campos que deseja retornar, ex: 'nome, sexo'</param>
        /// <param name="keys">Hashtable com todas as chaves primárias da tabela</param>
        /// <returns>Um Datatable com as colunas da tabela que deseja retornar</returns>
        public static DataTable Consultar(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        
                return D._ixvivexGetDataTable("dbo.pc_Modalidade_licitacao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Obtém uma instância da entidade através dos parâmetros passados no método
        /// </summary>
        /// <param name="busca">Parte da pk ou campos que deseja retornar, ex: 'nome, sexo'</param>
        /// <returns>Um SqlDataReader com as colunas do select que deseja retornar</returns>
        public static SqlDataReader ConsultarReader(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Modalidade_licitacao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Obtém uma instância da entidade através dos parâmetros passados no método
        /// </summary>
        /// <param name="busca">Parte da pk ou campos que deseja retornar, ex: 'nome, sexo'</param>
        /// <param name="keys">Hashtable com todas as chaves primárias da tabela</param>
        /// <returns>Um SqlDataReader com as colunas do select que deseja retornar</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
        
                return D._ixvivexGetDataReader("dbo.pc_Modalidade_licitacao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        #endregion

    }
}
