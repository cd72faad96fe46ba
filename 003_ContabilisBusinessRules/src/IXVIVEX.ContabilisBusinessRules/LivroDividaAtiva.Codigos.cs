/*
 * Business rules for the Livro_divida_ativa table and its two child collections,
 * item_livro_divida_ativa and tributo_livro, which are held as DataTables. Every database call
 * goes through a clsAcessoDados object, either the one set in AcessoDados or a new one, and runs a
 * named stored procedure. Inserir, Atualizar, InserirCompleto and InserirArrecadacaoIndividual
 * wrap their calls in a transaction, the three inserts raise AntesDeInserir and DepoisDeInserir
 * around their work, and all four write a log entry afterwards. The instance get methods load
 * child rows and also store them in CacheDataTable under the table name. Atualizar diffs the
 * current DataTables against those cached copies, so a get must have run before an update.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;




namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// Classe principal que implementa regra de negócio para uma tabela do Banco de Dados.
    /// </summary>
    public class LivroDividaAtiva
    {


        // Eventos disparados no processo de inserção
        /// <summary>
        /// Evento que ocorre antes de inserir na tabela Livro_divida_ativa
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Handlers receive the same clsAcessoDados used for the insert, already past
        /// IniciarTransacao, together with this object, whose key fields are not yet filled.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, LivroDividaAtiva l);
        /// <summary>
        /// Evento que ocorre depois de inserir na tabela Livro_divida_ativa
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        /// <summary>
        /// Raised after the parent row and every child row have been written but before
        /// FinalizarTransacao, so sqLivrodividaativa already holds the generated key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, LivroDividaAtiva l);
        private int nuLivro;
        private DateTime dtEmissao;
        /// <summary>
        /// Key column names for the parent row, using the same spelling as the CollectionKey arrays
        /// on the child properties.
        /// </summary>
        private String[] keysName = { "sq_livroDividaAtiva", "nu_cnpj" };
        /// <summary>
        /// Filled by Inserir and InserirCompleto from the procedure's output parameter. It is sent
        /// as SmallInt, so values must fit in -32768..32767.
        /// </summary>
        private int sqLivrodividaativa;
        /// <summary>
        /// Nullable so a book with no cancellation is passed to the procedures as a null date.
        /// </summary>
        private DateTime? dtCancelamento;
        /// <summary>
        /// Child rows for item_livro_divida_ativa. A null table means the child procedures are
        /// skipped entirely in Inserir and Atualizar, while an empty table still runs the diff in
        /// Atualizar.
        /// </summary>
        private DataTable itemlivrodividaativa;
        /// <summary>
        /// Child rows for tributo_livro, handled the same way as itemlivrodividaativa.
        /// </summary>
        private DataTable tributolivro;
        //Propriedade para acesso a dados
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Shared by every key parameter. The NuCnpj setter normalizes it, so it is either null or
        /// trimmed text.
        /// </summary>
        private String nuCnpj = null;



        /// <summary>
        /// Propriedade que contem o objeto acesso dados
        /// </summary>
        public clsAcessoDados AcessoDados
        {
            // When this is null, each method creates its own clsAcessoDados. Otherwise every
            // method reuses this one instance and the parameters it has accumulated.
            get { return acessoDados; }
            set { acessoDados = value; }
        }


        /// <summary>
        /// Part of the composite key with SqLivrodividaativa. Empty input becomes null, and other
        /// input is trimmed: " 123 " becomes "123", while "   " becomes "" rather than null,
        /// because IsNullOrEmpty sees it as non-empty.
        /// </summary>
        [PrimaryKey]
        public String NuCnpj
        {
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }

        public int NuLivro
        {
            set { nuLivro = value; }
            get { return nuLivro; }
        }

        public DateTime DtEmissao
        {
            set { dtEmissao = value; }
            get { return dtEmissao; }
        }

        /// <summary>
        /// Second half of the composite key. Excluir, getTributoLivro and the child writes all read
        /// it, so it must be set, or filled by an insert, before those calls.
        /// </summary>
        [PrimaryKey]
        public int SqLivrodividaativa
        {
            set { sqLivrodividaativa = value; }
            get { return sqLivrodividaativa; }
        }

        public DateTime? DtCancelamento
        {
            set { dtCancelamento = value; }
            get { return dtCancelamento; }
        }

        /// <summary>
        /// Names the child table and its key columns (sq_itemLivroDividaAtiva, nu_cnpj). Columns
        /// read by Inserir and Atualizar must exist in the table, or the DataRow indexer throws.
        /// </summary>
        [PrimaryKey(TableName = "item_livro_divida_ativa", CollectionKey = new String[] { "sq_itemLivroDividaAtiva", "nu_cnpj" })]
        public DataTable ItemLivroDividaAtiva
        {
            set { itemlivrodividaativa = value; }
            get { return itemlivrodividaativa; }
        }

        /// <summary>
        /// Child table keyed by sq_tributoLivro, sq_livroDividaAtiva and nu_cnpj. Rows need
        /// sq_tributo, dt_inicio and dt_final for inserts, plus sq_tributolivro for updates and
        /// deletes.
        /// </summary>
        [PrimaryKey(TableName = "tributo_livro", CollectionKey = new String[] { "sq_tributoLivro", "sq_livroDividaAtiva", "nu_cnpj" })]
        public DataTable TributoLivro
        {
            set { tributolivro = value; }
            get { return tributolivro; }
        }




        #region Log

        /// <summary>
        /// Builds the log from this object after the operation has finished, so the entry sees the
        /// current field values, such as a key just generated by Inserir.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Métodos relacionados ao LivroDividaAtiva

        /// <summary>
        /// Método que insere um novo LivroDividaAtiva no banco de dados.
        /// </summary>
        public void Inserir()
        {
            // Uses the explicit Padrao connection when it creates its own accessor. The finally
            // block calls FecharConexao on D in every outcome, including when D is the shared
            // AcessoDados instance.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {

                // The transaction is opened before AntesDeInserir, so work a handler does through
                // D happens after it has started.
                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }


                // Clears any parameters left by a handler or an earlier call, because the
                // procedure must receive exactly the set built below.
                D.Parametros.Clear();
                // Output parameter through which the parent procedure returns the new key. Size 2
                // matches SmallInt's two bytes.
                D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, ParameterDirection.Output);
                D.Parametros["@sq_livrodividaativa"].Size = 2;

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_livro", SqlDbType.Int, this.nuLivro);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);

                D._ixvivexExecProcedure("dbo.pi_Livro_divida_ativa");

                // Reads the generated key back through ToString and Convert.ToInt32. For example,
                // an output of 17 becomes "17" and then 17. A null output makes ToString throw,
                // which the catch rewraps.
                sqLivrodividaativa = Convert.ToInt32(D.Parametros["@sq_livrodividaativa"].Value.ToString());

                // Each child row is inserted with the key just generated, and each call starts
                // from a cleared parameter list. A row missing a column such as vl_juros throws
                // before its procedure runs.
                if (itemlivrodividaativa != null)
                {
                    for (int y = 0; y < itemlivrodividaativa.Rows.Count; y++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, itemlivrodividaativa.Rows[y]["sq_arrecadacao"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, itemlivrodividaativa.Rows[y]["dt_ano"]);
                        D._ixvivexAddParametro("@vl_arrecadacao", SqlDbType.Float, itemlivrodividaativa.Rows[y]["vl_arrecadacao"]);
                        D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, itemlivrodividaativa.Rows[y]["vl_juros"]);
                        D._ixvivexAddParametro("@vl_multa", SqlDbType.Float, itemlivrodividaativa.Rows[y]["vl_multa"]);
                        D._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, itemlivrodividaativa.Rows[y]["vl_correcaomonetaria"]);
                        D._ixvivexAddParametro("@nu_folha", SqlDbType.SmallInt, itemlivrodividaativa.Rows[y]["nu_folha"]);
                        D._ixvivexAddParametro("@nu_inscricao", SqlDbType.SmallInt, itemlivrodividaativa.Rows[y]["nu_inscricao"]);
                        D._ixvivexAddParametro("@vl_corrigido", SqlDbType.Float, itemlivrodividaativa.Rows[y]["vl_corrigido"]);
                        D._ixvivexExecProcedure("dbo.pi_livro_divida_ativa_item_livro_divida_ativa");
                    }
                }

                // The tributo rows are written after all item rows, also using the new parent key.
                // Their sq_tributoLivro values are not sent.
                if (tributolivro != null)
                {
                    for (int y = 0; y < tributolivro.Rows.Count; y++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, tributolivro.Rows[y]["sq_tributo"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, tributolivro.Rows[y]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_final", SqlDbType.DateTime, tributolivro.Rows[y]["dt_final"]);
                        D._ixvivexExecProcedure("dbo.pi_livro_divida_ativa_tributo_livro");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                // Reached only when every procedure and both handlers returned without throwing.
                // The log write that follows is still inside the try, so a failure there is
                // rethrown after FinalizarTransacao has run.
                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Rethrows a new Exception carrying only the original message, so callers cannot
                // catch by the original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método que atualiza um LivroDividaAtiva no banco de dados.
        /// </summary>
        public void Atualizar()
        {
            // Updates the parent row first, then reconciles each non-null child table against its
            // cached copy, all in one transaction that is closed in the finally block.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {
                D.IniciarTransacao();

                // The parent parameters are added without first clearing D.Parametros, unlike
                // every child call below.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@nu_livro", SqlDbType.Int, this.nuLivro);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                D._ixvivexAddParametro("@dt_cancelamento", SqlDbType.DateTime, this.dtCancelamento);

                D._ixvivexExecProcedure("dbo.pa_Livro_divida_ativa");
                if (itemlivrodividaativa != null)
                {
                    // Compares the rows cached by the last get call for item_livro_divida_ativa
                    // with the current table. The type argument is this class, whose child
                    // properties carry the PrimaryKey attributes naming these tables and key
                    // columns. The result is split into removed, changed and inserted rows.
                    DifferenceTable diff = DifferenceTable.Compare<LivroDividaAtiva>(CacheDataTable.Instance.getCacheTable(@"item_livro_divida_ativa"), itemlivrodividaativa);

                    // Deleted rows are addressed by nu_cnpj and sq_itemlivrodividaativa, both
                    // taken from the removed row itself rather than from this object.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);

                        D._ixvivexAddParametro("@sq_itemlivrodividaativa", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_itemlivrodividaativa"]);

                        D._ixvivexExecProcedure("dbo.pe_livro_divida_ativa_item_livro_divida_ativa");
                    }

                    // Changed rows are sent whole, including their own parent key, through the
                    // update procedure.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);

                        D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, diff.ChangedRows.Rows[i]["sq_livrodividaativa"]);
                        D._ixvivexAddParametro("@sq_itemlivrodividaativa", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_itemlivrodividaativa"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_arrecadacao"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@vl_arrecadacao", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_arrecadacao"]);
                        D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_juros"]);
                        D._ixvivexAddParametro("@vl_multa", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_multa"]);
                        D._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_correcaomonetaria"]);
                        D._ixvivexAddParametro("@nu_folha", SqlDbType.SmallInt, diff.ChangedRows.Rows[i]["nu_folha"]);
                        D._ixvivexAddParametro("@nu_inscricao", SqlDbType.SmallInt, diff.ChangedRows.Rows[i]["nu_inscricao"]);
                        D._ixvivexAddParametro("@vl_corrigido", SqlDbType.Float, diff.ChangedRows.Rows[i]["vl_corrigido"]);

                        D._ixvivexExecProcedure("dbo.pa_livro_divida_ativa_item_livro_divida_ativa");

                    }

                    // Inserted rows take nu_cnpj from this object but sq_livrodividaativa from the
                    // row, so new rows must already carry the parent key. They go through the same
                    // insert procedure that Inserir uses.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, diff.InsertedRows.Rows[i]["sq_livrodividaativa"]);
                        D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_arrecadacao"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, diff.InsertedRows.Rows[i]["dt_ano"]);
                        D._ixvivexAddParametro("@vl_arrecadacao", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_arrecadacao"]);
                        D._ixvivexAddParametro("@vl_juros", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_juros"]);
                        D._ixvivexAddParametro("@vl_multa", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_multa"]);
                        D._ixvivexAddParametro("@vl_correcaomonetaria", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_correcaomonetaria"]);
                        D._ixvivexAddParametro("@nu_folha", SqlDbType.SmallInt, diff.InsertedRows.Rows[i]["nu_folha"]);
                        D._ixvivexAddParametro("@nu_inscricao", SqlDbType.SmallInt, diff.InsertedRows.Rows[i]["nu_inscricao"]);
                        D._ixvivexAddParametro("@vl_corrigido", SqlDbType.Float, diff.InsertedRows.Rows[i]["vl_corrigido"]);

                        D._ixvivexExecProcedure("dbo.pi_livro_divida_ativa_item_livro_divida_ativa");

                    }

                }

                if (tributolivro != null)
                {
                    // Same reconciliation for tributo_livro. The baseline is whichever of
                    // getTributoLivro, its busca overload or getTributoLivroCompleto ran last,
                    // since all three cache under "tributo_livro".
                    DifferenceTable diff = DifferenceTable.Compare<LivroDividaAtiva>(CacheDataTable.Instance.getCacheTable(@"tributo_livro"), tributolivro);

                    // Removed tributo rows are deleted by their three key columns, read from the
                    // removed rows.
                    for (int i = 0; i < diff.RemovedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.RemovedRows.Rows[i]["nu_cnpj"]);

                        D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, diff.RemovedRows.Rows[i]["sq_livrodividaativa"]);
                        D._ixvivexAddParametro("@sq_tributolivro", SqlDbType.Int, diff.RemovedRows.Rows[i]["sq_tributolivro"]);
                        D._ixvivexExecProcedure("dbo.pe_livro_divida_ativa_tributo_livro");
                    }

                    // Changed tributo rows send the row's own keys along with sq_tributo and the
                    // date range.
                    for (int i = 0; i < diff.ChangedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diff.ChangedRows.Rows[i]["nu_cnpj"]);

                        D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, diff.ChangedRows.Rows[i]["sq_livrodividaativa"]);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexAddParametro("@sq_tributolivro", SqlDbType.Int, diff.ChangedRows.Rows[i]["sq_tributolivro"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_final", SqlDbType.DateTime, diff.ChangedRows.Rows[i]["dt_final"]);

                        D._ixvivexExecProcedure("dbo.pa_livro_divida_ativa_tributo_livro");

                    }

                    // Unlike the item inserts above, new tributo rows take both the cnpj and the
                    // parent key from this object.
                    for (int i = 0; i < diff.InsertedRows.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                        D._ixvivexAddParametro("@sq_tributo", SqlDbType.Int, diff.InsertedRows.Rows[i]["sq_tributo"]);
                        D._ixvivexAddParametro("@dt_inicio", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_inicio"]);
                        D._ixvivexAddParametro("@dt_final", SqlDbType.DateTime, diff.InsertedRows.Rows[i]["dt_final"]);

                        D._ixvivexExecProcedure("dbo.pi_livro_divida_ativa_tributo_livro");

                    }

                }

                D.FinalizarTransacao();
                // The log records an update even when no child table was set, because the parent
                // procedure always runs.
                GravarLogEvento(Evento.Alteracao);
            }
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
        /// Método que deleta o LivroDividaAtiva atual do banco de dados.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // Uses the parameterless constructor when it creates its own accessor. It runs the
                // delete as a single procedure call, with no transaction here and no child
                // procedures.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                // The book is identified by the composite key sq_livrodividaativa plus nu_cnpj, so
                // both fields must be set first.
                acessoDados._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);

                acessoDados._ixvivexExecProcedure("dbo.pe_Livro_divida_ativa");
                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        #endregion


        /// <summary>
        /// Retorna a coleção de itemlivrodividaativa
        /// </summary>
        public DataTable getItemLivroDividaAtiva()
        {
            try
            {
                // Filters by nu_cnpj only, not by sq_livrodividaativa. The loaded table is both
                // returned and cached under "item_livro_divida_ativa", and that cached copy
                // becomes the baseline Atualizar diffs against.
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Livro_divida_ativa_Item_livro_divida_ativa");
                // Naming the table lets the cached copy and the edited copy share the same
                // TableName.
                dt.TableName = "item_livro_divida_ativa";
                // Stores the loaded table as the cache entry for this name.
                CacheDataTable.Instance.Add("item_livro_divida_ativa", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Retorna a coleção de itemlivrodividaativa consultando ao SQL Server.
        /// </summary>
        public DataTable getItemLivroDividaAtiva(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                // Same procedure as the parameterless overload, with an extra @busca filter. Its
                // result likewise replaces the cached baseline.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Livro_divida_ativa_Item_livro_divida_ativa");
                dt.TableName = "item_livro_divida_ativa";
                CacheDataTable.Instance.Add("item_livro_divida_ativa", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Retorna a coleção de tributolivro
        /// </summary>
        public DataTable getTributoLivro()
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                // Filters by both halves of the parent key and caches the result as the
                // tributo_livro baseline for Atualizar.
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Livro_divida_ativa_Tributo_livro");
                dt.TableName = "tributo_livro";
                CacheDataTable.Instance.Add("tributo_livro", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Retorna a coleção de tributolivro consultando ao SQL Server.
        /// </summary>
        public DataTable getTributoLivro(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = this.acessoDados != null ? this.acessoDados : new clsAcessoDados();
                // Adds @busca to the same parent-key filter. The cache entry is replaced here as
                // well.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                DataTable dt = acessoDados._ixvivexGetDataTable("dbo.pc_Livro_divida_ativa_Tributo_livro");
                dt.TableName = "tributo_livro";
                CacheDataTable.Instance.Add("tributo_livro", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region Métodos Estáticos

        /// <summary>
        /// Método estático que retorna se a Chave primária LivroDividaAtiva existe no banco de dados.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            // Stays false when keys is empty, and in that case no database call is made.
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each Hashtable entry becomes a parameter named "@" plus the key, with the
                    // value passed as a string. For example, {nu_cnpj: 123} becomes @nu_cnpj =
                    // "123". A null value throws on ToString.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                }
                // The procedure's return value is read as a bit, and only "1" counts as existing.
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Livro_divida_ativa_Existe");
                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }


        /// <summary>
        /// Método estático que retorna um DataTable com os LivroDividaAtiva de acordo com busca.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                // Search-only query that returns a detached DataTable.
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Livro_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Método estático que retorna um DataTable com os LivroDividaAtiva de acordo com busca e os parâmetros enviados.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // As in Existe, each key becomes an untyped string parameter, so the procedure
                // must accept those names. A null keys table throws, and the catch rewraps it.
                foreach (object key in keys.Keys)
                {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Livro_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Método estático que retorna um SqlDataReader com os LivroDividaAtiva de acordo com busca.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // The caller receives the open SqlDataReader and must dispose it once reading is
                // done.
                return acessoDados._ixvivexGetDataReader("dbo.pc_Livro_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Método estático que retorna um SqlDataReader com os LivroDividaAtiva de acordo com busca e os parâmetros enviados.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    // Builds the same key parameters as the DataTable overload, but returns a
                    // reader that the caller must dispose.
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Livro_divida_ativa");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads tributo rows through a different procedure but caches them under the same
        /// "tributo_livro" name, so this result also becomes the update baseline.
        /// </summary>
        public DataTable getTributoLivroCompleto()
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, this.sqLivrodividaativa);
                DataTable dt = D._ixvivexGetDataTable("dbo.pd_Tributos_ObterLivroDividaAtivaTributoLivro");
                dt.TableName = "tributo_livro";
                CacheDataTable.Instance.Add("tributo_livro", dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the parent row and its tributo list in one procedure call, then returns the
        /// generated key. Only nu_cnpj, dt_emissao and the list are sent, not nu_livro or
        /// dt_cancelamento.
        /// </summary>
        public int InserirCompleto(DataTable listaTributo)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {

                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }


                D.Parametros.Clear();
                // Output parameter for the new key, sized for SmallInt as in Inserir.
                D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, ParameterDirection.Output);
                D.Parametros["@sq_livrodividaativa"].Size = 2;
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@dt_emissao", SqlDbType.DateTime, this.dtEmissao);
                // Sent as a table-valued parameter, so listaTributo's columns must match, in order
                // and type, the table type the procedure declares.
                D._ixvivexAddParametro("@listaTributoLivro", SqlDbType.Structured, listaTributo);

                D._ixvivexExecProcedure("dbo.pd_Tributos_InserirLivroDividaAtiva");

                // Stores the generated key before DepoisDeInserir runs, so handlers and the
                // returned value both see it.
                sqLivrodividaativa = Convert.ToInt32(D.Parametros["@sq_livrodividaativa"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
                return sqLivrodividaativa;
            }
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
        /// Adds one arrecadacao to an existing book identified by the sq_livrodividaativa argument
        /// and this object's nuCnpj. It raises both insert events and logs an inclusion.
        /// </summary>
        public int InserirArrecadacaoIndividual(int sq_livrodividaativa, int sq_arrecadacao, string dt_ano)
        {
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao);
            try
            {

                D.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }


                D.Parametros.Clear();
                // The parent key comes from the argument, not from the sqLivrodividaativa field.
                D._ixvivexAddParametro("@sq_livrodividaativa", SqlDbType.SmallInt, sq_livrodividaativa);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                D._ixvivexAddParametro("@sq_arrecadacao", SqlDbType.Int, sq_arrecadacao);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dt_ano);

                D._ixvivexExecProcedure("dbo.pd_Tributos_InserirArrecadacaoLivroDividaAtiva");
              
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }

                D.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
                return sqLivrodividaativa;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return D._ixvivexGetDataTable("dbo.pd_Tributos_ObterLivroDividaAtiva");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }

}
