using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Data;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules {
    /// <summary>
    /// Objeto que representa a tabela de "Restituição de receita"
    /// </summary>
    public class RestituicaoReceita {
        /// <summary>
        /// Define o delegate do evento Antes De Inserir
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, RestituicaoReceita r);
        /// <summary>
        /// Define o delegate do evento Depois De Inserir
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, RestituicaoReceita r);

        /// <summary>
        /// Evento que fica disponível, quando antes do insert
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Evento que fica disponível, quando depois do insert
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = { "nu_cnpj", "dt_ano", "sq_restituicao" };
        private clsAcessoDados acessoDados = null;

        /// <summary>
        /// Define e captura o valor da propriedade: Acesso Dados
        /// </summary>
        public clsAcessoDados AcessoDados {
            get { return this.acessoDados; }
            set { this.acessoDados = value; }
        }

        private String nuCnpj = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Nu CNPJ
        /// </summary>
        [PrimaryKey]
        public String NuCnpj {
            get { return this.nuCnpj; }
            set { this.nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String dtAno = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Data do Ano
        /// </summary>
        [PrimaryKey]
        public String DtAno {
            get { return this.dtAno; }
            set { this.dtAno = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private Int32 sqRestituicao = 0;
        /// <summary>
        /// Define e captura o valor da propriedade: SQ Restituicao
        /// </summary>
        [PrimaryKey]
        public Int32 SqRestituicao {
            get { return this.sqRestituicao; }
            set { this.sqRestituicao = value; }
        }

        private String nuProcesso = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Nu Processo
        /// </summary>
        public String NuProcesso {
            get { return this.nuProcesso; }
            set { this.nuProcesso = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String cdItemreceita = null;
        /// <summary>
        /// Define e captura o valor da propriedade: CD ItemReceita
        /// </summary>
        public String CdItemreceita {
            get { return this.cdItemreceita; }
            set { this.cdItemreceita = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String dsHistorico = null;
        /// <summary>
        /// Define e captura o valor da propriedade: DS Historico
        /// </summary>
        public String DsHistorico {
            get { return this.dsHistorico; }
            set { this.dsHistorico = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String nuCnpjcpffornecredor = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Nu CNPJCPFFORNECREDOR
        /// </summary>
        public String NuCnpjcpffornecredor {
            get { return this.nuCnpjcpffornecredor; }
            set { this.nuCnpjcpffornecredor = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DateTime? dtRestituicao = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Data de Restituição
        /// </summary>
        public DateTime? DtRestituicao {
            get { return this.dtRestituicao; }
            set { this.dtRestituicao = value; }
        }

        private Double ? vlRestituicao = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Valor da Restituição
        /// </summary>
        public Double ? VlRestituicao {
            get { return this.vlRestituicao; }
            set { this.vlRestituicao = value; }
        }

        private String cdBanco = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Código do Banco
        /// </summary>
        public String CdBanco {
            get { return this.cdBanco; }
            set { this.cdBanco = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String cdAgencia = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Código da Agência
        /// </summary>
        public String CdAgencia {
            get { return this.cdAgencia; }
            set { this.cdAgencia = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String nuContacorrente = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Número da Conta Corrente
        /// </summary>
        public String NuContacorrente {
            get { return this.nuContacorrente; }
            set { this.nuContacorrente = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private String dtAnomes = null;
        /// <summary>
        /// Define e captura o valor da propriedade: Data do Ano Mês
        /// </summary>
        public String DtAnomes {
            get { return this.dtAnomes; }
            set { this.dtAnomes = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        private DataTable itemrestituicaoreceita = null;
        /// <summary>
        /// Define e captura o valor da propriedade: DataTable ItemRestituicaoReceita
        /// </summary>
        [PrimaryKey(TableName = "item_restituicao_receita", CollectionKey = new string[] {"nu_cnpj","dt_ano","sq_restituicao","cd_itemReceita","sg_uf","cd_fonteRecurso"})]
        public DataTable ItemRestituicaoReceita {
            get { return this.itemrestituicaoreceita; }
            set { this.itemrestituicaoreceita = value; }
        }

        /// <summary>
        /// Grava o log do evento executado
        /// Ex.: [21/01/2009 12:39:29] INSERT 'teste de log'
        /// </summary>
        /// <param name="evento">Evento aonde a ação foi executada</param>
        private void GravarLogEvento(Evento evento) {
            Log log = new Log(this);
            log.Gravar(evento);
        }


        /// <summary>
        /// Insere um novo registro, como só será utilizado um AcessoDados para todas as classes, esse management
        /// deverá ser passado por parâmetro, criando o management dessa forma aqui dentro, isso ocasionaria que
        /// o programa ficaria a grandes chances de comprometer o banco de dados.
        /// </summary>
        public void Inserir() {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Sistema);
            try {
                //INICIAR A TRANSAÇÂO
                D.IniciarTransacao();

                //VERIFICAR SE ALGUM EVENTO FOI ADICIONADO
                if (this.AntesDeInserir != null) {
                    this.AntesDeInserir(D, this);
                }

                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, System.Data.ParameterDirection.Output);
                D.Parametros["@sq_restituicao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); 
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); 
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); 
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita); 
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico); 
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor); 
                D._ixvivexAddParametro("@dt_restituicao", SqlDbType.DateTime, dtRestituicao); 
                D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, vlRestituicao); 
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco); 
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia); 
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente); 
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes); 

                D._ixvivexExecProcedure("dbo.pi_Restituicao_receita");

                sqRestituicao = Convert.ToInt32(D.Parametros["@sq_restituicao"].Value.ToString());


                // GRAVANDO AS ALTERAÇÕES NOS DETALHES
                if (itemrestituicaoreceita != null) {
                for (int i = 0; i < itemrestituicaoreceita.Rows.Count; i++) {
                        D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, this.sqRestituicao);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["cd_itemreceita"]); 
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["sg_uf"]); 
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["cd_fonterecurso"]); 
                D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, itemrestituicaoreceita.Rows[i]["vl_restituicao"]); 
                D._ixvivexExecProcedure("dbo.pi_restituicao_receita_item_restituicao_receita");
                      }
                }


                //VERIFICAR SE ALGUM EVENTO FOI ADICIONADO
                if (this.DepoisDeInserir != null) {
                    this.DepoisDeInserir(D, this);
                }

                //FINALIZAR A TRANSAÇÃO
                D.FinalizarTransacao();

                this.GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            finally {
                D.FecharConexao();
            }
        }

        /// <summary>
        ///  Atualiza os dados do registro, como só será utilizado um AcessoDados para todas as classes, esse management
        ///  deverá ser passado por parâmetro, criando o management dessa forma aqui dentro, isso ocasionaria que
        ///  o programa ficaria a grandes chances de comprometer o banco de dados.
        /// </summary>
        public void Atualizar() {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Sistema);
            try {
                D.IniciarTransacao();
                // atualizar os dados  
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); 
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); 
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, sqRestituicao); 
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); 
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita); 
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico); 
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor); 
                D._ixvivexAddParametro("@dt_restituicao", SqlDbType.DateTime, dtRestituicao); 
                D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, vlRestituicao); 
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco); 
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia); 
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente); 
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes); 
                D._ixvivexExecProcedure("dbo.pa_Restituicao_receita");


                 // gravando detalhes
                if (itemrestituicaoreceita != null) {
                    DifferenceTable dt = DifferenceTable.Compare<RestituicaoReceita>(CacheDataTable.Instance.getCacheTable("item_restituicao_receita"), itemrestituicaoreceita);

                    //deletar os removidos do datatable
                    for (int i = 0; i < dt.RemovedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, dt.RemovedRows.Rows[i]["sq_restituicao"]); 
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["cd_itemreceita"]); 
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["sg_uf"]); 
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, dt.RemovedRows.Rows[i]["cd_fonterecurso"]); 
                        D._ixvivexExecProcedure("dbo.pe_restituicao_receita_item_restituicao_receita");
                    }

                    //atualizar os que foram mudados
                    for (int i = 0; i < dt.ChangedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, dt.ChangedRows.Rows[i]["sq_restituicao"]); 
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["cd_itemreceita"]); 
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["sg_uf"]); 
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, dt.ChangedRows.Rows[i]["cd_fonterecurso"]); 
                        D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, dt.ChangedRows.Rows[i]["vl_restituicao"]); 
                        D._ixvivexExecProcedure("dbo.pa_restituicao_receita_item_restituicao_receita");
                    }

                    //inserir os novos registros a partir do datatable
                    for (int i = 0; i < dt.InsertedRows.Rows.Count; i++) {
                        D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, this.sqRestituicao);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, dt.InsertedRows.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, dt.InsertedRows.Rows[i]["vl_restituicao"]);
                        D._ixvivexExecProcedure("dbo.pi_restituicao_receita_item_restituicao_receita");
                    }
                }

                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.Update);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            finally {
                D.FecharConexao();
            }
        }

        /// <summary>
        ///  Exclui um registro. 
        ///  Ps.: Aqui não, existe a necessidade de um AcessoDados passado por parâmetro, pois esse procedimento
        ///  não existe possibilidade de ferir a integridade do Banco de Dados
        /// </summary>
        public void Excluir() {
            try {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, sqRestituicao);
                D._ixvivexExecProcedure("dbo.pe_Restituicao_receita");

                this.GravarLogEvento(Evento.Delete);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém o DataTable de Item_restituição_receita do objeto
        /// </summary>
        public DataTable getItemRestituicaoReceita() {
            try {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, sqRestituicao);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);

                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Restituicao_receita_Item_restituicao_receita");
                dt.TableName = "item_restituicao_receita";

                CacheDataTable.Instance.Add("item_restituicao_receita", dt);
                return dt;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obtém o DataTable de Item_restituição_receita do objeto
        /// </summary>
        /// <param name="busca">filtro da busca</param>
        public DataTable getItemRestituicaoReceita(string busca) {
            try {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, sqRestituicao);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita);

                DataTable dt = D._ixvivexGetDataTable("dbo.pc_Restituicao_receita_Item_restituicao_receita");
                dt.TableName = "item_restituicao_receita";

                CacheDataTable.Instance.Add("item_restituicao_receita", dt);
                return dt;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Verifica se o registro de chave Pk já existe
        /// </summary>
        /// <param name="keys">lista das chaves primarias com seus respectivos valores</param>
        public static bool Existe(Hashtable keys) {
            bool retorno = false;
            if (keys.Count > 0) {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Restituicao_receita_Existe");

                retorno = D.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }

        /// <summary>
        /// Consulta os registros.
        /// </summary>
        /// <param name="busca">filtro da busca</param>
        public static DataTable Consultar(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataTable("dbo.pc_Restituicao_receita");
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta os registros.
        /// </summary>
        /// <param name="busca">filtro da busca</param>
        /// <param name="keys">lista de chaves para filtrar o registro</param>
        public static DataTable Consultar(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pc_Restituicao_receita");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta os registros.
        /// </summary>
        /// <param name="busca">filtro de busca</param>
        public static SqlDataReader ConsultarReader(string busca) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return D._ixvivexGetDataReader("dbo.pc_Restituicao_receita");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Consulta os registros.
        /// </summary>
        /// <param name="busca">filtro da busca</param>
        /// <param name="keys">lista de chaves para filtrar o registro</param>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataReader("dbo.pc_Restituicao_receita");
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gera numero do processo 
        /// </summary>
        /// <param name="D">Modelo de acesso aos dados</param>
        /// <param name="nu_cnpj">CNPJ</param>
        /// <param name="dt_ano">Ano</param>
        /// <returns>Número do processo</returns>
        public static int GerarNumeroProcesso(clsAcessoDados D, string nu_cnpj, string dt_ano) {
            try {
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nu_cnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);
                return int.Parse((D._ixvivexGetUnicoRegistro("dbo.pd_geraNumeroProcessoRestituicao")).ToString());
            }
            catch (Exception erro) {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Consulta os registros.
        /// </summary>
        /// <param name="busca">filtro da busca</param>
        /// <param name="keys">lista de chaves para filtrar o registro</param>
        public static DataTable ObterResumo(string busca, Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsRestituicao_Receita");
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Consulta os registros.
        /// </summary>
        /// <param name="keys">lista de chaves para filtrar o registro</param>
        public static DataTable ObterResumoCompleto(Hashtable keys) {
            try {
                clsAcessoDados D = new clsAcessoDados();
                foreach (object key in keys.Keys) {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return D._ixvivexGetDataTable("dbo.pd_ConsResumoRestituicao_Receita");
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Altera o número do Processo do registro. 
        /// Ps.: Aqui existe a necessidade de um AcessoDados passado por parâmetro para não ferir a integridade da transação atual
        /// </summary>
        public bool AlterarProcesso(string nuProcessoNovo) {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Sistema);
            bool alterado = false;

            try {
                //INICIAR A TRANSAÇÂO
                D.IniciarTransacao();

                //VERIFICAR SE ALGUM EVENTO FOI ADICIONADO
                if (this.AntesDeInserir != null) {
                    this.AntesDeInserir(D, this);
                }

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_empenho", SqlDbType.Int, sqRestituicao);
                D._ixvivexAddParametro("@fl_alterado", SqlDbType.Bit, System.Data.ParameterDirection.Output);
                D._ixvivexAddParametro("@nu_processoAnterior", SqlDbType.VarChar, nuProcesso);
                D._ixvivexAddParametro("@nu_processoNovo", SqlDbType.VarChar, nuProcessoNovo);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "RestituicaoReceita");
                
                D._ixvivexExecProcedure("dbo.pd_AlterarProcesso");
                alterado = bool.Parse(D.Parametros["@fl_alterado"].Value.ToString());

                //FINALIZAR A TRANSAÇÃO
                D.FinalizarTransacao();

                //GRAVANDO LOG
                this.GravarLogEvento(Evento.Update);
            }
            catch (Exception ex) {
                throw ex;
            } 
            finally {
                D.FecharConexao();
            }
            return alterado;
        }


        /// <summary>
        ///  Atualiza os dados do registro, como só será utilizado um AcessoDados para todas as classes, esse management
        ///  deverá ser passado por parâmetro, criando o management dessa forma aqui dentro, isso ocasionaria que
        ///  o programa ficaria a grandes chances de comprometer o banco de dados.
        /// </summary>
        public void AtualizarCompleto() {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Sistema);
            try {
                D.IniciarTransacao();
                // atualizar os dados  
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); 
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); 
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, sqRestituicao); 
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); 
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita); 
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico); 
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor); 
                D._ixvivexAddParametro("@dt_restituicao", SqlDbType.DateTime, dtRestituicao); 
                D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, vlRestituicao); 
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco); 
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia); 
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente); 
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes); 
                D._ixvivexExecProcedure("dbo.pa_Restituicao_receita");


                // gravando detalhes 
                if (itemrestituicaoreceita != null) {
                    D.Parametros.Clear();
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                    D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, this.sqRestituicao);
                    D._ixvivexExecProcedure("dbo.pe_restituicao_receita_item_restituicao_receita");

                    //inserir os novos registros a partir do datatable
                    for (int i = 0; i < itemrestituicaoreceita.Rows.Count; i++) {
                        D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, this.sqRestituicao);
                        D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["cd_itemreceita"]);
                        D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["sg_uf"]);
                        D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["cd_fonterecurso"]);
                        D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, itemrestituicaoreceita.Rows[i]["vl_restituicao"]);
                        D._ixvivexExecProcedure("dbo.pi_restituicao_receita_item_restituicao_receita");
                    }
                }

                D.FinalizarTransacao();
                this.GravarLogEvento(Evento.Update);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            finally {
                D.FecharConexao();
            }
        }



        /// <summary>
        /// Insere um novo registro, como só será utilizado um AcessoDados para todas as classes, esse management
        /// deverá ser passado por parâmetro, criando o management dessa forma aqui dentro, isso ocasionaria que
        /// o programa ficaria a grandes chances de comprometer o banco de dados.
        /// </summary>
        public void InserirCompleto() {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Sistema);
            try {
                //INICIAR A TRANSAÇÂO
                D.IniciarTransacao();

                //VERIFICAR SE ALGUM EVENTO FOI ADICIONADO
                if (this.AntesDeInserir != null) {
                    this.AntesDeInserir(D, this);
                }


                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_movimento", SqlDbType.DateTime, this.dtRestituicao);
                D._ixvivexAddParametro("@tp_processo", SqlDbType.VarChar, "RestituicaoReceita");
                nuProcesso = (D._ixvivexGetUnicoRegistro("dbo.pd_Contabilidade_GerarNumeroDocumento")).ToString();


                D.Parametros.Clear();
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, System.Data.ParameterDirection.Output);
                D.Parametros["@sq_restituicao"].Size = 4;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj); 
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno); 
                D._ixvivexAddParametro("@nu_processo", SqlDbType.VarChar, nuProcesso); 
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, cdItemreceita); 
                D._ixvivexAddParametro("@ds_historico", SqlDbType.VarChar, dsHistorico); 
                D._ixvivexAddParametro("@nu_cnpjcpffornecredor", SqlDbType.VarChar, nuCnpjcpffornecredor); 
                D._ixvivexAddParametro("@dt_restituicao", SqlDbType.DateTime, dtRestituicao); 
                D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, vlRestituicao); 
                D._ixvivexAddParametro("@cd_banco", SqlDbType.VarChar, cdBanco); 
                D._ixvivexAddParametro("@cd_agencia", SqlDbType.VarChar, cdAgencia); 
                D._ixvivexAddParametro("@nu_contacorrente", SqlDbType.VarChar, nuContacorrente); 
                D._ixvivexAddParametro("@dt_anomes", SqlDbType.VarChar, dtAnomes); 

                D._ixvivexExecProcedure("dbo.pi_Restituicao_receita");

                sqRestituicao = Convert.ToInt32(D.Parametros["@sq_restituicao"].Value.ToString());


                // GRAVANDO AS ALTERAÇÕES NOS DETALHES
                if (itemrestituicaoreceita != null) {
                for (int i = 0; i < itemrestituicaoreceita.Rows.Count; i++) {
                        D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.dtAno);
                D._ixvivexAddParametro("@sq_restituicao", SqlDbType.Int, this.sqRestituicao);
                D._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["cd_itemreceita"]); 
                D._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["sg_uf"]); 
                D._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, itemrestituicaoreceita.Rows[i]["cd_fonterecurso"]); 
                D._ixvivexAddParametro("@vl_restituicao", SqlDbType.Float, itemrestituicaoreceita.Rows[i]["vl_restituicao"]); 
                D._ixvivexExecProcedure("dbo.pi_restituicao_receita_item_restituicao_receita");
                      }
                }


                //VERIFICAR SE ALGUM EVENTO FOI ADICIONADO
                if (this.DepoisDeInserir != null) {
                    this.DepoisDeInserir(D, this);
                }

                //FINALIZAR A TRANSAÇÃO
                D.FinalizarTransacao();

                this.GravarLogEvento(Evento.Insert);
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
            finally {
                D.FecharConexao();
            }
        }
    }
}
