/*
 * Saves, updates, deletes and queries a request record keyed by a CNPJ and a sequence number,
 * along with two child tables of required documents and routing steps, by calling stored
 * procedures through clsAcessoDados. Inserir writes the header and then every child row in one
 * transaction, reusing the sequence number that the insert procedure returns. Atualizar writes the
 * header and then reconciles each child table against the copy held in CacheDataTable. Only the
 * loader methods fill that cache, so a child table should be loaded through one of them before it
 * is edited and saved. The static methods query or test existence, turning Hashtable entries into
 * named parameters, and errors reach callers as a plain Exception carrying only the original
 * message.
 */
using System;
using System.Collections;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Instance methods read the key and header values from the fields and the child rows from the
    /// two DataTables; the static methods take their criteria only from their arguments.
    /// </summary>
    public class SolicitacaoProcesso
    {
        #region Private Properties
        private string[] keysName = new string[] { "nu_cnpj", "sq_solicitacao" };
        /// <summary>
        /// Optional shared access object. When it is null, each instance method builds its own
        /// clsAcessoDados, so setting it lets several calls and the event handlers work through one
        /// object.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;

        private string nuCnpj = null;
        private int sqSolicitacao = 0;
        private int sqTiposolicitacao = 0;
        private string nmSolicitacao = null;
        private System.DateTime? dtDesativacao = null;
        /// <summary>
        /// Child rows of required documents. Inserir and Atualizar read the columns sq_documento
        /// and fl_obrigatorio, and Atualizar also reads nu_cnpj and sq_solicitacao on removed and
        /// changed rows. Null means this child table is left alone on save.
        /// </summary>
        private DataTable documentossolicitacaoprocesso;
        /// <summary>
        /// Child rows of routing steps. Rows must carry dt_ano, cd_orgao, cd_unidorcamentaria,
        /// sq_setor, nu_prazo and nu_ordem, plus the key columns and sq_roteiro when Atualizar
        /// removes or changes them. Null means nothing is written for this table.
        /// </summary>
        private DataTable roteirosolicitacaoprocesso;


        #endregion

        #region Event Handler

        /// <summary>
        /// Raised by Inserir after the transaction starts and before any procedure runs, with the
        /// access object in use, so a handler can run its own commands inside the same transaction.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, SolicitacaoProcesso s);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised by Inserir after the header and all child rows are written but before
        /// FinalizarTransacao, so sqSolicitacao already holds the new key when handlers run.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, SolicitacaoProcesso s);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Lets a caller hand in an access object. Inserir and Atualizar still call FecharConexao
        /// on it when they finish, whatever the outcome.
        /// </summary>
        public _ixvivex.Dados.clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }



        [PrimaryKeyAttribute]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty or null becomes null and anything else is trimmed: "  0123 " is stored as
            // "0123", while "   " trims to "" rather than null because it is not empty before
            // trimming.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// Inserir overwrites this with the value returned by the insert procedure; until then it
        /// stays 0 unless assigned.
        /// </summary>
        [PrimaryKeyAttribute]
        public int SqSolicitacao
        {
            get { return sqSolicitacao; }
            set { sqSolicitacao = value; }
        }

        public int SqTiposolicitacao
        {
            get { return sqTiposolicitacao; }
            set { sqTiposolicitacao = value; }
        }

        public string NmSolicitacao
        {
            get { return nmSolicitacao; }
            // Same rule as NuCnpj: empty input is kept as null, and other input is trimmed.
            set { nmSolicitacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public System.DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// Names the child table and its three key columns. The table name matches the key under
        /// which the loaders cache this table and from which Atualizar reads the baseline.
        /// </summary>
        [PrimaryKeyAttribute(TableName = "documentos_solicitacao_processo",
                             CollectionKey = new string[] { "nu_cnpj", "sq_solicitacao",
              "sq_documento"})]
        public DataTable DocumentosSolicitacaoProcesso
        {
            get { return documentossolicitacaoprocesso; }
            set { documentossolicitacaoprocesso = value; }
        }

        /// <summary>
        /// Same pattern as the documents table, with sq_roteiro as the third key column.
        /// </summary>
        [PrimaryKeyAttribute(TableName = "roteiro_solicitacao_processo",
                             CollectionKey = new string[] { "nu_cnpj", "sq_solicitacao",
              "sq_roteiro"})]
        public DataTable RoteiroSolicitacaoProcesso
        {
            get { return roteirosolicitacaoprocesso; }
            set { roteirosolicitacaoprocesso = value; }
        }

        /// <summary>
        /// Records the event through a Log built on this instance. The callers invoke it only after
        /// their database work has succeeded, and an exception here still reaches the caller
        /// through their catch blocks.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {

            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Inseri um Objeto SolicitacaoProcesso no banco de dados.
        /// </summary>
        public void Inserir()
        {

            // Without a shared access object, a new one is opened on the Visual4tn_Valida
            // connection; the static queries and Excluir use the parameterless constructor
            // instead.
            clsAcessoDados A = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Visual4tn_Valida);

            try
            {
                A.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(A, this);
                }
                // Clearing here drops any parameters an AntesDeInserir handler left on the shared
                // object, so the header call gets only its own five.
                A.Parametros.Clear();
                // The new key comes back through this output parameter, whose size is set to 4
                // bytes to match an Int.
                A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, ParameterDirection.Output);
                A.Parametros["@sq_solicitacao"].Size = 4;
                A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                A._ixvivexAddParametro("@sq_tiposolicitacao", SqlDbType.Int, sqTiposolicitacao);
                A._ixvivexAddParametro("@nm_solicitacao", SqlDbType.VarChar, nmSolicitacao);
                A._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                A._ixvivexExecProcedure("dbo.pi_Solicitacao_processo");
                // The returned key is copied into the object before any child row is written,
                // because every child insert below uses sqSolicitacao. For example, if the
                // procedure returns 17, each document row is inserted with nu_cnpj plus
                // sq_solicitacao 17.
                this.sqSolicitacao = Convert.ToInt32(A.Parametros["@sq_solicitacao"].Value.ToString());

                // Each row needs sq_documento and fl_obrigatorio columns. The key values come from
                // this object, not from the row, so rows built before the insert need no key
                // columns.
                if (documentossolicitacaoprocesso != null)
                {
                    for (int i = 0; i < documentossolicitacaoprocesso.Rows.Count; i++)
                    {
                        // Parameters are cleared for each row because the same object carries
                        // every call; without the clear, the next procedure would also receive the
                        // previous row's parameters.
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                        A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        A._ixvivexAddParametro("@sq_documento", SqlDbType.Int, documentossolicitacaoprocesso.Rows[i]["sq_documento"]);
                        A._ixvivexAddParametro("@fl_obrigatorio", SqlDbType.Bit, documentossolicitacaoprocesso.Rows[i]["fl_obrigatorio"]);

                        A._ixvivexExecProcedure("dbo.pi_solicitacao_processo_documentos_solicitacao_processo");
                    }
                }
                // Routing rows are inserted in table order. No sq_roteiro is passed, only the
                // object's key and the six data columns of the row.
                if (roteirosolicitacaoprocesso != null)
                {
                    for (int i = 0; i < roteirosolicitacaoprocesso.Rows.Count; i++)
                    {
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                        A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        A._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, roteirosolicitacaoprocesso.Rows[i]["dt_ano"]);
                        A._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, roteirosolicitacaoprocesso.Rows[i]["cd_orgao"]);
                        A._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, roteirosolicitacaoprocesso.Rows[i]["cd_unidorcamentaria"]);
                        A._ixvivexAddParametro("@sq_setor", SqlDbType.Int, roteirosolicitacaoprocesso.Rows[i]["sq_setor"]);
                        A._ixvivexAddParametro("@nu_prazo", SqlDbType.Int, roteirosolicitacaoprocesso.Rows[i]["nu_prazo"]);
                        A._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, roteirosolicitacaoprocesso.Rows[i]["nu_ordem"]);

                        A._ixvivexExecProcedure("dbo.pi_solicitacao_processo_roteiro_solicitacao_processo");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(A, this);
                }

                // Reached only when the header, every child row and the DepoisDeInserir handlers
                // have succeeded; an exception anywhere above skips it and goes to the catch.
                A.FinalizarTransacao();

                // Logging runs after FinalizarTransacao, so an insert event is recorded only for a
                // write that reached that point.
                GravarLogEvento(_ixvivex.Dominus.Evento.Insert);
            }
            catch (Exception exception)
            {
                // The new Exception keeps only the message. The original type, inner exception and
                // stack trace are not passed on, so callers cannot catch specific SQL errors.
                throw new Exception(exception.Message);
            }
            finally
            {

                // Runs on success and failure alike, including on an access object supplied
                // through AcessoDados.
                A.FecharConexao();
            }
        }

        /// <summary>
        /// Atualiza um objeto SolicitacaoProcesso no banco de dados
        /// </summary>
        public void Atualizar()
        {
            // Uses the same connection choice as Inserir. No events are raised during an update.
            clsAcessoDados A = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Visual4tn_Valida);
            try
            {
                A.IniciarTransacao();
                // The header is updated first with all five columns; dtDesativacao may be null.
                A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                A._ixvivexAddParametro("@sq_tiposolicitacao", SqlDbType.Int, sqTiposolicitacao);
                A._ixvivexAddParametro("@nm_solicitacao", SqlDbType.VarChar, nmSolicitacao);
                A._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);

                A._ixvivexExecProcedure("dbo.pa_Solicitacao_processo");
                #region Atualiza Tabela Documentos_Solicitacao_Processo
                if ((documentossolicitacaoprocesso != null))
                {
                    // Compares the cached copy from the last documents loader with the current
                    // table. Rows that Compare reports as removed are deleted, changed ones are
                    // updated and inserted ones are added, in that order. The cache is the only
                    // baseline, so the current table should come from that loaded table.
                    DifferenceTable difftable = DifferenceTable.Compare<SolicitacaoProcesso>(CacheDataTable.Instance.getCacheTable("documentos_solicitacao_processo"), documentossolicitacaoprocesso);

                    // Remove Registros
                    for (int i = 0; i < difftable.RemovedRows.Rows.Count; i++)
                    {
                        // Removed and changed rows take their key values from the row itself, so
                        // each is deleted or updated by its own stored key.
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", System.Data.SqlDbType.Int, difftable.RemovedRows.Rows[i]["sq_solicitacao"]);
                        A._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, difftable.RemovedRows.Rows[i]["nu_cnpj"]);
                          A._ixvivexAddParametro("@sq_documento", System.Data.SqlDbType.Int, difftable.RemovedRows.Rows[i]["sq_documento"]);

                        A._ixvivexExecProcedure("dbo.pe_solicitacao_processo_documentos_solicitacao_processo");
                    }

                    // Atualiza Registros
                    for (int i = 0; i < difftable.ChangedRows.Rows.Count; i++)
                    {
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", System.Data.SqlDbType.Int, difftable.ChangedRows.Rows[i]["sq_solicitacao"]);
                        A._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, difftable.ChangedRows.Rows[i]["nu_cnpj"]);
                          A._ixvivexAddParametro("@sq_documento", System.Data.SqlDbType.Int, difftable.ChangedRows.Rows[i]["sq_documento"]);
                        A._ixvivexAddParametro("@fl_obrigatorio", System.Data.SqlDbType.Bit, difftable.ChangedRows.Rows[i]["fl_obrigatorio"]);

                        A._ixvivexExecProcedure("dbo.pa_solicitacao_processo_documentos_solicitacao_processo");
                    }


                    // Insere Registros Novos
                    for (int i = 0; i < difftable.InsertedRows.Rows.Count; i++)
                    {
                        // New rows take their key from this object instead, so they need only
                        // sq_documento and fl_obrigatorio, as in Inserir.
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                        A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        A._ixvivexAddParametro("@sq_documento", SqlDbType.Int, difftable.InsertedRows.Rows[i]["sq_documento"]);
                        A._ixvivexAddParametro("@fl_obrigatorio", SqlDbType.Bit, difftable.InsertedRows.Rows[i]["fl_obrigatorio"]);

                        A._ixvivexExecProcedure("dbo.pi_solicitacao_processo_documentos_solicitacao_processo");
                    }

                }
                #endregion
                #region Atualiza Tabela Roteiro_Solicitacao_Processo
                if ((roteirosolicitacaoprocesso != null))
                {
                    // The routing table is reconciled the same way against its cached baseline,
                    // after the documents table and within the same transaction.
                    DifferenceTable difftable = DifferenceTable.Compare<SolicitacaoProcesso>(CacheDataTable.Instance.getCacheTable("roteiro_solicitacao_processo"), roteirosolicitacaoprocesso);

                    // Remove Registros
                    for (int i = 0; i < difftable.RemovedRows.Rows.Count; i++)
                    {
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", System.Data.SqlDbType.Int, difftable.RemovedRows.Rows[i]["sq_solicitacao"]);
                        A._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, difftable.RemovedRows.Rows[i]["nu_cnpj"]);
                          A._ixvivexAddParametro("@sq_roteiro", System.Data.SqlDbType.Int, difftable.RemovedRows.Rows[i]["sq_roteiro"]);

                        A._ixvivexExecProcedure("dbo.pe_solicitacao_processo_roteiro_solicitacao_processo");
                    }

                    // Atualiza Registros
                    for (int i = 0; i < difftable.ChangedRows.Rows.Count; i++)
                    {
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", System.Data.SqlDbType.Int, difftable.ChangedRows.Rows[i]["sq_solicitacao"]);
                        A._ixvivexAddParametro("@nu_cnpj", System.Data.SqlDbType.VarChar, difftable.ChangedRows.Rows[i]["nu_cnpj"]);
                          // Changed routing rows are identified by nu_cnpj, sq_solicitacao and
                          // sq_roteiro, and all six data columns are sent, not only the ones that
                          // differ.
                          A._ixvivexAddParametro("@sq_roteiro", System.Data.SqlDbType.Int, difftable.ChangedRows.Rows[i]["sq_roteiro"]);
                        A._ixvivexAddParametro("@dt_ano", System.Data.SqlDbType.VarChar, difftable.ChangedRows.Rows[i]["dt_ano"]);
                        A._ixvivexAddParametro("@cd_orgao", System.Data.SqlDbType.VarChar, difftable.ChangedRows.Rows[i]["cd_orgao"]);
                        A._ixvivexAddParametro("@cd_unidorcamentaria", System.Data.SqlDbType.VarChar, difftable.ChangedRows.Rows[i]["cd_unidorcamentaria"]);
                        A._ixvivexAddParametro("@sq_setor", System.Data.SqlDbType.Int, difftable.ChangedRows.Rows[i]["sq_setor"]);
                        A._ixvivexAddParametro("@nu_prazo", System.Data.SqlDbType.Int, difftable.ChangedRows.Rows[i]["nu_prazo"]);
                        A._ixvivexAddParametro("@nu_ordem", System.Data.SqlDbType.Int, difftable.ChangedRows.Rows[i]["nu_ordem"]);

                        A._ixvivexExecProcedure("dbo.pa_solicitacao_processo_roteiro_solicitacao_processo");
                    }


                    // Insere Registros Novos
                    for (int i = 0; i < difftable.InsertedRows.Rows.Count; i++)
                    {
                        // New routing rows get no sq_roteiro; only this object's key and the six
                        // data columns are passed.
                        A.Parametros.Clear();
                        A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);
                        A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        A._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, difftable.InsertedRows.Rows[i]["dt_ano"]);
                        A._ixvivexAddParametro("@cd_orgao", SqlDbType.VarChar, difftable.InsertedRows.Rows[i]["cd_orgao"]);
                        A._ixvivexAddParametro("@cd_unidorcamentaria", SqlDbType.VarChar, difftable.InsertedRows.Rows[i]["cd_unidorcamentaria"]);
                        A._ixvivexAddParametro("@sq_setor", SqlDbType.Int, difftable.InsertedRows.Rows[i]["sq_setor"]);
                        A._ixvivexAddParametro("@nu_prazo", SqlDbType.Int, difftable.InsertedRows.Rows[i]["nu_prazo"]);
                        A._ixvivexAddParametro("@nu_ordem", SqlDbType.Int, difftable.InsertedRows.Rows[i]["nu_ordem"]);

                        A._ixvivexExecProcedure("dbo.pi_solicitacao_processo_roteiro_solicitacao_processo");
                    }

                }
                #endregion

                // Reached only when the header and both reconciliations have finished; the update
                // is logged after it.
                A.FinalizarTransacao();
                GravarLogEvento(_ixvivex.Dominus.Evento.Update);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            finally
            {
                // As in Inserir, the access object is closed in every outcome.
                A.FecharConexao();
            }
        }

        /// <summary>
        /// Exclui um objeto SolicitacaoProcesso no banco de dados
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Runs one procedure with only the two key values. Unlike Inserir and Atualizar,
                // it starts no transaction and issues no deletes for the child tables itself.
                clsAcessoDados A = acessoDados != null ? acessoDados : new clsAcessoDados();
                A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);

                A._ixvivexExecProcedure("dbo.pe_Solicitacao_processo");
                GravarLogEvento(_ixvivex.Dominus.Evento.Delete);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta todos os documentos ligados ao objeto SolicitacaoProcesso.
        /// </summary>
        public DataTable getDocumentosSolicitacaoProcesso()
        {
            try
            {
                clsAcessoDados A = acessoDados != null ? acessoDados : new clsAcessoDados();
                A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);

                // Loads every document row for the current key and caches it under the table name
                // that Atualizar later reads as its baseline. Calling this before editing
                // DocumentosSolicitacaoProcesso is what gives a save the rows to compare against.
                DataTable retorno = A._ixvivexGetDataTable("dbo.pc_Solicitacao_processo_Documentos_solicitacao_processo");
                retorno.TableName = "documentos_solicitacao_processo";
                CacheDataTable.Instance.Add("documentos_solicitacao_processo", retorno);
                return retorno;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta os documentos ligados ao objeto SolicitacaoProcesso, obedecendo
        /// uma condição passada no parâmetro "busca".
        /// </summary>
        public DataTable getDocumentosSolicitacaoProcesso(String busca)
        {
            try
            {
                clsAcessoDados A = acessoDados != null ? acessoDados : new clsAcessoDados();
                // The filtered overload calls the same procedure with an extra @busca, and it also
                // adds its result to the cache under the key that Atualizar reads.
                A._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);

                DataTable retorno = A._ixvivexGetDataTable("dbo.pc_Solicitacao_processo_Documentos_solicitacao_processo");
                retorno.TableName = "documentos_solicitacao_processo";
                CacheDataTable.Instance.Add("documentos_solicitacao_processo", retorno);
                return retorno;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta todo o roteiro ligado ao objeto SolicitacaoProcesso.
        /// </summary>
        public DataTable getRoteiroSolicitacaoProcesso()
        {
            try
            {
                // Routing counterpart of getDocumentosSolicitacaoProcesso: it loads every routing
                // row for the key and caches it as the baseline for RoteiroSolicitacaoProcesso.
                clsAcessoDados A = acessoDados != null ? acessoDados : new clsAcessoDados();
                A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);

                DataTable retorno = A._ixvivexGetDataTable("dbo.pc_Solicitacao_processo_Roteiro_solicitacao_processo");
                retorno.TableName = "roteiro_solicitacao_processo";
                CacheDataTable.Instance.Add("roteiro_solicitacao_processo", retorno);
                return retorno;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta o roteiro ligado ao objeto SolicitacaoProcesso, obedecendo
        /// uma condição passada no parâmetro "busca".
        /// </summary>
        public DataTable getRoteiroSolicitacaoProcesso(String busca)
        {
            try
            {
                clsAcessoDados A = acessoDados != null ? acessoDados : new clsAcessoDados();
                // Calls the same procedure with an extra @busca, and the filtered result goes to
                // the same cache key.
                A._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                A._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                A._ixvivexAddParametro("@sq_solicitacao", SqlDbType.Int, sqSolicitacao);

                DataTable retorno = A._ixvivexGetDataTable("dbo.pc_Solicitacao_processo_Roteiro_solicitacao_processo");
                retorno.TableName = "roteiro_solicitacao_processo";
                CacheDataTable.Instance.Add("roteiro_solicitacao_processo", retorno);
                return retorno;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Verifica a Existência de um determinado SolicitacaoProcesso.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool ret = false;
            // An empty Hashtable returns false without touching the database. A null one throws,
            // and since this method has no catch, the exception reaches the caller unchanged.
            if (keys.Count > 0)
            {
                clsAcessoDados A = new clsAcessoDados();
                foreach (Object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key, valued with its
                    // ToString. For example, {"nu_cnpj": "0123", "sq_solicitacao": 7} sends
                    // @nu_cnpj = "0123" and @sq_solicitacao = "7". A null value makes ToString
                    // throw.
                    A._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // The procedure's return value is read back through this parameter.
                A._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                A._ixvivexExecProcedure("dbo.pc_Solicitacao_processo_Existe");
                // Only a return value whose text is "1" counts as existing; any other value gives
                // false.
                ret = (A.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false;
            }
            return ret;
        }

        /// <summary>
        /// Consulta os objetos SolicitacaoProcesso no banco de dados, obedecendo o
        /// o critério passado no parâmetro "busca"
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                // Each static query opens its own access object, so AcessoDados has no effect on
                // them.
                _ixvivex.Dados.clsAcessoDados A = new clsAcessoDados();
                A._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return A._ixvivexGetDataTable("dbo.pc_Solicitacao_processo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta os objetos SolicitacaoProcesso no banco de dados, obedecendo o
        /// o critério passado no parâmetro "busca" e com um filtro passado no parâmetro
        /// "keys"
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados A = new clsAcessoDados();
                A._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Entries of keys are added after @busca with the same "@"-plus-name rule as
                // Existe. A null keys throws inside the try and is rethrown as a plain Exception.
                foreach (Object key in keys.Keys)
                {
                    A._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return A._ixvivexGetDataTable("dbo.pc_Solicitacao_processo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta os objetos SolicitacaoProcesso no banco de dados, obedecendo o
        /// o critério passado no parâmetro "busca" através de um objeto IDataReader
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados A = new clsAcessoDados();
                A._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The reader is handed back to the caller, which must read and dispose it; this
                // method keeps no reference to A or the reader.
                return A._ixvivexGetDataReader("dbo.pc_Solicitacao_processo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta os objetos SolicitacaoProcesso no banco de dados, obedecendo o
        /// o critério passado no parâmetro "busca" através de um objeto IDataReader
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados A = new clsAcessoDados();
                A._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    A._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return A._ixvivexGetDataReader("dbo.pc_Solicitacao_processo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Consulta os objetos SolicitacaoProcesso no banco de dados, obedecendo o
        /// o critério passado no parâmetro "busca" com um filtro passado no parâmetro
        /// "keys"
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {

            try
            {
                clsAcessoDados A = new clsAcessoDados();

                A._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys)
                {
                    A._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Uses the pd_Processo_Solicitacao_Processo procedure rather than
                // pc_Solicitacao_processo, with the same parameter building as Consultar.
                return A._ixvivexGetDataTable("dbo.pd_Processo_Solicitacao_Processo");
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }


        /// <summary>
        /// Método que retorna a tabela de Roteiro de Solicitação de um determinado processo
        /// </summary>
        public static DataTable ObterRoteiro(Hashtable keys)
        {
            try
            {
                clsAcessoDados A = new clsAcessoDados();

                DataTable retorno;
                foreach (Object key in keys.Keys)
                {
                    A._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Without @busca or instance fields, the keys Hashtable alone selects the rows.
                // The result is cached under the routing table name, so it can serve as the
                // baseline for a later Atualizar just like getRoteiroSolicitacaoProcesso.
                retorno = A._ixvivexGetDataTable("dbo.pd_Processo_ObterRoteiroSolicitacao");
                retorno.TableName = "roteiro_solicitacao_processo";
                CacheDataTable.Instance.Add("roteiro_solicitacao_processo", retorno);
                return retorno;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Método que retorna a tabela de Documentos de Solicitação de um determinado processo
        /// </summary>
        public static DataTable ObterDocumentos(Hashtable keys)
        {
            try
            {
                clsAcessoDados A = new clsAcessoDados();

                DataTable retorno;
                foreach (Object key in keys.Keys)
                {
                    A._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                // Documents counterpart of ObterRoteiro, caching its result under the documents
                // table name that Atualizar reads.
                retorno = A._ixvivexGetDataTable("dbo.pd_Processo_ObterDocumentosSolicitacao");
                retorno.TableName = "documentos_solicitacao_processo";
                CacheDataTable.Instance.Add("documentos_solicitacao_processo", retorno);
                return retorno;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        #endregion
    }
}
