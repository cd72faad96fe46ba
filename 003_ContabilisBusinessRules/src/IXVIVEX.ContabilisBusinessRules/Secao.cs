/*
 * Holds one section record, keyed by NuCnpj and SqSecao, together with a DataTable of its item
 * rows, and moves it to and from the database through stored procedures run on a clsAcessoDados
 * object. Inserir and Atualizar work inside one transaction: the section procedure runs first,
 * then one procedure call per item row, and the connection is closed in a finally block. Atualizar
 * finds which item rows to remove, change or add by comparing SecaoItem with the snapshot that
 * getSecaoItem, its filtered overload or getSecaoItemCompleto kept in secaoitemOriginal. For that
 * reason, one of those getters should run on the same instance before editing. The static Existe
 * and Consultar methods query without an instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Tauro;
using _ixvivex.Dados;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Secao
    {
        /// <summary>
        /// Raised inside Inserir after IniciarTransacao and before any parameter is built, so
        /// handlers can run their own procedures on the same clsAcessoDados while the transaction
        /// is open.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Secao s);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised inside Inserir after the section and all its item rows were sent and before
        /// FinalizarTransacao, so SqSecao already holds the number returned by the procedure.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Secao s);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        private string[] keysName = { "nu_cnpj", "sq_secao" };
        /// <summary>
        /// When null, each method creates its own data-access object; Inserir and Atualizar close
        /// whichever object they used.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
        private string nuCnpj = null;
        private int sqSecao;
        private string nmSecao = null;
        private int? nuSecao;

        /// <summary>
        /// Item rows to store: Inserir sends every row, while Atualizar sends only the differences
        /// from secaoitemOriginal.
        /// </summary>
        private DataTable secaoitem;
        /// <summary>
        /// Copy of the last table read by a getter; because it is a separate copy, edits to the
        /// table the getter returned leave this baseline unchanged.
        /// </summary>
        private DataTable secaoitemOriginal;

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Empty input is stored as null and other input is trimmed: "" gives null and " 12 "
            // gives "12", but "   " becomes an empty string, not null.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey]
        public int SqSecao
        {
            get { return sqSecao; }
            set { sqSecao = value; }
        }
        public string NmSecao
        {
            get { return nmSecao; }
            set { nmSecao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public int? NuSecao
        {
            get { return nuSecao; }
            set { nuSecao = value; }
        }

        [PrimaryKey(TableName = "secao_item", CollectionKey = new string[] { "nu_cnpj", "sq_secao", "sq_itemSecao" })]
        public DataTable SecaoItem
        {
            get { return secaoitem; }
            set { secaoitem = value; }
        }

        /// <summary>
        /// Passes this instance and the event kind to Dominus.Log, so the entry sees the field
        /// values as they stand at that moment.
        /// </summary>
        private void GravarLogEvento(Dominus.Evento evento)
        {
            Dominus.Log log = new Dominus.Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // Created before the try block so that finally can close it; a new object uses the
            // Conexao.Padrao connection.
            clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                objAcessoDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(objAcessoDados, this);
                }

                // Cleared because AntesDeInserir handlers share this object and may have left
                // their own parameters in it.
                objAcessoDados.Parametros.Clear();
                // Declared as an output so the procedure supplies the new sequence number; SqSecao
                // does not need a value beforehand.
                objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, ParameterDirection.Output);
                objAcessoDados.Parametros["@sq_secao"].Size = 4;
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@nm_secao", SqlDbType.VarChar, nmSecao);
                objAcessoDados._ixvivexAddParametro("@nu_secao", SqlDbType.Int, nuSecao);
                objAcessoDados._ixvivexExecProcedure("dbo.pi_Secao");
                // Read back before the item loop because every item row is sent with this new
                // number; a DBNull output turns into an empty string here and the conversion
                // throws, so FinalizarTransacao is never reached.
                sqSecao = Convert.ToInt32(objAcessoDados.Parametros["@sq_secao"].Value.ToString());

                if (secaoitem != null)
                {
                    // Each row must have vl_secao, sq_logradouro and sq_bairro columns, or the row
                    // indexer throws; an empty table sends nothing.
                    for (int i = 0; i < secaoitem.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, sqSecao);
                        objAcessoDados._ixvivexAddParametro("@vl_secao", SqlDbType.Float, secaoitem.Rows[i]["vl_secao"]);
                        objAcessoDados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, secaoitem.Rows[i]["sq_logradouro"]);
                        objAcessoDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, secaoitem.Rows[i]["sq_bairro"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pi_secao_secao_item");
                    }
                }

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(objAcessoDados, this);
                }

                // The log is written only after FinalizarTransacao returns, so a failed insert
                // writes no Inclusao entry.
                objAcessoDados.FinalizarTransacao();

                GravarLogEvento(Dominus.Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }

            finally
            {
                // Runs on success and on failure, and also closes an AcessoDados object that was
                // set from outside.
                objAcessoDados.FecharConexao();
            }

        }

        /// <summary>
        /// Sends the section's current fields, then reconciles SecaoItem with its baseline in three
        /// passes: removals first, then changes, then insertions, all inside one transaction.
        /// Unlike Inserir, it raises no events.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Padrao));
            try
            {
                objAcessoDados.IniciarTransacao();
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, sqSecao);
                objAcessoDados._ixvivexAddParametro("@nm_secao", SqlDbType.VarChar, nmSecao);
                objAcessoDados._ixvivexAddParametro("@nu_secao", SqlDbType.Int, nuSecao);
                objAcessoDados._ixvivexExecProcedure("dbo.pa_Secao");

                if (secaoitem != null)
                {
                    // The baseline is secaoitemOriginal when a getter ran on this instance.
                    // Otherwise it is the table cached under "secao_item", which holds whatever
                    // any instance read last. When SecaoItem is null, this whole block is skipped.
                    DifferenceTable diferenca = DifferenceTable.Compare<Secao>(secaoitemOriginal != null ? secaoitemOriginal : Tauro.CacheDataTable.Instance.getCacheTable("secao_item"), secaoitem);

                    //removidos
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        // Removed and changed rows supply their own nu_cnpj, sq_secao and
                        // sq_itemsecao, so the compared tables must carry those columns.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_secao"]);
                        objAcessoDados._ixvivexAddParametro("@sq_itemsecao", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_itemsecao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pe_secao_secao_item");
                    }

                    //atualizados
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        objAcessoDados._ixvivexAddParametro("@vl_secao", SqlDbType.Float, diferenca.ChangedRows.Rows[i]["vl_secao"]);
                        objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_secao"]);
                        objAcessoDados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_logradouro"]);
                        objAcessoDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_bairro"]);
                        objAcessoDados._ixvivexAddParametro("@sq_itemsecao", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_itemsecao"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pa_secao_secao_item");
                    }

                    //inseridos
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        objAcessoDados.Parametros.Clear();
                        // New rows take nu_cnpj and sq_secao from this instance rather than from
                        // the row, so rows added by the caller need only vl_secao, sq_logradouro
                        // and sq_bairro.
                        objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, sqSecao);
                        objAcessoDados._ixvivexAddParametro("@vl_secao", SqlDbType.Float, diferenca.InsertedRows.Rows[i]["vl_secao"]);
                        objAcessoDados._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_logradouro"]);
                        objAcessoDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_bairro"]);
                        objAcessoDados._ixvivexExecProcedure("dbo.pi_secao_secao_item");
                    }
                }

                objAcessoDados.FinalizarTransacao();
                GravarLogEvento(Dominus.Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                objAcessoDados.FecharConexao();
            }

        }

        /// <summary>
        /// Sends only the two key values in a single call; this method sends no item rows.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, sqSecao);
                objAcessoDados._ixvivexExecProcedure("dbo.pe_Secao");
                GravarLogEvento(Dominus.Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads this section's item rows, publishes them in the shared cache under "secao_item"
        /// and keeps a copy as the baseline for Atualizar. The returned table can be edited and
        /// assigned to SecaoItem, and the kept copy stays as it was read.
        /// </summary>
        public DataTable getSecaoItem()
        {
            try
            {
                clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, sqSecao);
                DataTable dataTable = objAcessoDados._ixvivexGetDataTable("dbo.pc_Secao_Secao_item");
                dataTable.TableName = "secao_item";
                Tauro.CacheDataTable.Instance.Add("secao_item", dataTable);
                secaoitemOriginal = dataTable.Copy();
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getSecaoItem(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, sqSecao);
                DataTable dataTable = objAcessoDados._ixvivexGetDataTable("dbo.pc_Secao_Secao_item");
                dataTable.TableName = "secao_item";
                Tauro.CacheDataTable.Instance.Add("secao_item", dataTable);
                secaoitemOriginal = dataTable.Copy();
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                objAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                objAcessoDados._ixvivexExecProcedure("dbo.pc_Secao_Existe");
                retorno = (objAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false);
            }
            return retorno;
        }

        /// <summary>
        /// Static queries always use a new default clsAcessoDados, never an instance's AcessoDados.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Secao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Each entry in keys is added as an extra "@" + key parameter with its value sent as text.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return objAcessoDados._ixvivexGetDataTable("dbo.pc_Secao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader itself, so the caller should close or dispose it after
        /// reading.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Secao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados objAcessoDados = new clsAcessoDados();
                objAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    objAcessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                return objAcessoDados._ixvivexGetDataReader("dbo.pc_Secao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same caching and baseline steps as getSecaoItem, but it reads from
        /// dbo.pd_Tributos_ObterSecaoItem, so a later Atualizar compares against the rows and
        /// columns this procedure returns.
        /// </summary>
        public DataTable getSecaoItemCompleto()
        {
            try
            {
                clsAcessoDados objAcessoDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                objAcessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                objAcessoDados._ixvivexAddParametro("@sq_secao", SqlDbType.Int, sqSecao);
                DataTable dataTable = objAcessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterSecaoItem");
                dataTable.TableName = "secao_item";
                Tauro.CacheDataTable.Instance.Add("secao_item", dataTable);
                secaoitemOriginal = dataTable.Copy();
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
