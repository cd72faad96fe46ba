/*
 * Stores and edits LDO revenue rows through stored procedures. Each row is keyed by CNPJ, LDO
 * year, revenue item, state code and funding source, and carries three realized and four forecast
 * double values. The single-row methods send the current field values. The list and DataTable
 * overloads instead copy each row into this object's fields and run the matching procedure per row
 * inside one transaction, so after a batch call the object holds the last row processed. Static
 * methods check existence through a procedure return value and run searches returning a DataTable
 * or a SqlDataReader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using Ionic.Zip;

using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public partial class LdoReceitaOrcamentaria
    {
        // defining the 'cdFonterecursoAnt' properts and private field
        private string cdFonterecursoAnt = null;
        /// <summary>
        /// Null or "" become null, and other text is trimmed. AtualizarCompleto() sends this value
        /// next to cd_fonterecurso, while the DataTable overload assigns the field directly and so
        /// skips this rule.
        /// </summary>
        public string CdFonterecursoAnt
        {
            get { return cdFonterecursoAnt; }
            set { cdFonterecursoAnt = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Passes this object to Log with its fields as they stand at the moment of the call. The
        /// batch methods call it once per row right after that row's procedure, while the fields
        /// still hold that row.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            //enviando dados para Log
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            //gravando log
            log.Gravar(evento);
        }

        /// <summary>Insere um registro na base de dados</summary>
        public void Inserir()
        {
            //criando uma variável de acesso a dados
            clsAcessoDados acessoDados_ = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContTorvitix);
            //tratando exessões de acesso a dados
            try
            {
                //iniciando transação caso não esteja em uma
                acessoDados_.IniciarTransacao();
                //executando delegate: AntesDeInserir
                if (AntesDeInserir != null)
                {
                    // The hook receives the same access object as the insert, inside the open
                    // transaction. It also gets this object, so it can change fields before they
                    // are read into the parameters below.
                    AntesDeInserir(acessoDados_, this);
                }

                //limpando Parametros
                acessoDados_.Parametros.Clear();
                //Adicionando os Parametros
                acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados_._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                // Key strings go as VarChar and all seven amounts as Float, read from the fields
                // after the AntesDeInserir hook has run.
                acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                acessoDados_._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                acessoDados_._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                acessoDados_._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);
                acessoDados_._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, this.vlPrevisto1);
                acessoDados_._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                acessoDados_._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, this.vlPrevisto3);
                acessoDados_._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, this.vlPrevisto4);
                //executando procedure  
                acessoDados_._ixvivexExecProcedure("dbo.pi_Ldo_receita_orcamentaria");
                //executando delegate: DepoisDeInserir
                if (DepoisDeInserir != null)
                {
                    // Runs after the procedure and before FinalizarTransacao, so any work the hook
                    // does through acessoDados_ falls inside the same transaction. If it throws,
                    // the transaction is not finalized and no log entry is written.
                    DepoisDeInserir(acessoDados_, this);
                }
                //finalizando transação caso esteja em uma
                acessoDados_.FinalizarTransacao();

                // Logged as Evento.Insercao only once FinalizarTransacao has returned. The
                // AntesDeInserir and DepoisDeInserir hooks are not invoked by the batch overloads.
                GravarLogEvento(Dominus.Evento.Insercao);
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are
                // dropped before the finally block closes the connection.
                throw new System.Exception(ex.Message);
            }
            finally
            {
                //fechando conexão pois nesse caso não foi necessitado transação
                acessoDados_.FecharConexao();
            }
        }

        /// <summary>
        /// Batch that first runs an optional delete driven by keysExclusao, then one insert per
        /// list item, all between one IniciarTransacao and FinalizarTransacao. Without a shared
        /// object it opens the ContTorvitix connection. An empty keysExclusao skips the delete and
        /// an empty list inserts nothing. A null for either argument throws inside try and surfaces
        /// as a plain Exception.
        /// </summary>
        public void Inserir(List<LdoReceitaOrcamentaria> ListLdoReceitaOrcamentaria, Hashtable keysExclusao)
        {
            //criando uma variável de acesso a dados
            clsAcessoDados acessoDados_ = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContTorvitix);
            //tratando exessões de acesso a dados
            try
            {
                //iniciando transação caso não esteja em uma
                acessoDados_.IniciarTransacao();

                //deletar antes o ItemLoa

                if (keysExclusao.Count > 0)
                {
                    // Every entry becomes "@" plus the key, with its ToString text, so {"nu_cnpj":
                    // "123"} is sent as @nu_cnpj = "123". The single delete call receives only
                    // these filters, not the per-row keys that Excluir sends.
                    foreach (object key in keysExclusao.Keys)
                    {
                        acessoDados_._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados_._ixvivexExecProcedure("dbo.pe_Ldo_receita_orcamentaria");
                }


                // Each item's values are copied into this object through its properties and then
                // read back from the fields. Parameters are cleared on each pass so one row's
                // values do not pile up on the next.
                for (int i = 0; i < ListLdoReceitaOrcamentaria.Count; i++)
                {
                    //limpando Parametros                  
                    acessoDados_.Parametros.Clear();
                    //Adicionando os Parametros
                    NuCnpj = ListLdoReceitaOrcamentaria[i].NuCnpj;
                    DtAnoldo = ListLdoReceitaOrcamentaria[i].DtAnoldo;
                    CdItemreceita = ListLdoReceitaOrcamentaria[i].CdItemreceita;
                    SgUf = ListLdoReceitaOrcamentaria[i].SgUf;
                    CdFonterecurso = ListLdoReceitaOrcamentaria[i].CdFonterecurso;
                    VlRealizado1 = ListLdoReceitaOrcamentaria[i].VlRealizado1;
                    VlRealizado2 = ListLdoReceitaOrcamentaria[i].VlRealizado2;
                    VlRealizado3 = ListLdoReceitaOrcamentaria[i].VlRealizado3;
                    VlPrevisto1 = ListLdoReceitaOrcamentaria[i].VlPrevisto1;
                    VlPrevisto2 = ListLdoReceitaOrcamentaria[i].VlPrevisto2;
                    VlPrevisto3 = ListLdoReceitaOrcamentaria[i].VlPrevisto3;
                    VlPrevisto4 = ListLdoReceitaOrcamentaria[i].VlPrevisto4;

                    acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados_._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                    acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                    acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                    acessoDados_._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                    acessoDados_._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                    acessoDados_._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);
                    acessoDados_._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, this.vlPrevisto1);
                    acessoDados_._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                    acessoDados_._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, this.vlPrevisto3);
                    acessoDados_._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, this.vlPrevisto4);
                    //executando procedure
                    acessoDados_._ixvivexExecProcedure("dbo.pi_Ldo_receita_orcamentaria");
                    // Writes one log entry per row as soon as that row's insert returns, before
                    // the transaction is finalized.
                    GravarLogEvento(Dominus.Evento.Insercao);
                }

                //finalizando transação caso esteja em uma
                acessoDados_.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                // A failure at any row, in the delete or in an insert, lands here and skips
                // FinalizarTransacao for the whole batch.
                throw new System.Exception(ex.Message);
            }
            finally
            {
                //fechando conexão pois nesse caso não foi necessitado transação
                acessoDados_.FecharConexao();
            }
        }

        /// <summary>
        /// Single-row update without a transaction or FecharConexao. When no shared object is set
        /// it uses the parameterless clsAcessoDados constructor, unlike the inserts, which use
        /// ContTorvitix.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                //Adicionando os Parametros
                acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados_._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                acessoDados_._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                acessoDados_._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                acessoDados_._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);
                acessoDados_._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, this.vlPrevisto1);
                acessoDados_._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                acessoDados_._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, this.vlPrevisto3);
                acessoDados_._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, this.vlPrevisto4);
                //executando procedure  
                acessoDados_._ixvivexExecProcedure("dbo.pa_Ldo_receita_orcamentaria");

                // Reached only when the update procedure returned without throwing.
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>Exclui o registro com os identificadores setados</summary>
        public void Excluir()
        {
            // Deletes by the five key fields only, with no transaction and no FecharConexao on
            // this path.
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();
                //Adicionando os Parametros
                acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados_._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                //executando procedure  
                acessoDados_._ixvivexExecProcedure("dbo.pe_Ldo_receita_orcamentaria");

                // Logs Evento.Exclusao with the key values this object held for the delete.
                GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Batch delete inside one transaction, on the ContTorvitix connection when no shared
        /// object is set. Only the five key fields of each item are copied into this object, so its
        /// amount fields keep whatever they held before the call.
        /// </summary>
        public void Excluir(List<LdoReceitaOrcamentaria> ListLdoReceitaOrcamentaria)
        {
            clsAcessoDados acessoDados_ = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.ContTorvitix);
            try
            {
                //iniciando transação caso não esteja em uma
                acessoDados_.IniciarTransacao();


                // An empty list skips the loop, and the transaction is started and finalized with
                // no procedure run.
                for (int i = 0; i < ListLdoReceitaOrcamentaria.Count; i++)
                {
                    //limpando Parametros                  
                    acessoDados_.Parametros.Clear();
                    //Adicionando os Parametros
                    NuCnpj = ListLdoReceitaOrcamentaria[i].NuCnpj;
                    DtAnoldo = ListLdoReceitaOrcamentaria[i].DtAnoldo;
                    CdItemreceita = ListLdoReceitaOrcamentaria[i].CdItemreceita;
                    SgUf = ListLdoReceitaOrcamentaria[i].SgUf;
                    CdFonterecurso = ListLdoReceitaOrcamentaria[i].CdFonterecurso;

                    acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados_._ixvivexAddParametro("@dt_anoldo", SqlDbType.VarChar, this.dtAnoldo);
                    acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                    acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                    //executando procedure
                    acessoDados_._ixvivexExecProcedure("dbo.pe_Ldo_receita_orcamentaria");
                    // One Exclusao entry per item, written before FinalizarTransacao, while the
                    // fields hold that item's keys.
                    GravarLogEvento(Dominus.Evento.Exclusao);
                }

                //finalizando transação caso esteja em uma
                acessoDados_.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                //fechando conexão pois nesse caso não foi necessitado transação
                acessoDados_.FecharConexao();
            }
        }

        /// <summary>Verifica se o registro separado pelos parâmetros já existe na base de dados</summary>
        /// <returns>Se o registro existe</returns>
        public static bool Existe(Hashtable keys)
        {
            // Starts false, so an empty keys table returns false without touching the database.
            bool existeRegistro = false;
            //verificando se foram setadas as chaves do registro
            if (keys.Count > 0)
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();

                //setando os parâmetros
                foreach (object key in keys.Keys)
                {
                    // Each key becomes "@" plus its name with the value's ToString text, and a
                    // null value throws NullReferenceException.
                    acessoDados_._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Registers a return-value parameter named "ReturnValue", without "@". The lookup
                // below reads it back by that exact name once the procedure has run.
                acessoDados_._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);   ///Existe Retorno
                //executando procedure  
                acessoDados_._ixvivexExecProcedure("dbo.pc_Ldo_receita_orcamentaria_Existe");

                // True only when the returned value's text is exactly "1"; 0 or anything else
                // gives false. This method has no try block, so database errors reach the caller
                // with their original type.
                existeRegistro = (acessoDados_.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            //retornando resultado
            return existeRegistro;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();
                //setando os parâmetros
                acessoDados_._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // pegando o dataTable pela procedure
                return acessoDados_._ixvivexGetDataTable("dbo.pc_Ldo_receita_orcamentaria");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();
                //setando os parâmetros
                acessoDados_._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados_._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // pegando o dataTable pela procedure
                return acessoDados_._ixvivexGetDataTable("dbo.pc_Ldo_receita_orcamentaria");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader from _ixvivexGetDataReader as it is. Nothing in this method
        /// reads or closes it, so the caller must do both.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();
                //setando os parâmetros
                acessoDados_._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // pegando o dataReader pela procedure
                return acessoDados_._ixvivexGetDataReader("dbo.pc_Ldo_receita_orcamentaria");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keyed reader version built the same way as the keyed Consultar. The returned reader is
        /// again left for the caller to read and close.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();
                //setando os parâmetros
                acessoDados_._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados_._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // pegando o dataReader pela procedure
                return acessoDados_._ixvivexGetDataReader("dbo.pc_Ldo_receita_orcamentaria");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameter scheme as Consultar but a different procedure,
        /// pd_contabilidade_obterLdoReceitaOrcamentaria.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();
                //setando os parâmetros
                acessoDados_._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados_._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // pegando o dataTable pela procedure
                return acessoDados_._ixvivexGetDataTable("dbo.pd_contabilidade_obterLdoReceitaOrcamentaria");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameters again, sent to the SemFonte procedure instead.
        /// </summary>
        public static DataTable ConsultarCompletoSemFonte(string busca, Hashtable keys)
        {
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();
                //setando os parâmetros
                acessoDados_._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acessoDados_._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // pegando o dataTable pela procedure
                return acessoDados_._ixvivexGetDataTable("dbo.pd_contabilidade_obterLdoReceitaOrcamentariaSemFonte");
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>Atualiza um registro na base de dados</summary>
        public void AtualizarCompleto()
        {
            // Always builds a new clsAcessoDados, ignoring any shared AcessoDados, and runs
            // without a transaction.
            try
            {
                //criando uma variável de acesso a dados
                clsAcessoDados acessoDados_ = new clsAcessoDados();
                //Adicionando os Parametros
                acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados_._ixvivexAddParametro("@dt_anoLdo", SqlDbType.VarChar, this.dtAnoldo);
                acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                // Both funding-source values are sent, so CdFonterecursoAnt must be set as well as
                // CdFonterecurso before calling.
                acessoDados_._ixvivexAddParametro("@cd_fonterecursoAnt", SqlDbType.VarChar, this.cdFonterecursoAnt);
                acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                acessoDados_._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                acessoDados_._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                acessoDados_._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);
                acessoDados_._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, this.vlPrevisto1);
                acessoDados_._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                acessoDados_._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, this.vlPrevisto3);
                acessoDados_._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, this.vlPrevisto4);
                //executando procedure  
                acessoDados_._ixvivexExecProcedure("dbo.pd_contabilidade_AlterarLdoReceitaOrcamentaria");

                // Logs Evento.Alteracao only after the procedure returned without throwing.
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Applies a change set from a DataTable whose tp_operacao column marks each row. 'E' rows
        /// are deleted, then 'A' rows are updated, then 'I' rows are inserted, all in one
        /// transaction on a new ContTorvitix connection. Rows whose tp_operacao is null or any
        /// other value are ignored. The nuCnpj and dtAnoLdo arguments apply to every row; the
        /// argument shadows the field of the same name, hence the this. on assignments.
        /// </summary>
        public void AtualizarCompleto(String nuCnpj, string dtAnoLdo, DataTable dtReceitas)
        {
            clsAcessoDados acessoDados_ = new clsAcessoDados(clsAcessoDados.Conexao.ContTorvitix);

            try
            {
                //iniciando transação caso não esteja em uma
                acessoDados_.IniciarTransacao();

                // Setting RowFilter on the caller's DefaultView and copying with ToTable gives a
                // snapshot of only the matching rows. The filter stays on dtReceitas after the
                // method returns, ending as the 'I' filter.
                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'E'";
                DataTable dtReceitasExcluir = dtReceitas.DefaultView.ToTable();

                // Deletes run first, so a key marked 'E' in one row and 'I' in another is removed
                // before it is inserted again.
                for (int j = 0; j < dtReceitasExcluir.Rows.Count; j++)
                {
                    //limpando Parametros                  
                    acessoDados_.Parametros.Clear();
                    //Adicionando os Parametros
                    this.nuCnpj = nuCnpj;
                    this.dtAnoldo = dtAnoLdo;
                    // Fields are assigned directly, bypassing the property setters, so text is not
                    // trimmed. A DBNull cell becomes "" through ToString rather than null. A
                    // missing column name makes the row indexer throw ArgumentException.
                    this.cdItemreceita = dtReceitasExcluir.Rows[j]["cd_itemReceita"].ToString();
                    this.sgUf = dtReceitasExcluir.Rows[j]["sg_uf"].ToString();
                    this.cdFonterecurso = dtReceitasExcluir.Rows[j]["cd_fonteRecurso"].ToString();

                    acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados_._ixvivexAddParametro("@dt_anoLdo", SqlDbType.VarChar, this.dtAnoldo);
                    acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                    acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);

                    //executando procedure
                    acessoDados_._ixvivexExecProcedure("dbo.pe_Ldo_receita_orcamentaria");
                    // Each deleted row gets its own Exclusao entry while the fields hold that
                    // row's keys.
                    GravarLogEvento(Dominus.Evento.Exclusao);
                }


                // Reapplies the filter to the full table, so rows already handled as 'E' do not
                // reappear in this pass.
                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'A'";
                DataTable dtReceitasAlterar = dtReceitas.DefaultView.ToTable();

                for (int j = 0; j < dtReceitasAlterar.Rows.Count; j++)
                {
                    //limpando Parametros                  
                    acessoDados_.Parametros.Clear();
                    //Adicionando os Parametros
                    this.nuCnpj = nuCnpj;
                    this.dtAnoldo = dtAnoLdo;
                    this.cdItemreceita = dtReceitasAlterar.Rows[j]["cd_itemReceita"].ToString();
                    this.sgUf = dtReceitasAlterar.Rows[j]["sg_uf"].ToString();
                    this.cdFonterecurso = dtReceitasAlterar.Rows[j]["cd_fonteRecurso"].ToString();
                    // cd_fonteRecursoAnt is read only for 'A' rows. Deletes and inserts leave the
                    // field with whatever value it last held.
                    this.cdFonterecursoAnt = dtReceitasAlterar.Rows[j]["cd_fonteRecursoAnt"].ToString();
                    // double.Parse reads the cell's text in the current culture, the same culture
                    // ToString used, so a stored 1234.5 comes back as 1234.5. A DBNull cell yields
                    // "" and throws FormatException, which abandons the rest of the batch before
                    // FinalizarTransacao.
                    this.vlRealizado1 = double.Parse(dtReceitasAlterar.Rows[j]["vl_realizado1"].ToString());
                    this.vlRealizado2 = double.Parse(dtReceitasAlterar.Rows[j]["vl_realizado2"].ToString());
                    this.vlRealizado3 = double.Parse(dtReceitasAlterar.Rows[j]["vl_realizado3"].ToString());
                    this.vlPrevisto1 = double.Parse(dtReceitasAlterar.Rows[j]["vl_previsto1"].ToString());
                    this.vlPrevisto2 = double.Parse(dtReceitasAlterar.Rows[j]["vl_previsto2"].ToString());
                    this.vlPrevisto3 = double.Parse(dtReceitasAlterar.Rows[j]["vl_previsto3"].ToString());
                    this.vlPrevisto4 = double.Parse(dtReceitasAlterar.Rows[j]["vl_previsto4"].ToString());

                    acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados_._ixvivexAddParametro("@dt_anoLdo", SqlDbType.VarChar, this.dtAnoldo);
                    acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                    acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                    // Parameters mirror AtualizarCompleto(), so each 'A' row goes through the same
                    // update procedure as a single-row call.
                    acessoDados_._ixvivexAddParametro("@cd_fonterecursoant", SqlDbType.VarChar, this.cdFonterecursoAnt);
                    acessoDados_._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                    acessoDados_._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                    acessoDados_._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);
                    acessoDados_._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, this.vlPrevisto1);
                    acessoDados_._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                    acessoDados_._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, this.vlPrevisto3);
                    acessoDados_._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, this.vlPrevisto4);
                    
                    //executando procedure
                    acessoDados_._ixvivexExecProcedure("dbo.pd_contabilidade_AlterarLdoReceitaOrcamentaria");
                    // Logs one Alteracao per updated row, before the transaction is finalized.
                    GravarLogEvento(Dominus.Evento.Alteracao);
                }


                // Inserts come last and do not read cd_fonteRecursoAnt.
                dtReceitas.DefaultView.RowFilter = "tp_operacao is not null and tp_operacao = 'I'";
                DataTable dtReceitasInserir = dtReceitas.DefaultView.ToTable();

                for (int j = 0; j < dtReceitasInserir.Rows.Count; j++)
                {
                    //limpando Parametros                  
                    acessoDados_.Parametros.Clear();
                    //Adicionando os Parametros
                    this.nuCnpj = nuCnpj;
                    this.dtAnoldo = dtAnoLdo;
                    this.cdItemreceita = dtReceitasInserir.Rows[j]["cd_itemReceita"].ToString();
                    this.sgUf = dtReceitasInserir.Rows[j]["sg_uf"].ToString();
                    this.cdFonterecurso = dtReceitasInserir.Rows[j]["cd_fonteRecurso"].ToString();
                    // Same parsing rule as the update pass: every amount column must hold a
                    // number, and an empty cell aborts the batch.
                    this.vlRealizado1 = double.Parse(dtReceitasInserir.Rows[j]["vl_realizado1"].ToString());
                    this.vlRealizado2 = double.Parse(dtReceitasInserir.Rows[j]["vl_realizado2"].ToString());
                    this.vlRealizado3 = double.Parse(dtReceitasInserir.Rows[j]["vl_realizado3"].ToString());
                    this.vlPrevisto1 = double.Parse(dtReceitasInserir.Rows[j]["vl_previsto1"].ToString());
                    this.vlPrevisto2 = double.Parse(dtReceitasInserir.Rows[j]["vl_previsto2"].ToString());
                    this.vlPrevisto3 = double.Parse(dtReceitasInserir.Rows[j]["vl_previsto3"].ToString());
                    this.vlPrevisto4 = double.Parse(dtReceitasInserir.Rows[j]["vl_previsto4"].ToString());

                    acessoDados_._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                    acessoDados_._ixvivexAddParametro("@dt_anoLdo", SqlDbType.VarChar, this.dtAnoldo);
                    acessoDados_._ixvivexAddParametro("@cd_itemreceita", SqlDbType.VarChar, this.cdItemreceita);
                    acessoDados_._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, this.sgUf);
                    acessoDados_._ixvivexAddParametro("@cd_fonterecurso", SqlDbType.VarChar, this.cdFonterecurso);
                    acessoDados_._ixvivexAddParametro("@vl_realizado1", SqlDbType.Float, this.vlRealizado1);
                    acessoDados_._ixvivexAddParametro("@vl_realizado2", SqlDbType.Float, this.vlRealizado2);
                    acessoDados_._ixvivexAddParametro("@vl_realizado3", SqlDbType.Float, this.vlRealizado3);
                    acessoDados_._ixvivexAddParametro("@vl_previsto1", SqlDbType.Float, this.vlPrevisto1);
                    acessoDados_._ixvivexAddParametro("@vl_previsto2", SqlDbType.Float, this.vlPrevisto2);
                    acessoDados_._ixvivexAddParametro("@vl_previsto3", SqlDbType.Float, this.vlPrevisto3);
                    acessoDados_._ixvivexAddParametro("@vl_previsto4", SqlDbType.Float, this.vlPrevisto4);
                    

                    //executando procedure
                    acessoDados_._ixvivexExecProcedure("dbo.pi_Ldo_receita_orcamentaria");
                    // Logs Insercao for each inserted row. Together with the loops above, one
                    // batch writes as many log entries as there are 'E', 'A' and 'I' rows.
                    GravarLogEvento(Dominus.Evento.Insercao);
                }

                //finalizando transação caso esteja em uma
                acessoDados_.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                // Any failure in the three passes, including a parse error, skips
                // FinalizarTransacao. The caller receives a plain Exception with the original
                // message.
                throw new System.Exception(ex.Message);
            }
            finally
            {
                //fechando conexão pois nesse caso não foi necessitado transação
                acessoDados_.FecharConexao();
            }
        }
    }
}
