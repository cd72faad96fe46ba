using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe de implementação de regras de negócio da entidade 
    /// Plano Referencial RFB.
    /// </summary>
    public class PlanoReferencialRfb
    {
        #region Lista de membros
        #region Variáveis privadas

        private string[] keysName = new string[] 
            {
                "nu_sequencialRFB"
            };
        private clsAcessoDados acessoDados = null;
        private string cdContarfb = null;
        private string nmContarfb = null;
        private Nullable<int> nuNivel = null;
        private Nullable<DateTime> dtInicio = null;
        private Nullable<DateTime> dtFim = null;
        private string tpConta = null;
        private int nuSequencialrfb = 0;
        private Nullable<int> tpNatureza = null;
        private string cdContasuperiorrfb = null;

        #endregion

        #region Delegator / Events

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, PlanoReferencialRfb p);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, PlanoReferencialRfb p);

        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Propriedades Públicas

        /// <summary>
        /// Propriedade <see cref="clsAcessoDados">Acesso a Dados</see> utilizada para 
        /// manter uma única conexão aberta, no caso de necessidade de mpterar mais de uma entiedade,
        /// a conexão com o BD é estabelecida apenas uma vez.
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "cd_contarfb".
        ///</summary>
        public string CdContarfb
        {
            get
            { 
                return cdContarfb;
            }
            set 
            { 
                cdContarfb = string.IsNullOrEmpty(value) ? null : value.Trim(); 
            }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "nm_contarfb".
        ///</summary>
        public string NmContarfb
        {
            get
            { 
                return nmContarfb;
            }
            set 
            { 
                nmContarfb = string.IsNullOrEmpty(value) ? null : value.Trim(); 
            }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "nu_nivel".
        ///</summary>
        public Nullable<int> NuNivel
        {
            get
            { 
                return nuNivel;
            }
            set 
            { 
                nuNivel = value; 
            }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "dt_inicio".
        ///</summary>
        public Nullable<DateTime> DtInicio
        {
            get
            { 
                return dtInicio;
            }
            set 
            { 
                dtInicio = value; 
            }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "dt_fim".
        ///</summary>
        public Nullable<DateTime> DtFim
        {
            get
            { 
                return dtFim;
            }
            set 
            { 
                dtFim = value; 
            }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "tp_conta".
        ///</summary>
        public string TpConta
        {
            get
            { 
                return tpConta;
            }
            set 
            { 
                tpConta = string.IsNullOrEmpty(value) ? null : value.Trim(); 
            }
        }

        ///<summary>
        /// Propriedade que implementa o campo referente a data entidade de classe em BD 
        /// que tem a denominação "nu_sequencialRFB".
        /// </summary>
        [PrimaryKey]
        public int NuSequencialrfb
        {
            get
            { 
                return nuSequencialrfb;
            }
            set 
            { 
                nuSequencialrfb = value; 
            }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "tp_natureza".
        ///</summary>
        public Nullable<int> TpNatureza
        {
            get
            { 
                return tpNatureza;
            }
            set 
            { 
                tpNatureza = value; 
            }
        }

        ///<summary>
        ///Propriedade que implementa o campo referente a data entidade de classe em BD 
        ///que tem a denominação "cd_contasuperiorrfb".
        ///</summary>
        public string CdContasuperiorrfb
        {
            get
            { 
                return cdContasuperiorrfb;
            }
            set 
            { 
                cdContasuperiorrfb = string.IsNullOrEmpty(value) ? null : value.Trim(); 
            }
        }
        #endregion

        #region Métodos Privados

        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Método que realiza a inserção dos dados da entidade no Banco de Dados, dentro de
        /// uma transação, utilizando a StoredProcedure "dbo.pi_Plano_referencial_rfb".
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados acessoDadosT = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PrincipalComTransacao);

            try
            {
                #region Inserir Parâmetros

                //
                // Inicia a transação com o BD.
                //
                acessoDadosT.IniciarTransacao();

                //
                // Testa se o evento antes de inserir foi criado.
                //
                if (AntesDeInserir != null)
                    AntesDeInserir(acessoDadosT, this);

                //
                // Limpa parâmetros da instância atual, caso a conexão não tenha sido fechada,
                // limpa resíduos de parâmetros já utilizados.
                //
                acessoDadosT.Parametros.Clear();

                //
                // Inclui parâmetros da inserção do registro, referente as informações da
                // entidade de classe e chama a procedure "dbo.pi_Plano_referencial_rfb".
                //
                acessoDadosT._ixvivexAddParametro("@cd_contarfb", SqlDbType.VarChar, cdContarfb);
                acessoDadosT._ixvivexAddParametro("@nm_contarfb", SqlDbType.VarChar, nmContarfb);
                acessoDadosT._ixvivexAddParametro("@nu_nivel", SqlDbType.Int, nuNivel);
                acessoDadosT._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                acessoDadosT._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                acessoDadosT._ixvivexAddParametro("@tp_conta", SqlDbType.Char, tpConta);
                acessoDadosT._ixvivexAddParametro("@nu_sequencialrfb", SqlDbType.Int, nuSequencialrfb);
                acessoDadosT._ixvivexAddParametro("@tp_natureza", SqlDbType.Int, tpNatureza);
                acessoDadosT._ixvivexAddParametro("@cd_contasuperiorrfb", SqlDbType.VarChar, cdContasuperiorrfb);
                acessoDadosT._ixvivexExecProcedure("dbo.pi_Plano_referencial_rfb");

                //
                // Testa se o evento depois de inserir foi criado.
                //
                if (DepoisDeInserir != null)
                    DepoisDeInserir(acessoDadosT, this);

                //
                // Finaliza transação com o BD.
                //
                acessoDadosT.FinalizarTransacao();

                //
                // Grava evento de log após concluir a inserção, caso tenha ocorrido algum erro, 
                // não grava log do evento.
                //
                GravarLogEvento(Evento.Inserir);

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosT.FecharConexao();
            }
        }

        /// <summary>
        /// Método que exclui os registros indicados pelas chaves de exclusão e insere a lista
        /// informada, tudo dentro de uma única transação.
        /// </summary>
        /// <param name="ListPlanoReferencialRfb">Registros a inserir.</param>
        /// <param name="keysExclusao">Chaves dos registros a excluir antes da inserção.</param>
        public void Inserir(List<PlanoReferencialRfb> ListPlanoReferencialRfb, Hashtable keysExclusao)
        {
            clsAcessoDados acessoDadosT = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PrincipalComTransacao);

            try
            {
                #region Inserir Parâmetros

                //
                // Inicia a transação com o BD.
                //
                acessoDadosT.IniciarTransacao();

                //
                // Verifica se existe algum dado na tabela do BD, caso exista sera chamada a funcao de exclusao.
                //
                if (keysExclusao.Count > 0)
                {
                    //
                    // Inclui parâmetros da exclusao do registro, referente as informações das chaves para exclusao
                    //
                    acessoDadosT.Parametros.Clear();
                    foreach (object key in keysExclusao.Keys)
                        acessoDadosT._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());

                    acessoDadosT._ixvivexExecProcedure("dbo.pe_Plano_referencial_rfb");
                }

                //
                // Parte Inserir
                //
                for (int i = 0; i < ListPlanoReferencialRfb.Count; i++)
                {
                    //
                    // Limpa parâmetros da instância atual, caso a conexão não tenha sido fechada,
                    // limpa resíduos de parâmetros já utilizados.
                    //
                    acessoDadosT.Parametros.Clear();

                    //
                    // Inclui parâmetros da inserção do registro, referente as informações da
                    // entidade de classe.
                    //
                    CdContarfb = ListPlanoReferencialRfb[i].CdContarfb;
                    NmContarfb = ListPlanoReferencialRfb[i].NmContarfb;
                    NuNivel = ListPlanoReferencialRfb[i].NuNivel;
                    DtInicio = ListPlanoReferencialRfb[i].DtInicio;
                    DtFim = ListPlanoReferencialRfb[i].DtFim;
                    TpConta = ListPlanoReferencialRfb[i].TpConta;
                    NuSequencialrfb = ListPlanoReferencialRfb[i].NuSequencialrfb;
                    TpNatureza = ListPlanoReferencialRfb[i].TpNatureza;
                    CdContasuperiorrfb = ListPlanoReferencialRfb[i].CdContasuperiorrfb;

                    //
                    // Chama procedure "dbo.pi_Plano_referencial_rfb" para realizar insert no BD.
                    //
                    acessoDadosT._ixvivexAddParametro("@cd_contarfb", SqlDbType.VarChar, cdContarfb);
                    acessoDadosT._ixvivexAddParametro("@nm_contarfb", SqlDbType.VarChar, nmContarfb);
                    acessoDadosT._ixvivexAddParametro("@nu_nivel", SqlDbType.Int, nuNivel);
                    acessoDadosT._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                    acessoDadosT._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                    acessoDadosT._ixvivexAddParametro("@tp_conta", SqlDbType.Char, tpConta);
                    acessoDadosT._ixvivexAddParametro("@nu_sequencialrfb", SqlDbType.Int, nuSequencialrfb);
                    acessoDadosT._ixvivexAddParametro("@tp_natureza", SqlDbType.Int, tpNatureza);
                    acessoDadosT._ixvivexAddParametro("@cd_contasuperiorrfb", SqlDbType.VarChar, cdContasuperiorrfb);
                    acessoDadosT._ixvivexExecProcedure("dbo.pi_Plano_referencial_rfb");

                    //
                    // Grava evento de log após concluir a inserção, caso tenha ocorrido algum erro, 
                    // não grava log do evento.
                    //
                    GravarLogEvento(Evento.Inserir);

                    #endregion
                }

                //
                // Finaliza transação com o BD.
                //
                acessoDadosT.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosT.FecharConexao();
            }
        }

        /// <summary>
        /// Método que realiza a atualização dos dados da entidade no Banco de Dados.
        /// Utiliza-se o StoredProcedure "dbo.pa_Plano_referencial_rfb".
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados acessoDadosT = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                #region Atualizar Parâmetros

                acessoDadosT.Parametros.Clear();

                //
                // Inclui parâmetros da atualização do registro, referente as informações da
                // entidade de classe.
                //
                acessoDadosT._ixvivexAddParametro("@cd_contarfb", SqlDbType.VarChar, cdContarfb);
                acessoDadosT._ixvivexAddParametro("@nm_contarfb", SqlDbType.VarChar, nmContarfb);
                acessoDadosT._ixvivexAddParametro("@nu_nivel", SqlDbType.Int, nuNivel);
                acessoDadosT._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, dtInicio);
                acessoDadosT._ixvivexAddParametro("@dt_fim", SqlDbType.DateTime, dtFim);
                acessoDadosT._ixvivexAddParametro("@tp_conta", SqlDbType.Char, tpConta);
                acessoDadosT._ixvivexAddParametro("@nu_sequencialrfb", SqlDbType.Int, nuSequencialrfb);
                acessoDadosT._ixvivexAddParametro("@tp_natureza", SqlDbType.Int, tpNatureza);
                acessoDadosT._ixvivexAddParametro("@cd_contasuperiorrfb", SqlDbType.VarChar, cdContasuperiorrfb);

                //
                // Chama procedure "dbo.pa_Plano_referencial_rfb" para realizar update no BD.
                //
                acessoDadosT._ixvivexExecProcedure("dbo.pa_Plano_referencial_rfb");

                //
                // Grava evento de log após concluir a atualização, caso tenha ocorrido algum erro, 
                // não grava log do evento.
                //
                GravarLogEvento(Evento.Alterar);

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir()
        {
            try
            {
                clsAcessoDados acessoDadosT = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                #region Excluir Parâmetros

                acessoDadosT.Parametros.Clear();

                //
                // Inclui parâmetros da exclusão do registro, referente as informações da
                // entidade de classe.
                //
                acessoDadosT._ixvivexAddParametro("@nu_sequencialrfb", SqlDbType.Int, nuSequencialrfb);

                //
                // Chama procedure "dbo.pe_Plano_referencial_rfb" para realizar delete no BD.
                //
                acessoDadosT._ixvivexExecProcedure("dbo.pe_Plano_referencial_rfb");

                //
                // Grava evento de log após concluir a exclusão, caso tenha ocorrido algum erro, 
                // não grava log do evento.
                //
                GravarLogEvento(Evento.Excluir);

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir(List<PlanoReferencialRfb> ListPlanoReferencialRfb)
        {
            clsAcessoDados acessoDadosT = (acessoDados != null) ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PrincipalComTransacao);

            try
            {
                #region Excluir Parâmetros

                //
                // Inicia a transação com o BD.
                //
                acessoDadosT.IniciarTransacao();

                //
                // Parte Excluir
                //
                for (int i = 0; i < ListPlanoReferencialRfb.Count; i++)
                {
                    #region Excluir Parâmetros

                    //
                    // Limpa parâmetros da instância atual, caso a conexão não tenha sido fechada,
                    // limpa resíduos de parâmetros já utilizados.
                    //
                    acessoDadosT.Parametros.Clear();

                    //
                    // Inclui parâmetros da exclusão do registro, referente as informações da
                    // entidade de classe.
                    //
                    NuSequencialrfb = ListPlanoReferencialRfb[i].NuSequencialrfb;

                    //
                    // Chama procedure "dbo.pe_Plano_referencial_rfb" para realizar delete no BD.
                    //
                    acessoDadosT._ixvivexAddParametro("@nu_sequencialrfb", SqlDbType.Int, nuSequencialrfb);
                    acessoDadosT._ixvivexExecProcedure("dbo.pe_Plano_referencial_rfb");

                    //
                    // Grava evento de log após concluir a exclusão, caso tenha ocorrido algum erro, 
                    // não grava log do evento.
                    //
                    GravarLogEvento(Evento.Excluir);

                    #endregion
                }

                //
                // Finaliza transação com o BD.
                //
                acessoDadosT.FinalizarTransacao();

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                acessoDadosT.FecharConexao();
            }
        }
        
        /// <summary>
        /// Método responsável pela realização da consulta para saber se o registo já existe no BD.
        /// </summary>
        /// <returns>true se o registro existir; caso contrário, false.</returns>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean bResult = false;

            if(keys.Count > 0)
            {
                clsAcessoDados a = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    a._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                a._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                a._ixvivexExecProcedure("dbo.pc_Plano_referencial_rfb_Existe");

                bResult = (a.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }

            return bResult;
        }

        /// <summary>
        /// Método responsável pela realização da consulta de dados na tabela.
        /// </summary>
        /// <returns>DataTable com o resultado da consulta.</returns>
		public static DataTable Consultar(string busca)
		{
			try
			{
				clsAcessoDados dao = new clsAcessoDados();
				dao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				return dao._ixvivexGetDataTable("dbo.pc_Plano_referencial_rfb");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Método responsável pela realização da consulta de dados na tabela.
        /// </summary>
        /// <returns>DataTable com o resultado da consulta.</returns>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dao = new clsAcessoDados();
                dao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    dao._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return dao._ixvivexGetDataTable("dbo.pc_Plano_referencial_rfb");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela realização da consulta SqlDataReader na tabela.
        /// </summary>
        /// <returns>SqlDataReader com o resultado da consulta.</returns>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados dao = new clsAcessoDados();
                dao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return dao._ixvivexGetDataReader("dbo.pc_Plano_referencial_rfb");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável pela realização da consulta SqlDataReader na tabela.
        /// </summary>
        /// <returns>SqlDataReader com o resultado da consulta.</returns>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados dao = new clsAcessoDados();
                dao._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    dao._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return dao._ixvivexGetDataReader("dbo.pc_Plano_referencial_rfb");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
