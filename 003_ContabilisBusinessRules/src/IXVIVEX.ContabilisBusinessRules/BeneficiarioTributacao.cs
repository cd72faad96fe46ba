using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
namespace _ixvivex.ContabilisBusinessRules
{
    public class BeneficiarioTributacao
    {
        // Declara os delegates        
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, BeneficiarioTributacao b);
        // Declara o espelho do evento        
        public event AntesDeInserirEventHandler AntesDeInserir;
        // Declara os delegates
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, BeneficiarioTributacao b);
        // Declara o espelho do evento
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        private string[] keysName = new string[] { "nu_cnpj", "dt_ano", "nu_cpfFunc", "tp_tributacao", "dt_mes" };
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null;
        private string dtAno = null;
        private string nuCpffunc = null;
        private string tpTributacao = null;
        private string dtMes = null;
        private string cdReceita = null;
        private Boolean flPortadormolestia;
        private Double? vlRendimentos;
        private Double? vlPrevoficial;
        private Double? vlPrevpropria;
        private Double? vlPensaoalimenticia;
        private Double? vlIrrf;
        private Double? vlParcelainseta65;
        private Double? vlDiariaajudacusto;
        private Double? vlIdenizacaorescisao;
        private Double? vlAbonopecuniario;
        private Int32? qtDependentes;
        private DateTime? dtMolestia;
        private Boolean flSituacao;
        private Double? vlBeneficiocopa;
        private Double? vlBolsamedico;
        private Boolean flAlterado;
        private Boolean flAlimentadoidentificado;
        private Boolean flPossuiprevidenciacomplementar;
        /// <summary>
        ///  Atributo retorna o Acesso a Dados
        ///  Property to get and set AcessoDados
        /// </summary>        
        public clsAcessoDados AcessoDados
        {
            get
            {
                return acessoDados;
            }
            set
            {
                acessoDados = value;
            }
        }



        [PrimaryKey]
        public string NuCnpj
        {
            get { return this.nuCnpj; }
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string DtAno
        {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string NuCpffunc
        {
            get { return this.nuCpffunc; }
            set { this.nuCpffunc = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string TpTributacao
        {
            get { return this.tpTributacao; }
            set { this.tpTributacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKey]
        public string DtMes
        {
            get { return this.dtMes; }
            set { this.dtMes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public string CdReceita
        {
            get { return this.cdReceita; }
            set { this.cdReceita = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public Boolean FlPortadormolestia
        {
            get { return this.flPortadormolestia; }
            set { this.flPortadormolestia = value; }
        }
        public Double? VlRendimentos
        {
            get { return this.vlRendimentos; }
            set { this.vlRendimentos = value; }
        }
        public Double? VlPrevoficial
        {
            get { return this.vlPrevoficial; }
            set { this.vlPrevoficial = value; }
        }
        public Double? VlPrevpropria
        {
            get { return this.vlPrevpropria; }
            set { this.vlPrevpropria = value; }
        }
        public Double? VlPensaoalimenticia
        {
            get { return this.vlPensaoalimenticia; }
            set { this.vlPensaoalimenticia = value; }
        }
        public Double? VlIrrf
        {
            get { return this.vlIrrf; }
            set { this.vlIrrf = value; }
        }
        public Double? VlParcelainseta65
        {
            get { return this.vlParcelainseta65; }
            set { this.vlParcelainseta65 = value; }
        }
        public Double? VlDiariaajudacusto
        {
            get { return this.vlDiariaajudacusto; }
            set { this.vlDiariaajudacusto = value; }
        }
        public Double? VlIdenizacaorescisao
        {
            get { return this.vlIdenizacaorescisao; }
            set { this.vlIdenizacaorescisao = value; }
        }
        public Double? VlAbonopecuniario
        {
            get { return this.vlAbonopecuniario; }
            set { this.vlAbonopecuniario = value; }
        }
        public Int32? QtDependentes
        {
            get { return this.qtDependentes; }
            set { this.qtDependentes = value; }
        }
        public DateTime? DtMolestia
        {
            get { return this.dtMolestia; }
            set { this.dtMolestia = value; }
        }
        public Boolean FlSituacao
        {
            get { return this.flSituacao; }
            set { this.flSituacao = value; }
        }
        public Double? VlBeneficiocopa
        {
            get { return this.vlBeneficiocopa; }
            set { this.vlBeneficiocopa = value; }
        }
        public Double? VlBolsamedico
        {
            get { return this.vlBolsamedico; }
            set { this.vlBolsamedico = value; }
        }
        public Boolean FlAlterado
        {
            get { return this.flAlterado; }
            set { this.flAlterado = value; }
        }
        public Boolean FlAlimentadoidentificado
        {
            get { return this.flAlimentadoidentificado; }
            set { this.flAlimentadoidentificado = value; }
        }
        public Boolean FlPossuiprevidenciacomplementar
        {
            get { return this.flPossuiprevidenciacomplementar; }
            set { this.flPossuiprevidenciacomplementar = value; }
        }
        //------------------------------------------------
        // Método para gravação de Log de Eventos das
        // ações do objeto
        //------------------------------------------------
        private void GravarLogEvento(Evento evento)
        {
            Log Logger = new Log(this);
            Logger.Gravar(evento);
        }
        //------------------------------------------------
        // Método Public para o objeto de Inserir
        //------------------------------------------------     
        public void Inserir()
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                // Inicia transação
                D.IniciarTransacao();
                // Dispara evento de inserção a pedido do programador
                if (this.AntesDeInserir != null)
                {
                    // Chama o método que faz inserção passando a
                    // conexão aberta e o objeto Objeto(this)
                    AntesDeInserir(D, this);
                }
                // Prepara Parametros para estabelecer comando
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, this.tpTributacao);
                D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
                D._ixvivexAddParametro("@cd_receita", SqlDbType.VarChar, this.cdReceita);
                D._ixvivexAddParametro("@fl_portadormolestia", SqlDbType.Bit, this.flPortadormolestia);
                D._ixvivexAddParametro("@vl_rendimentos", SqlDbType.Float, this.vlRendimentos);
                D._ixvivexAddParametro("@vl_prevoficial", SqlDbType.Float, this.vlPrevoficial);
                D._ixvivexAddParametro("@vl_prevpropria", SqlDbType.Float, this.vlPrevpropria);
                D._ixvivexAddParametro("@vl_pensaoalimenticia", SqlDbType.Float, this.vlPensaoalimenticia);
                D._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, this.vlIrrf);
                D._ixvivexAddParametro("@vl_parcelainseta65", SqlDbType.Float, this.vlParcelainseta65);
                D._ixvivexAddParametro("@vl_diariaajudacusto", SqlDbType.Float, this.vlDiariaajudacusto);
                D._ixvivexAddParametro("@vl_idenizacaorescisao", SqlDbType.Float, this.vlIdenizacaorescisao);
                D._ixvivexAddParametro("@vl_abonopecuniario", SqlDbType.Float, this.vlAbonopecuniario);
                D._ixvivexAddParametro("@qt_dependentes", SqlDbType.Int, this.qtDependentes);
                D._ixvivexAddParametro("@dt_molestia", SqlDbType.DateTime, this.dtMolestia);
                D._ixvivexAddParametro("@fl_situacao", SqlDbType.Bit, this.flSituacao);
                D._ixvivexAddParametro("@vl_beneficiocopa", SqlDbType.Float, this.vlBeneficiocopa);
                D._ixvivexAddParametro("@vl_bolsamedico", SqlDbType.Float, this.vlBolsamedico);
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, this.flAlterado);
                D._ixvivexAddParametro("@fl_alimentadoidentificado", SqlDbType.Bit, this.flAlimentadoidentificado);
                D._ixvivexAddParametro("@fl_possuiprevidenciacomplementar", SqlDbType.Bit, this.flPossuiprevidenciacomplementar);
                // Estabelece comando
                D._ixvivexExecProcedure("dbo.pi_Beneficiario_tributacao");
                // Dispara evento de depois de inserir
                if (this.DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                // Termina transação "Dá Commit"
                D.FinalizarTransacao();
                // Grava evento de Log
                this.GravarLogEvento(Evento.Inserir);
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Objeto de inserção em lote
        /// </summary>
        /// <param name="ListBeneficiarioTributacao">
        /// Lista de Beneficiario_tributacaos
        /// </param>
        /// <param name="keysExclusao">
        /// Hashtable de Campo x Valor que forma a chave de identificação no servidor
        /// que sera utilizado para deletar as informações antigas caso existam
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        public void Inserir(List<BeneficiarioTributacao> ListBeneficiarioTributacao, Hashtable keysExclusao)
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
                    D.Parametros.Clear();
                    foreach (Object key in keysExclusao.Keys)
                    {
                        D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    D._ixvivexExecProcedure("dbo.pe_Beneficiario_tributacao");
                }
                for (int i = 0; i < ListBeneficiarioTributacao.Count; i++)
                {
                    // Prepara Parametros para estabelecer comando
                    D.Parametros.Clear();
                    nuCnpj = ListBeneficiarioTributacao[i].NuCnpj;
                    dtAno = ListBeneficiarioTributacao[i].DtAno;
                    nuCpffunc = ListBeneficiarioTributacao[i].NuCpffunc;
                    tpTributacao = ListBeneficiarioTributacao[i].TpTributacao;
                    dtMes = ListBeneficiarioTributacao[i].DtMes;
                    cdReceita = ListBeneficiarioTributacao[i].CdReceita;
                    flPortadormolestia = ListBeneficiarioTributacao[i].FlPortadormolestia;
                    vlRendimentos = ListBeneficiarioTributacao[i].VlRendimentos;
                    vlPrevoficial = ListBeneficiarioTributacao[i].VlPrevoficial;
                    vlPrevpropria = ListBeneficiarioTributacao[i].VlPrevpropria;
                    vlPensaoalimenticia = ListBeneficiarioTributacao[i].VlPensaoalimenticia;
                    vlIrrf = ListBeneficiarioTributacao[i].VlIrrf;
                    vlParcelainseta65 = ListBeneficiarioTributacao[i].VlParcelainseta65;
                    vlDiariaajudacusto = ListBeneficiarioTributacao[i].VlDiariaajudacusto;
                    vlIdenizacaorescisao = ListBeneficiarioTributacao[i].VlIdenizacaorescisao;
                    vlAbonopecuniario = ListBeneficiarioTributacao[i].VlAbonopecuniario;
                    qtDependentes = ListBeneficiarioTributacao[i].QtDependentes;
                    dtMolestia = ListBeneficiarioTributacao[i].DtMolestia;
                    flSituacao = ListBeneficiarioTributacao[i].FlSituacao;
                    vlBeneficiocopa = ListBeneficiarioTributacao[i].VlBeneficiocopa;
                    vlBolsamedico = ListBeneficiarioTributacao[i].VlBolsamedico;
                    flAlterado = ListBeneficiarioTributacao[i].FlAlterado;
                    flAlimentadoidentificado = ListBeneficiarioTributacao[i].FlAlimentadoidentificado;
                    flPossuiprevidenciacomplementar = ListBeneficiarioTributacao[i].FlPossuiprevidenciacomplementar;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, this.tpTributacao);
                    D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
                    D._ixvivexAddParametro("@cd_receita", SqlDbType.VarChar, this.cdReceita);
                    D._ixvivexAddParametro("@fl_portadormolestia", SqlDbType.Bit, this.flPortadormolestia);
                    D._ixvivexAddParametro("@vl_rendimentos", SqlDbType.Float, this.vlRendimentos);
                    D._ixvivexAddParametro("@vl_prevoficial", SqlDbType.Float, this.vlPrevoficial);
                    D._ixvivexAddParametro("@vl_prevpropria", SqlDbType.Float, this.vlPrevpropria);
                    D._ixvivexAddParametro("@vl_pensaoalimenticia", SqlDbType.Float, this.vlPensaoalimenticia);
                    D._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, this.vlIrrf);
                    D._ixvivexAddParametro("@vl_parcelainseta65", SqlDbType.Float, this.vlParcelainseta65);
                    D._ixvivexAddParametro("@vl_diariaajudacusto", SqlDbType.Float, this.vlDiariaajudacusto);
                    D._ixvivexAddParametro("@vl_idenizacaorescisao", SqlDbType.Float, this.vlIdenizacaorescisao);
                    D._ixvivexAddParametro("@vl_abonopecuniario", SqlDbType.Float, this.vlAbonopecuniario);
                    D._ixvivexAddParametro("@qt_dependentes", SqlDbType.Int, this.qtDependentes);
                    D._ixvivexAddParametro("@dt_molestia", SqlDbType.DateTime, this.dtMolestia);
                    D._ixvivexAddParametro("@fl_situacao", SqlDbType.Bit, this.flSituacao);
                    D._ixvivexAddParametro("@vl_beneficiocopa", SqlDbType.Float, this.vlBeneficiocopa);
                    D._ixvivexAddParametro("@vl_bolsamedico", SqlDbType.Float, this.vlBolsamedico);
                    D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, this.flAlterado);
                    D._ixvivexAddParametro("@fl_alimentadoidentificado", SqlDbType.Bit, this.flAlimentadoidentificado);
                    D._ixvivexAddParametro("@fl_possuiprevidenciacomplementar", SqlDbType.Bit, this.flPossuiprevidenciacomplementar);
                    // Estabelece comando
                    D._ixvivexExecProcedure("dbo.pi_Beneficiario_tributacao");
                    // Grava evento de Log
                    this.GravarLogEvento(Evento.Inserir);
                }
                D.FinalizarTransacao();
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Objeto de atualização
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                // Prepara Parametros para estabelecer comando
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, this.tpTributacao);
                D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
                D._ixvivexAddParametro("@cd_receita", SqlDbType.VarChar, this.cdReceita);
                D._ixvivexAddParametro("@fl_portadormolestia", SqlDbType.Bit, this.flPortadormolestia);
                D._ixvivexAddParametro("@vl_rendimentos", SqlDbType.Float, this.vlRendimentos);
                D._ixvivexAddParametro("@vl_prevoficial", SqlDbType.Float, this.vlPrevoficial);
                D._ixvivexAddParametro("@vl_prevpropria", SqlDbType.Float, this.vlPrevpropria);
                D._ixvivexAddParametro("@vl_pensaoalimenticia", SqlDbType.Float, this.vlPensaoalimenticia);
                D._ixvivexAddParametro("@vl_irrf", SqlDbType.Float, this.vlIrrf);
                D._ixvivexAddParametro("@vl_parcelainseta65", SqlDbType.Float, this.vlParcelainseta65);
                D._ixvivexAddParametro("@vl_diariaajudacusto", SqlDbType.Float, this.vlDiariaajudacusto);
                D._ixvivexAddParametro("@vl_idenizacaorescisao", SqlDbType.Float, this.vlIdenizacaorescisao);
                D._ixvivexAddParametro("@vl_abonopecuniario", SqlDbType.Float, this.vlAbonopecuniario);
                D._ixvivexAddParametro("@qt_dependentes", SqlDbType.Int, this.qtDependentes);
                D._ixvivexAddParametro("@dt_molestia", SqlDbType.DateTime, this.dtMolestia);
                D._ixvivexAddParametro("@fl_situacao", SqlDbType.Bit, this.flSituacao);
                D._ixvivexAddParametro("@vl_beneficiocopa", SqlDbType.Float, this.vlBeneficiocopa);
                D._ixvivexAddParametro("@vl_bolsamedico", SqlDbType.Float, this.vlBolsamedico);
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, this.flAlterado);
                D._ixvivexAddParametro("@fl_alimentadoidentificado", SqlDbType.Bit, this.flAlimentadoidentificado);
                D._ixvivexAddParametro("@fl_possuiprevidenciacomplementar", SqlDbType.Bit, this.flPossuiprevidenciacomplementar);
                // Estabelece comando
                D._ixvivexExecProcedure("dbo.pa_Beneficiario_tributacao");
                // Grava evento de Log
                this.GravarLogEvento(Evento.Atualizar);
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Objeto de exclusão
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                // Prepara Parametros para estabelecer comando
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                D._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, this.tpTributacao);
                D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
                // Estabelece comando
                D._ixvivexExecProcedure("dbo.pe_Beneficiario_tributacao");
                // Grava evento de Log
                this.GravarLogEvento(Evento.Excluir);
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Objeto de exclusão em lote
        /// </summary>
        /// <param name="ListBeneficiarioTributacao">
        /// Lista de Beneficiario_tributacaos
        /// </param>
        public void Excluir(List<BeneficiarioTributacao> ListBeneficiarioTributacao)
        {
            clsAcessoDados D = this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListBeneficiarioTributacao.Count; i++)
                {
                    // Prepara Parametros para estabelecer comando
                    D.Parametros.Clear();
                    nuCnpj = ListBeneficiarioTributacao[i].NuCnpj;
                    dtAno = ListBeneficiarioTributacao[i].DtAno;
                    nuCpffunc = ListBeneficiarioTributacao[i].NuCpffunc;
                    tpTributacao = ListBeneficiarioTributacao[i].TpTributacao;
                    dtMes = ListBeneficiarioTributacao[i].DtMes;
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@nu_cpffunc", SqlDbType.VarChar, this.nuCpffunc);
                    D._ixvivexAddParametro("@tp_tributacao", SqlDbType.Char, this.tpTributacao);
                    D._ixvivexAddParametro("@dt_mes", SqlDbType.VarChar, this.dtMes);
                    // Estabelece comando
                    D._ixvivexExecProcedure("dbo.pe_Beneficiario_tributacao");
                    // Grava evento de Log
                    this.GravarLogEvento(Evento.Excluir);
                }
                D.FinalizarTransacao();
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Objeto de verificar existência
        /// </summary>
        /// <param name="keys">
        /// HashTable com as chaves:
        /// nuCnpj
        /// dtAno
        /// nuCpfFunc
        /// tpTributacao
        /// dtMes
        /// </param>
        /// <exception cref="Exception">
        /// </exception>
        /// <returns>
        /// Retorna um valor boleando informando sim ou não caso exista na base
        /// </returns>
        public static bool Existe(Hashtable keys)
        {
            // Declara retorno
            bool retorno = false;
            // Só executa se a hashtable conter elementos
            if (keys.Count > 0)
            {
                // Instância objeto de acesso a dados
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Varre a Hastable preenchendo os parametros
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                // Manda executar a procedure de existência
                acessoDados._ixvivexExecProcedure("dbo.pc_Beneficiario_tributacao_Existe");
                // Carrega retorno de procedure de 1 para true e 0 para false
                retorno = (acessoDados.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            // Retorna
            return retorno;
        }
        /// <summary>
        /// Busca conforme parametro de busca
        /// </summary>
        /// <param name="busca">
        /// Parametros para busca 
        /// dois que sempre existem
        /// campoOrdem varchar(40) - Nome do Campo para ordenar
        /// ordem char(1) - Sera A crescente ou D decrescente
        /// </param>
        /// <returns>
        /// Lista de Beneficiario_tributacao
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public static DataTable Consultar(String busca)
        {
            try
            {
                // Instância objeto de acesso a dados
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Prepara parametros
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Estabelece comando e retorna o DataTable            
                return acessoDados._ixvivexGetDataTable("dbo.pc_Beneficiario_tributacao");
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        

        /// <summary>
        /// Busca conforme parametro de busca
        /// </summary>
        /// <param name="busca">
        /// Parametros para busca 
        /// dois que sempre existem
        /// campoOrdem varchar(40) - Nome do Campo para ordenar
        /// ordem char(1) - Sera A crescente ou D decrescente
        /// </param>
        /// <returns>
        /// Lista de Beneficiario_tributacao
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                // Instância objeto de acesso a dados
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Prepara parametros
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Estabelece comando e retorna o DataTable            
                return acessoDados._ixvivexGetDataTable("dbo.pc_Beneficiario_tributacao");
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca conforme parametro de busca
        /// </summary>
        /// <param name="busca">
        /// Parametros para busca 
        /// dois que sempre existem
        /// campoOrdem varchar(40) - Nome do Campo para ordenar
        /// ordem char(1) - Sera A crescente ou D decrescente
        /// </param>
        /// <returns>
        /// Lista de Beneficiario_tributacao
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                // Instância objeto de acesso a dados
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Prepara parametros
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Estabelece comando e retorna o DataReader            
                return acessoDados._ixvivexGetDataReader("dbo.pc_Beneficiario_tributacao");
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca conforme parametro de busca
        /// </summary>
        /// <param name="busca">
        /// Parametros para busca 
        /// dois que sempre existem
        /// campoOrdem varchar(40) - Nome do Campo para ordenar
        /// ordem char(1) - Sera A crescente ou D decrescente
        /// </param>
        /// <returns>
        /// Lista de Beneficiario_tributacao
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                // Instância objeto de acesso a dados
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Prepara parametros
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Estabelece comando e retorna o DataReader            
                return acessoDados._ixvivexGetDataReader("dbo.pc_Beneficiario_tributacao");
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca completa conforme as chaves informadas
        /// </summary>
        /// <param name="keys">
        /// Hashtable de Campo x Valor usada como parametros da busca
        /// </param>
        /// <returns>
        /// Lista de Beneficiario_tributacao
        /// </returns>
        /// <exception cref="Exception">
        /// </exception>
        public static DataTable ConsultarCompleto(Hashtable keys)
        {
            try
            {
                // Instância objeto de acesso a dados
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Prepara parametros
                foreach (Object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Estabelece comando e retorna o DataTable            
                return acessoDados._ixvivexGetDataTable("dbo.pd_ConsBeneficiario_tributacao");
            }
            // Se ocorrer erro lança exceção
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Objeto de inserção
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public void Inserir(clsAcessoDados D)
        {
            // Estabelece conexão a pedido do programador
            this.acessoDados = D;
            // Prepara Parametros para estabelecer comando
            D.Parametros.Clear();
            this.Inserir();
        }

        /// <summary>
        /// Objeto de Atualização
        /// </summary>
        /// <exception cref="Exception">
        /// </exception>
        public void Atualizar(clsAcessoDados D)
        {
            // Estabelece conexão a pedido do programador
            this.acessoDados = D;
            // Prepara Parametros para estabelecer comando
            D.Parametros.Clear();
            this.Atualizar();
        }
    }
}
