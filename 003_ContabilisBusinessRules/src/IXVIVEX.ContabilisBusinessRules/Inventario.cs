/*
 * Saves, updates, deletes and queries one record keyed by nu_cnpj, dt_ano and sq_almoxarifado,
 * along with its item rows, by running SQL Server stored procedures through clsAcessoDados. Each
 * method builds a data-access object (or reuses AcessoDados where the method checks it) and adds
 * named parameters from the fields or from a Hashtable. It then runs a procedure and returns
 * nothing, a bool, a DataTable or a SqlDataReader. Atualizar depends on getItemInventario having
 * put a baseline table in CacheDataTable under "item_inventario", because it diffs the current
 * rows against that baseline. The "Completo" writes also record a MovimentacaoProduto entry for
 * each item they insert.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Inventario
    {
        #region Atributos
        string[] keysName = new string[] { "nu_cnpj", "dt_ano", "sq_almoxarifado" };
        /// <summary>
        /// Optional shared data-access object. When it is set, Inserir, Atualizar, Excluir, both
        /// getItemInventario overloads, InserirItemCompleto and AtualizarItemCompleto use it
        /// instead of creating their own. The write methods among these call FecharConexao on it in
        /// their finally blocks. InserirCompleto, ExlcluirItemCompleto, AtualizarCompleto and all
        /// static methods ignore it and always create a new object.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        /// <summary>
        /// Holds either null or a trimmed, non-empty-before-trim value, because the NuCnpj setter
        /// normalizes every assignment.
        /// </summary>
        private string nuCnpj = null;
        private string dtAno = null;
        /// <summary>
        /// Third key part. As an int it defaults to 0 when never set, and 0 is sent as-is to every
        /// procedure.
        /// </summary>
        private int sqAlmoxarifado;
        private DateTime? dtInventario;
        /// <summary>
        /// Item rows. The writes read the columns nu_lote, sq_produto, qt_estoque, vl_unitario,
        /// vl_ajuste and dt_validade by name, so a table missing any column they read throws when
        /// that method reaches it.
        /// </summary>
        private DataTable iteminventario;
        #endregion

        #region Propriedades
        /// <summary>
        /// Set this before calling a write method to have that method run on a data-access object
        /// you supply; leave it null to let each call create its own.
        /// </summary>
        public clsAcessoDados AcessoDados { get => acessoDados; set => acessoDados = value; }
        [PrimaryKey()]
        public String NuCnpj
        {
            get
            {
                return this.nuCnpj;
            }
            set
            {
                // Null and "" both become null. Any other value is trimmed, so " 123 " becomes
                // "123", while "   " becomes "" rather than null, because IsNullOrEmpty does not
                // treat whitespace as empty.
                this.nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        [PrimaryKey()]
        public String DtAno
        {
            get
            {
                return this.dtAno;
            }
            set
            {
                // Same normalization as NuCnpj: null or "" is stored as null, and anything else is
                // stored trimmed.
                this.dtAno = String.IsNullOrEmpty(value) ? null : value.Trim();
            }
        }
        [PrimaryKey()]
        public int SqAlmoxarifado
        {
            get
            {
                return this.sqAlmoxarifado;
            }
            set
            {
                this.sqAlmoxarifado = value;
            }
        }
        public DateTime? DtInventario
        {
            get
            {
                return this.dtInventario;
            }
            set
            {
                this.dtInventario = value;
            }
        }

        /// <summary>
        /// ItemInventario
        /// </summary>
        [PrimaryKey(TableName = "item_inventario", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "sq_almoxarifado","nu_lote","sq_produto" })]
        public DataTable ItemInventario
        {
            // The attribute names the child table and the five columns that identify an item row.
            // The getItemInventario methods set TableName to the same "item_inventario" and cache
            // the result under that name too.
            get
            {
                return this.iteminventario;
            }
            set
            {
                this.iteminventario = value;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Both handlers receive the same D that Inserir is using, so work they do through it runs
        /// after IniciarTransacao and before FinalizarTransacao.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Inventario i);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Inventario i);

        /// <summary>
        /// Only Inserir raises these two events. Atualizar, InserirCompleto and the other writes
        /// never fire them.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion


        /// <summary>
        /// Creates a Log bound to this instance and writes the given event. Every write calls this
        /// only after its procedures succeed, so a failed write leaves no log entry.
        /// </summary>
        void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log Log = new _ixvivex.Dominus.Log(this);
            Log.Gravar(evento);
        }

        /// <summary>
        /// Metodo que Insere este Inventario no banco de dados.
        /// </summary>
        public void Inserir()
        {
            // Reuses AcessoDados if it was set; otherwise it creates an object with the default
            // value of clsAcessoDados.Conexao.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                // The header procedure, every item procedure and both event handlers all run
                // between this call and FinalizarTransacao below.
                D.IniciarTransacao();

                // The null check skips the call when no handler is subscribed, since invoking a
                // null event would throw.
                if (null != AntesDeInserir)
                {
                    AntesDeInserir(D, this);
                }
                // The AntesDeInserir handler received D and may have left its own parameters on
                // it. Clearing here keeps them out of the dbo.pi_Inventario call.
                D.Parametros.Clear();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                D._ixvivexAddParametro("@dt_inventario", SqlDbType.DateTime, dtInventario);


                // The header is written before any items. If this call throws, no item procedure
                // runs.
                D._ixvivexExecProcedure("dbo.pi_Inventario");
                // A null item table writes only the header. An empty table behaves the same,
                // because the loop runs zero times.
                if (iteminventario != null)
                {
                    for (int i = 0; i < iteminventario.Rows.Count; i++)
                    {
                        // Each item needs a fresh parameter set. Without the Clear, the previous
                        // row's parameters would still be present and the names would repeat.
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                        // Cell values go in as raw objects, so DBNull cells reach the procedure as
                        // SQL NULL. InserirCompleto works differently and maps empty strings to
                        // DBNull itself.
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, iteminventario.Rows[i]["nu_lote"]);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, iteminventario.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, iteminventario.Rows[i]["qt_estoque"]);
                        D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, iteminventario.Rows[i]["vl_unitario"]);
                        D._ixvivexAddParametro("@vl_ajuste", SqlDbType.Float, iteminventario.Rows[i]["vl_ajuste"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, iteminventario.Rows[i]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_inventario_item_inventario");
                    }
                }

                // Raised after all item rows but before FinalizarTransacao, so a handler that
                // throws lands in the catch and FinalizarTransacao is not reached.
                if (null != DepoisDeInserir)
                {
                    DepoisDeInserir(D, this);
                }

                // Logging happens only after this call returns without error.
                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Inserir);
            }
            catch (Exception err)
            {
                // Every catch in this class rethrows a new plain Exception that carries only the
                // message. Callers get neither the original exception type nor its stack trace.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on success and on failure, and it also runs when D is the caller's
                // AcessoDados object.
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método que atualiza este Inventario no banco de dados.
        /// </summary>
        public void Atualizar()
        {
            // Chooses the data-access object the same way Inserir does, but no events are raised
            // in this method.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                D._ixvivexAddParametro("@dt_inventario", SqlDbType.DateTime, dtInventario);
                // The header is updated first. The item changes below run only if this call
                // succeeds.
                D._ixvivexExecProcedure("dbo.pa_Inventario");
                if (iteminventario != null)
                {
                    // Compares the table getItemInventario cached under "item_inventario" with the
                    // current rows, using the Inventario type's key attributes. For example, if
                    // the baseline holds products 1 and 2 and the current table holds 2 (with a
                    // new qt_estoque) and 3, then 1 should be removed, 2 changed and 3 inserted.
                    DifferenceTable Dif = DifferenceTable.Compare<Inventario>(CacheDataTable.Instance.getCacheTable("item_inventario"), iteminventario);
                    // Removed rows take every key column from the diff row itself rather than from
                    // this object's fields. This lets each deletion target the exact row that was
                    // loaded.
                    for (int C = 0; C < Dif.RemovedRows.Rows.Count; C++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Dif.RemovedRows.Rows[C]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, Dif.RemovedRows.Rows[C]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, Dif.RemovedRows.Rows[C]["sq_almoxarifado"]);
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, Dif.RemovedRows.Rows[C]["nu_lote"]);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, Dif.RemovedRows.Rows[C]["sq_produto"]);
                        D._ixvivexExecProcedure("dbo.pe_inventario_item_inventario");
                    }
                    // Changed rows also take their keys from the diff row, and they pass the full
                    // set of value columns.
                    for (int C = 0; C < Dif.ChangedRows.Rows.Count; C++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, Dif.ChangedRows.Rows[C]["nu_cnpj"]);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, Dif.ChangedRows.Rows[C]["dt_ano"]);
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, Dif.ChangedRows.Rows[C]["sq_almoxarifado"]);
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, Dif.ChangedRows.Rows[C]["nu_lote"]);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, Dif.ChangedRows.Rows[C]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, Dif.ChangedRows.Rows[C]["qt_estoque"]);
                        D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, Dif.ChangedRows.Rows[C]["vl_unitario"]);
                        D._ixvivexAddParametro("@vl_ajuste", SqlDbType.Float, Dif.ChangedRows.Rows[C]["vl_ajuste"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, Dif.ChangedRows.Rows[C]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pa_inventario_item_inventario");
                    }
                    // Inserted rows take the three header keys from this object's fields and only
                    // nu_lote and sq_produto from the row. Header key columns inside new rows are
                    // therefore ignored.
                    for (int C = 0; C < Dif.InsertedRows.Rows.Count; C++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, Dif.InsertedRows.Rows[C]["nu_lote"]);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, Dif.InsertedRows.Rows[C]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, Dif.InsertedRows.Rows[C]["qt_estoque"]);
                        D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, Dif.InsertedRows.Rows[C]["vl_unitario"]);
                        D._ixvivexAddParametro("@vl_ajuste", SqlDbType.Float, Dif.InsertedRows.Rows[C]["vl_ajuste"]);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, Dif.InsertedRows.Rows[C]["dt_validade"]);
                        D._ixvivexExecProcedure("dbo.pi_inventario_item_inventario");
                    }
                }

                // Every removal, change and insertion has run before this point. An exception
                // anywhere above skips it and goes straight to the catch and finally.
                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Atualizar);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método que exclui este Inventario do banco de dados.
        /// </summary>
        public void Excluir()
        {
            try
            {
                // The header-only deletion runs without IniciarTransacao and without
                // FecharConexao. A new object here uses the parameterless constructor, not the
                // Conexao one.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                // Only the header procedure is called. This method issues no item deletions of its
                // own.
                D._ixvivexExecProcedure("dbo.pe_Inventario");
                GravarLogEvento(Dominus.Evento.Excluir);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }


        /// <summary>
        /// Método que retorna um select Item_inventario.
        /// </summary>
        public DataTable getItemInventario()
        {
            try
            {
                // Loads the item rows for the current three key fields.
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);

                DataTable Tabela = D._ixvivexGetDataTable("dbo.pc_Inventario_Item_inventario");
                // The name is set so the table matches the TableName declared on ItemInventario
                // and the cache key.
                Tabela.TableName = "item_inventario";

                // This cached table is the baseline that Atualizar later reads back through
                // getCacheTable("item_inventario") for its diff. Calling either overload again
                // replaces what Atualizar compares against.
                CacheDataTable.Instance.Add("item_inventario", Tabela);
                return Tabela;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Método que retorna um select Item_inventario.
        /// </summary>
        public DataTable getItemInventario(String busca)
        {
            try
            {
                clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados();

                // Same procedure as the parameterless overload, with an extra @busca filter. Its
                // result also goes into the same cache entry.
                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);

                DataTable Tabela = D._ixvivexGetDataTable("dbo.pc_Inventario_Item_inventario");

                Tabela.TableName = "item_inventario";

                CacheDataTable.Instance.Add("item_inventario", Tabela);
                return Tabela;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Método que verifica se uma Inventario existe no banco de dados.
        /// </summary>
        /// <param name="keys">Indexador da Inventario</param>
        public static Boolean Existe(Hashtable keys)
        {
            // Stays false unless the procedure runs and returns 1.
            Boolean Ok = false;

            // An empty Hashtable returns false without touching the database.
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();

                // Each Hashtable key becomes a parameter name with "@" prefixed, so key "dt_ano"
                // becomes "@dt_ano". Each value is sent as its ToString(), and a null value throws
                // here. This method has no catch, so that exception reaches the caller unchanged.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                // Registers the procedure's return value under the name "ReturnValue" so it can be
                // read back after execution.
                D._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                D._ixvivexExecProcedure("dbo.pc_Inventario_Existe");
                // Compares the string form to "1", so a return value of 1 gives true and 0 or any
                // other value gives false.
                Ok = D.Parametros["ReturnValue"].Value.ToString() == "1";
            }

            return Ok;
        }

        /// <summary>
        /// Método que retorna um select de Inventario.
        /// </summary>
        public static DataTable Consultar(String busca)
        {
            try
            {
                // Static queries always create their own data-access object, because they have no
                // instance to take AcessoDados from.
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Only @busca is sent, so the procedure receives no key filter.
                return D._ixvivexGetDataTable("dbo.pc_Inventario");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Método que retorna um select de Inventario.
        /// </summary>
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Every Hashtable entry becomes an extra parameter alongside @busca, built the
                // same way as in Existe.
                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pc_Inventario");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }


        /// <summary>
        /// Método que retorna um select de Inventario.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // The reader is returned as it is, and no FecharConexao call is made here, unlike
                // the write methods.
                return D._ixvivexGetDataReader("dbo.pc_Inventario");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Método que retorna um select de Inventario.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                D._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataReader("dbo.pc_Inventario");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Método que Insere este Inventario no banco de dados.
        /// </summary>
        public void InserirCompleto()
        {
            // Always a new object; AcessoDados is not consulted in this method.
            clsAcessoDados D = new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();
                // Registers @sq_inventario as an output parameter of type Int and sets its Size to
                // sizeof(Int32), which is 4.
                D._ixvivexAddParametro("@sq_inventario", SqlDbType.Int, ParameterDirection.Output);
                D.Parametros["@sq_inventario"].Size = sizeof(Int32);
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_inventario", SqlDbType.DateTime, dtInventario);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                // The first call starts from the parameters added just above. From then on, each
                // item row clears them before adding its own.
                D._ixvivexExecProcedure("dbo.pi_Inventario");
                if (iteminventario != null)
                {
                    for (int i = 0; i < iteminventario.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, iteminventario.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, iteminventario.Rows[i]["qt_estoque"]);
                        D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, iteminventario.Rows[i]["vl_unitario"]);
                        // Empty lot text is sent as SQL NULL. Because DBNull.ToString() returns
                        // "", a DBNull cell also ends up as DBNull.
                        if (!String.IsNullOrEmpty(iteminventario.Rows[i]["nu_lote"].ToString()))
                            D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, iteminventario.Rows[i]["nu_lote"]);
                        else
                            D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, System.DBNull.Value);
                        // A blank date is sent as NULL. The value is trimmed before the test, so "
                        // " counts as blank, while any non-blank cell is passed through as its
                        // original object.
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, !String.IsNullOrEmpty(iteminventario.Rows[i]["dt_validade"].ToString().Trim()) ? iteminventario.Rows[i]["dt_validade"] : System.DBNull.Value);


                        D._ixvivexExecProcedure("dbo.pi_inventario_item_inventario");

                        // Atualiza o estoque com as entradas
                        Int32 Produto = Int32.Parse(iteminventario.Rows[i]["sq_produto"].ToString());
                        // These values are re-read by parsing each cell's string form with the
                        // current culture. For example, 12.5 formats and parses back as 12.5 under
                        // one culture; an empty or DBNull qt_estoque gives "", which throws
                        // FormatException and aborts the whole method through the catch.
                        Decimal Quantidade = Decimal.Parse(iteminventario.Rows[i]["qt_estoque"].ToString());
                        Decimal VlUnitario = Decimal.Parse(iteminventario.Rows[i]["vl_unitario"].ToString());
                        // Unlike the @nu_lote parameter above, the stock movement receives the lot
                        // as a string, so a missing lot arrives as "" rather than null.
                        String nu_lote = iteminventario.Rows[i]["nu_lote"].ToString();

                        // The stock movement is given the same D used for the item insert,
                        // together with the header date and the sq_almoxarifado key field. This
                        // happens once for each item row.
                        MovimentacaoProduto.Gravar(D, nuCnpj, dtAno, Produto, dtInventario, Quantidade, VlUnitario, "Inventario", sqAlmoxarifado, nu_lote);
                    }
                }

                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Inserir);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Método que Insere um item deste Inventario no banco de dados.
        /// </summary>
        public int InserirItemCompleto(Hashtable keys)
        {
            // Reuses AcessoDados when it is set. No IniciarTransacao call is made here, only the
            // single procedure call.
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            int nu_sequencial = 0;
            try
            {
                D.Parametros.Clear();
                // Every listed key must be present in the Hashtable. A missing key gives null, and
                // ToString() on it throws, which the catch rethrows as a plain Exception.
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"].ToString());
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"].ToString());
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, keys["sq_almoxarifado"].ToString());
                D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, keys["nu_lote"].ToString());
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, keys["sq_produto"].ToString());
                // The quantity is converted with Convert.ToDecimal using the current culture. The
                // other numeric values are sent as strings under their declared SqlDbType.
                D._ixvivexAddParametro("@qt_estoque", SqlDbType.Decimal, Convert.ToDecimal(keys["qt_estoque"].ToString()));
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Money, keys["vl_unitario"].ToString());
                D._ixvivexAddParametro("@vl_ajuste", SqlDbType.Money, keys["vl_ajuste"].ToString());
                // dt_validade is the only optional key. When it is absent, @dt_validade is not
                // added to the parameters at all.
                if (keys.Contains("dt_validade"))
                    D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, keys["dt_validade"].ToString());
                // The whole item, with its key and values, is written by this one procedure.
                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_InserirItemInventario");
                GravarLogEvento(Dominus.Evento.Inserir);

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }

            return nu_sequencial;

        }

        /// <summary>
        /// Método que atualiza um item deste Inventario no banco de dados.
        /// </summary>
        public Boolean AtualizarItemCompleto(Hashtable keys)
        {
            // This method returns true whenever it returns at all, because every failure leaves
            // through the rethrow in the catch.
            Boolean retorno = false;
            clsAcessoDados D = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                // Needs the same Hashtable keys as InserirItemCompleto, again with dt_validade
                // optional.
                D.Parametros.Clear();
                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, keys["nu_cnpj"].ToString());
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, keys["dt_ano"].ToString());
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, keys["sq_almoxarifado"].ToString());
                D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, keys["nu_lote"].ToString());
                D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, keys["sq_produto"].ToString());
                D._ixvivexAddParametro("@qt_estoque", SqlDbType.Decimal, Convert.ToDecimal(keys["qt_estoque"].ToString()));
                D._ixvivexAddParametro("@vl_unitario", SqlDbType.Money, keys["vl_unitario"].ToString());
                D._ixvivexAddParametro("@vl_ajuste", SqlDbType.Money, keys["vl_ajuste"].ToString());
                if (keys.Contains("dt_validade"))
                    D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, keys["dt_validade"].ToString());

                // The update goes through this single procedure, with no IniciarTransacao around
                // it.
                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_AlterarItemInventario");
                retorno = true;
                GravarLogEvento(Dominus.Evento.Atualizar);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }

            return retorno;
        }

        /// <summary>
        /// Reports deletion progress from ExlcluirItemCompleto through a ProgressBarEventArgs built
        /// from the total row count and the number of rows done so far.
        /// </summary>
        public delegate void AposExcluirNoBancoEventHandler(ProgressBarEventArgs l);
        public event AposExcluirNoBancoEventHandler AposExcluir;

        /// <summary>
        /// Método que exclui itens deste Inventario do banco de dados.
        /// </summary>
        public bool ExlcluirItemCompleto(DataRow[] rows)
        {
            bool retorno = false;
            // Always a new object, so all deletions share this object and its IniciarTransacao
            // call.
            clsAcessoDados D = new clsAcessoDados(default(clsAcessoDados.Conexao));
            try
            {
                D.IniciarTransacao();
                // An empty array runs no procedure, but the method still calls FinalizarTransacao,
                // logs Excluir and returns true.
                for (int i = 0; i < rows.Length; i++)
                {
                    D.Parametros.Clear();
                    // Each deletion takes all five key columns from the row it is given, not from
                    // this object's fields.
                    D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, rows[i]["nu_cnpj"]);
                    D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, rows[i]["dt_ano"]);
                    D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, rows[i]["sq_almoxarifado"]);
                    D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, rows[i]["sq_produto"]);
                    D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, rows[i]["nu_lote"]);
                    D._ixvivexExecProcedure("dbo.pd_Almoxarifado_ExcluirItemInventario");
                    if (AposExcluir != null)
                    {
                        // With 3 rows, subscribers receive (3,1), (3,2) and (3,3). Each one fires
                        // before FinalizarTransacao, so a later failure can follow a progress
                        // report.
                        AposExcluir(new ProgressBarEventArgs(rows.Length, i + 1));
                    }
                }
                // Reached only after every row is deleted. If any deletion throws, the rest are
                // skipped and this call never runs.
                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Excluir);
                retorno = true;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }
            return retorno;
        }
        
        /// <summary>
        /// Método que atualiza este Inventario e seus itens no banco de dados.
        /// </summary>
        public void AtualizarCompleto(DataTable DtAntigo)
        {
            // Always a new object. This method replaces all items instead of diffing them, so it
            // needs neither the cache nor the table from getItemInventario.
            clsAcessoDados D = new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                D.IniciarTransacao();

                D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                D._ixvivexAddParametro("@dt_inventario", SqlDbType.DateTime, dtInventario);
                D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                // The header is updated first, and the item replacement below runs only if it
                // succeeds.
                D._ixvivexExecProcedure("dbo.pa_Inventario");
                // When ItemInventario is null, DtAntigo is ignored entirely and only the header
                // changes.
                if (iteminventario != null)
                {
                    // Deletes every row of DtAntigo first. A null DtAntigo skips the deletions,
                    // which means the inserts below may meet rows already stored.
                    for (int i = 0; DtAntigo != null && i < DtAntigo.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                        // The deletions use this object's three header keys together with the old
                        // row's nu_lote and sq_produto.
                        D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, DtAntigo.Rows[i]["nu_lote"]);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, DtAntigo.Rows[i]["sq_produto"]);
                        D._ixvivexExecProcedure("dbo.pe_inventario_item_inventario");
                    }

                    // Every current row is re-inserted, even rows that match the old data.
                    DataTable tabelaitem = iteminventario;

                    for (int i = 0; i < tabelaitem.Rows.Count; i++)
                    {
                        D.Parametros.Clear();
                        D._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        D._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                        D._ixvivexAddParametro("@sq_almoxarifado", SqlDbType.Int, sqAlmoxarifado);
                        D._ixvivexAddParametro("@sq_produto", SqlDbType.Int, tabelaitem.Rows[i]["sq_produto"]);
                        D._ixvivexAddParametro("@qt_estoque", SqlDbType.Float, tabelaitem.Rows[i]["qt_estoque"]);
                        D._ixvivexAddParametro("@vl_unitario", SqlDbType.Float, tabelaitem.Rows[i]["vl_unitario"]);
                        if (!String.IsNullOrEmpty(tabelaitem.Rows[i]["nu_lote"].ToString()))
                            D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, tabelaitem.Rows[i]["nu_lote"]);
                        else
                            D._ixvivexAddParametro("@nu_lote", SqlDbType.VarChar, System.DBNull.Value);
                        D._ixvivexAddParametro("@dt_validade", SqlDbType.DateTime, !String.IsNullOrEmpty(tabelaitem.Rows[i]["dt_validade"].ToString().Trim()) ? tabelaitem.Rows[i]["dt_validade"] : System.DBNull.Value);


                        // Uses the same NULL mapping for lot and date as InserirCompleto.
                        D._ixvivexExecProcedure("dbo.pi_inventario_item_inventario");

                        // Atualiza o estoque com as entradas
                        Int32 Produto = Int32.Parse(tabelaitem.Rows[i]["sq_produto"].ToString());
                        Decimal Quantidade = Decimal.Parse(tabelaitem.Rows[i]["qt_estoque"].ToString());
                        Decimal VlUnitario = Decimal.Parse(tabelaitem.Rows[i]["vl_unitario"].ToString());
                        String nu_lote = tabelaitem.Rows[i]["nu_lote"].ToString();

                        // A stock movement is recorded for every re-inserted row, whether or not
                        // it changed.
                        MovimentacaoProduto.Gravar(D, nuCnpj, dtAno, Produto, dtInventario, Quantidade, VlUnitario, "Inventario", sqAlmoxarifado, nu_lote);
                    }
                }

                D.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Atualizar);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                D.FecharConexao();
            }
        }

        /// <summary>
        /// Passes every Hashtable entry as an "@"-prefixed string parameter to a single procedure
        /// and returns nothing. Failures come back as plain Exceptions that carry the message.
        /// </summary>
        public static void ImportarSaldosAlmoxarifado(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                D._ixvivexExecProcedure("dbo.pd_Almoxarifado_ImportarSaldosExercicioAnterior");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Builds its parameters the same way as ImportarSaldosAlmoxarifado and returns the
        /// procedure's result set as a DataTable.
        /// </summary>
        public static DataTable ConsultarInventario(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsInventarioCompleto");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Builds its parameters the same way and returns the result of its own procedure as a
        /// DataTable.
        /// </summary>
        public static DataTable ConsultarEstoqueAtual(Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();

                foreach (object key in keys.Keys)
                    D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return D._ixvivexGetDataTable("dbo.pd_Almoxarifado_ConsEstoqueCompleto");
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

    }
}
