using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Data.SqlClient; 
using System.Data; 
using _ixvivex.Dados; 
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules {
    public class Meta {
        private int cdMeta;
        private DateTime? dtDesativacao;

        /// <summary>
        /// Delegate e Evento para fazer algo antes de inserir, utilizando o mesmo transaction que insere
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Meta m);
        public event AntesDeInserirEventHandler AntesDeInserir;
        
        /// <summary>
        /// Delegate e Evento para fazer algo depois de inserir, utilizando o mesmo transaction que insere
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Meta m);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
		/// <summary>
		/// Objeto de acesso aos dados. Pode ser prenchido quando desejar usar objeto de acesso a dados compartilhada com outros objetos
		/// </summary>
        public clsAcessoDados AcessoDados {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        #region Propriedades
        private string[] keysName = { "nu_cnpj", "cd_meta" };    //chaves que possui a tabela

        [PrimaryKeyAttribute()]    //coloque um atributo para cada chave primária
		/// <summary>
		/// Nu cnpj
		/// </summary>
        public string NuCnpj {
            get { return nuCnpj; }
            set { nuCnpj = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
        }

        [PrimaryKeyAttribute()]    //coloque um atributo para cada chave primária
		/// <summary>
		/// Cd meta
		/// </summary>
        public int CdMeta {
            get { return cdMeta; }
            set { cdMeta = value; }
        }

		/// <summary>
		/// Ds meta
		/// </summary>
        public string DsMeta {
            get { return dsMeta; }
            set { dsMeta = ((string.IsNullOrEmpty(value)) ? null : value.Trim()); }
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
        private string nuCnpj = null;
        private string dsMeta = null;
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
                D._ixvivexAddParametro("@cd_meta", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@cd_meta"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@ds_meta", SqlDbType.VarChar, dsMeta);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pi_Meta");
                cdMeta = Convert.ToInt32(D.Parametros["@cd_meta"].Value.ToString());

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
        /// <param name="ListMeta">Um lista de objetos da entidade</param>
		/// <param name="keysExclusao">Chaves e valores para exclusão dos itens antes da inserção na tabela</param>
        public void Inserir(List<Meta> ListMeta, Hashtable keysExclusao) {
            clsAcessoDados D = ((acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try {
                D.IniciarTransacao();

                if (keysExclusao.Count > 0) {
                    foreach (object key in keysExclusao.Keys)
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    D._ixvivexExecProcedure("dbo.pe_Meta");
                }

                for (int i = 0; i < ListMeta.Count; i++) {
                    D.Parametros.Clear();
                    nuCnpj = ListMeta[i].NuCnpj;
                    dsMeta = ListMeta[i].DsMeta;
                    dtDesativacao = ListMeta[i].DtDesativacao;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@ds_meta", SqlDbType.VarChar, dsMeta);
                    D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                    D._ixvivexExecProcedure("dbo.pi_Meta");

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
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_meta", SqlDbType.Int, cdMeta);
                D._ixvivexAddParametro("@ds_meta", SqlDbType.VarChar, dsMeta);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pa_Meta");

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
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@cd_meta", SqlDbType.Int, cdMeta);
                D._ixvivexExecProcedure("dbo.pe_Meta");

                GravarLogEvento(Evento.Excluir);
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

		/// <summary>
		/// Exclui um ou mais registros da tabela
		/// </summary>
		/// <param name="ListMeta">Um lista de objetos da entidade</param>
		public void Excluir(List<Meta> ListMeta) {
            clsAcessoDados D = ((acessoDados == null) ? new clsAcessoDados(default(clsAcessoDados.Conexao)) : acessoDados);
            try {
                D.IniciarTransacao();

                for (int i = 0; i < ListMeta.Count; i++) {
                    D.Parametros.Clear();
                    nuCnpj = ListMeta[i].NuCnpj;
                    cdMeta = ListMeta[i].CdMeta;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    D._ixvivexAddParametro("@cd_meta", SqlDbType.Int, cdMeta);
                    D._ixvivexExecProcedure("dbo.pe_Meta");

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
                D._ixvivexExecProcedure("dbo.pc_Meta_Existe");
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
                return D._ixvivexGetDataTable("dbo.pc_Meta");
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
        
                return D._ixvivexGetDataTable("dbo.pc_Meta");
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
                return D._ixvivexGetDataReader("dbo.pc_Meta");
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
        
                return D._ixvivexGetDataReader("dbo.pc_Meta");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        #endregion

        #region Inserir Completo
        /// <summary>
        /// Insere uma nova instância da entidade.
		/// Grava log de evento com o evento Inserir.
        /// </summary>
        public void InserirCompleto() {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@cd_meta", SqlDbType.Int, cdMeta);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@ds_meta", SqlDbType.VarChar, dsMeta);
                D._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                D._ixvivexExecProcedure("dbo.pd_InserirMeta");

                GravarLogEvento(Evento.Inserir);
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
