/*
 * Quadra keeps one record keyed by sq_quadra and nu_cnpj, plus two child tables, face and
 * setor_quadra, and saves them through stored procedures called via clsAcessoDados. Inserir runs
 * one transaction: it inserts the parent, reads the generated key from an output parameter, then
 * inserts every child row under that key. Atualizar updates the parent, then compares each child
 * table with a snapshot taken by the get methods, or with the shared CacheDataTable entry, and
 * removes, updates and inserts rows to match. Instance methods use the AcessoDados object when one
 * is set, while the static query methods always create their own. Nearly every method catches any
 * exception and throws a new plain Exception that carries only the original message.
 */
using System;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System.Data;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Quadra
    {
        /// <summary>
        /// Raised inside the transaction before the parent row is inserted. It gets the same access
        /// object, so a handler's database work commits or fails with the insert.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Quadra q);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after all child rows are inserted and before the commit; SqQuadra already holds
        /// the generated key at that point.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Quadra q);
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
        /// <summary>
        /// Column names of the two-part key, matching the two properties marked PrimaryKey.
        /// </summary>
        private string[] keysName = { "sq_quadra", "nu_cnpj" };
        /// <summary>
        /// When set, every instance method uses this object instead of creating one. Inserir and
        /// Atualizar still call FecharConexao on it in their finally blocks.
        /// </summary>
        private clsAcessoDados acessoDados = null;

        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        private string nmQuadra = null;

        public string NmQuadra
        {
            get { return nmQuadra; }
            // Null or empty becomes null, and anything else is trimmed. "  Q1 " is stored as "Q1".
            // "   " is not empty, so it is trimmed to "" rather than null.
            set { nmQuadra = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private int sqQuadra;

        /// <summary>
        /// Inserir overwrites this with the key the insert procedure returns. Atualizar, Excluir
        /// and the get methods need it set beforehand.
        /// </summary>
        [PrimaryKey]
        public int SqQuadra
        {
            get { return sqQuadra; }
            set { sqQuadra = value; }
        }
        
        private string nuCnpj = null;

        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        
        private Nullable<int> nuQuadra;

        public Nullable<int> NuQuadra
        {
            get { return nuQuadra; }
            set { nuQuadra = value; }
        }

        /// <summary>
        /// face holds the rows the caller edits. faceCarregada is a private copy of the last loaded
        /// set and is the baseline Atualizar compares against.
        /// </summary>
        private DataTable face;
        private DataTable faceCarregada;
        /// <summary>
        /// Gives the table name and the three columns that identify a face row.
        /// </summary>
        [PrimaryKey(TableName = "face", CollectionKey = new string[] { "nu_cnpj", "sq_quadra", "sq_face" })]
        public DataTable Face
        {
            get { return face; }
            set { face = value; }
        }

        /// <summary>
        /// setorquadra is the edited set and setorquadraCarregada the loaded baseline, the same
        /// pairing as face.
        /// </summary>
        private DataTable setorquadra;
        private DataTable setorquadraCarregada;
        [PrimaryKey(TableName = "setor_quadra", CollectionKey = new string[] { "sq_quadra", "sq_setor", "nu_cnpj" })]
        public DataTable SetorQuadra
        {
            get { return setorquadra; }
            set { setorquadra = value; }
        }

        #endregion

        #region Log
        /// <summary>
        /// Builds a Log over this instance and records the event. Callers write it only after their
        /// procedures succeed, so a failed operation records nothing.
        /// </summary>
        private void GravarLogEvento(_ixvivex.Dominus.Evento evento)
        {
            _ixvivex.Dominus.Log log = new _ixvivex.Dominus.Log(this);
            log.Gravar(evento);
        }
        #endregion

        #region Inserir, Atualizar, Excluir, e Obter

        public void Inserir()
        {
            // Uses the shared access object if one was assigned, otherwise opens a new one on the
            // Geral connection.
            clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Geral);
            
            try
            {
                // The transaction starts before AntesDeInserir, so the handler's work is part of
                // it.
                geral.IniciarTransacao();
                if (AntesDeInserir != null)
                    AntesDeInserir(geral, this);

                // Parameters build up on the access object between calls. Each procedure call
                // therefore starts by clearing them so the previous call's parameters are not sent
                // again.
                geral.Parametros.Clear();
                // Output parameter that receives the generated key. Its size is set to 4 bytes to
                // match an int.
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, ParameterDirection.Output);
                geral.Parametros["@sq_quadra"].Size = 4;
                geral._ixvivexAddParametro("@nm_quadra", SqlDbType.VarChar, nmQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                geral._ixvivexAddParametro("@nu_quadra", SqlDbType.Int, nuQuadra);
                geral._ixvivexExecProcedure("dbo.pi_Quadra");

                // The key is read only after the procedure runs. If it returns 57, every face and
                // setor_quadra row below is inserted with @sq_quadra 57.
                sqQuadra = Convert.ToInt32(geral.Parametros["@sq_quadra"].Value.ToString());

                // A null table skips this step, and an empty table inserts nothing. Each row must
                // have nu_face, sq_logradouro and sq_bairro columns; sq_face is not read from the
                // row.
                if (face != null)
                {
                    for (int i = 0; i < face.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        geral._ixvivexAddParametro("@nu_face", SqlDbType.Int, face.Rows[i]["nu_face"]);
                        geral._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, face.Rows[i]["sq_logradouro"]);
                        geral._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, face.Rows[i]["sq_bairro"]);
                        geral._ixvivexExecProcedure("dbo.pi_quadra_face");
                    }
                }

                // Rows need sq_setor and dt_desativacao columns. The quadra key and CNPJ come from
                // this instance, not from the row.
                if (setorquadra != null)
                {
                    for (int i = 0; i < setorquadra.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_setor", SqlDbType.Int, setorquadra.Rows[i]["sq_setor"]);
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        geral._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, setorquadra.Rows[i]["dt_desativacao"]);
                        geral._ixvivexExecProcedure("dbo.pi_quadra_setor_quadra");
                    }
                }
                if (DepoisDeInserir != null)
                    DepoisDeInserir(geral, this);

                // Commit happens only after the parent, every child row and DepoisDeInserir have
                // succeeded. The log is written after the commit.
                geral.FinalizarTransacao();
                
                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception e)
            {
                // The caller receives a plain Exception with the original message only, not the
                // original exception type.
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure, and closes the connection even when it belongs
                // to a shared AcessoDados.
                geral.FecharConexao();
            }
        }

        public void Atualizar()
        {
            clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Geral);

            try
            {
                geral.IniciarTransacao();

                // Updates the parent by its two key values. The key itself is not changed.
                geral._ixvivexAddParametro("@nm_quadra", SqlDbType.VarChar, nmQuadra);
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                geral._ixvivexAddParametro("@nu_quadra", SqlDbType.Int, nuQuadra);
                geral._ixvivexExecProcedure("dbo.pa_Quadra");
                
                if (face != null)
                {
                    // The baseline is faceCarregada if a face get method ran on this instance.
                    // Otherwise it is whatever table sits under "face" in the shared cache, which
                    // may have been loaded by another instance. The result splits rows into
                    // removed, changed and inserted sets.
                    DifferenceTable diferenca = DifferenceTable.Compare<Quadra>(faceCarregada ?? CacheDataTable.Instance.getCacheTable("face"), face);
                    // Removed rows are deleted using the key values stored in the row itself.
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_quadra"]);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        geral._ixvivexAddParametro("@sq_face", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_face"]);
                        geral._ixvivexExecProcedure("dbo.pe_quadra_face");
                    }

                    // Changed rows are updated by sq_face, with the rest of the row's columns as
                    // new values.
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_quadra"]);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        geral._ixvivexAddParametro("@sq_face", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_face"]);
                        geral._ixvivexAddParametro("@nu_face", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["nu_face"]);
                        geral._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_logradouro"]);
                        geral._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_bairro"]);
                        geral._ixvivexExecProcedure("dbo.pa_quadra_face");
                    }

                    // New rows take the key and CNPJ from this instance, as in Inserir, so any
                    // sq_quadra in the row is ignored.
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        geral._ixvivexAddParametro("@nu_face", SqlDbType.Int, diferenca.InsertedRows.Rows[i]["nu_face"]);
                        geral._ixvivexAddParametro("@sq_logradouro", SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_logradouro"]);
                        geral._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_bairro"]);
                        geral._ixvivexExecProcedure("dbo.pi_quadra_face");
                    }
                }

                if (setorquadra != null)
                {
                    // Same reconciliation as face, with the setor_quadra baseline or cache entry.
                    // Rows are removed first, then updated, then inserted.
                    DifferenceTable diferenca = DifferenceTable.Compare<Quadra>(setorquadraCarregada ?? CacheDataTable.Instance.getCacheTable("setor_quadra"), setorquadra);
                    for (int i = 0; i < diferenca.RemovedRows.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_setor", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_setor"]);
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, diferenca.RemovedRows.Rows[i]["sq_quadra"]);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.RemovedRows.Rows[i]["nu_cnpj"]);
                        geral._ixvivexExecProcedure("dbo.pe_quadra_setor_quadra");
                    }
                    for (int i = 0; i < diferenca.ChangedRows.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_setor", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_setor"]);
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, diferenca.ChangedRows.Rows[i]["sq_quadra"]);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, diferenca.ChangedRows.Rows[i]["nu_cnpj"]);
                        geral._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diferenca.ChangedRows.Rows[i]["dt_desativacao"]);
                        geral._ixvivexExecProcedure("dbo.pa_quadra_setor_quadra");
                    }
                    for (int i = 0; i < diferenca.InsertedRows.Rows.Count; i++)
                    {
                        geral.Parametros.Clear();
                        geral._ixvivexAddParametro("@sq_setor", SqlDbType.Int, diferenca.InsertedRows.Rows[i]["sq_setor"]);
                        geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                        geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        geral._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, diferenca.InsertedRows.Rows[i]["dt_desativacao"]);
                        geral._ixvivexExecProcedure("dbo.pi_quadra_setor_quadra");
                    }
                }
                // All parent and child changes commit together. An exception at any earlier step
                // skips the commit and the log.
                geral.FinalizarTransacao();

                GravarLogEvento(Evento.Atualizacao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                geral.FecharConexao();
            }
        }

        public void Excluir()
        {
            try
            {
                // Uses the default access object constructor and makes a single procedure call,
                // without a transaction or a FecharConexao here.
                clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados();
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                geral._ixvivexExecProcedure("dbo.pe_Quadra");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads this quadra's faces, names the table "face" and stores it in the shared cache
        /// under that name. A copy is kept as the baseline; because edits to the returned table do
        /// not touch the copy, Atualizar can detect them.
        /// </summary>
        public DataTable getFace() 
        {
            try
            {
                clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados();
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable descricoes = geral._ixvivexGetDataTable("dbo.pc_Quadra_Face");
                descricoes.TableName = "face";
                CacheDataTable.Instance.Add("face", descricoes);
                faceCarregada = descricoes.Copy();
                return descricoes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public DataTable getFace(string busca)
        {
            try
            {
                clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados();
                geral._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable descricoes = geral._ixvivexGetDataTable("dbo.pc_Quadra_Face");
                descricoes.TableName = "face";
                CacheDataTable.Instance.Add("face", descricoes);
                faceCarregada = descricoes.Copy();
                return descricoes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Loads the setor_quadra rows, caches them under "setor_quadra" and keeps a copy as the
        /// baseline for Atualizar.
        /// </summary>
        public DataTable getSetorQuadra()
        {
            try
            {
                clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados();
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable descricoes = geral._ixvivexGetDataTable("dbo.pc_Quadra_Setor_quadra");
                descricoes.TableName = "setor_quadra";
                CacheDataTable.Instance.Add("setor_quadra", descricoes);
                setorquadraCarregada = descricoes.Copy();
                return descricoes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        public DataTable getSetorQuadra(string busca)
        {
            try
            {
                clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados();
                geral._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable descricoes = geral._ixvivexGetDataTable("dbo.pc_Quadra_Setor_quadra");
                descricoes.TableName = "setor_quadra";
                CacheDataTable.Instance.Add("setor_quadra", descricoes);
                setorquadraCarregada = descricoes.Copy();
                return descricoes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        public static bool Existe(System.Collections.Hashtable keys)
        {
            bool found = false;
            if (keys.Count > 0)
            {
                clsAcessoDados geral = new clsAcessoDados();
                foreach (object key in keys.Keys)
                    geral._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                geral._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                geral._ixvivexExecProcedure("dbo.pc_Quadra_Existe");

                found = geral.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return found;
        }
        
        /// <summary>
        /// Static, so it always opens its own access object and ignores any instance AcessoDados.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados geral = new clsAcessoDados();
                geral._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return geral._ixvivexGetDataTable("dbo.pc_Quadra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        public static DataTable Consultar(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados geral = new clsAcessoDados();
                geral._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    geral._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return geral._ixvivexGetDataTable("dbo.pc_Quadra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Returns a SqlDataReader that reads from the access object's connection, so the caller
        /// has to consume and close it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados geral = new clsAcessoDados();
                geral._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return geral._ixvivexGetDataReader("dbo.pc_Quadra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados geral = new clsAcessoDados();
                geral._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    geral._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                return geral._ixvivexGetDataReader("dbo.pc_Quadra");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses a different procedure but the same table name, cache key and baseline field as
        /// getSetorQuadra. Atualizar therefore compares against whichever of them ran last on this
        /// instance.
        /// </summary>
        public DataTable getSetorQuadraCompleto()
        {
            try
            {
                clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados();
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable descricoes = geral._ixvivexGetDataTable("dbo.pd_Tributos_ObterQuadraSetorQuadra");
                descricoes.TableName = "setor_quadra";
                CacheDataTable.Instance.Add("setor_quadra", descricoes);
                setorquadraCarregada = descricoes.Copy();
                return descricoes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Static, so it stores its result in the shared "setor_quadra" cache entry but sets no
        /// instance baseline. An Atualizar on an instance with no loaded baseline can end up
        /// comparing against this table.
        /// </summary>
        public static DataTable getQuadraPorSetor(string busca, System.Collections.Hashtable keys)
        {
            try
            {
                clsAcessoDados geral = new clsAcessoDados();
                geral._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                    geral._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());

                DataTable descricoes = geral._ixvivexGetDataTable("dbo.pd_Tributos_ObterQuadraPorSetor");
                descricoes.TableName = "setor_quadra";
                CacheDataTable.Instance.Add("setor_quadra", descricoes);
                return descricoes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Counterpart of getFace using a different procedure. It overwrites the "face" cache entry
        /// and the faceCarregada baseline in the same way.
        /// </summary>
        public DataTable getFaceCompleto()
        {
            try
            {
                clsAcessoDados geral = acessoDados != null ? acessoDados : new clsAcessoDados();
                geral._ixvivexAddParametro("@sq_quadra", SqlDbType.Int, sqQuadra);
                geral._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                DataTable descricoes = geral._ixvivexGetDataTable("dbo.pd_Tributos_ObterQuadraFace");
                descricoes.TableName = "face";
                CacheDataTable.Instance.Add("face", descricoes);
                faceCarregada = descricoes.Copy();
                return descricoes;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        #endregion
    }
}
