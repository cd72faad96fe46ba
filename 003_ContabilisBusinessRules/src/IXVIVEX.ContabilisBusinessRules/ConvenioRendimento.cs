/*
 * Reads and writes the income entries of an agreement through stored procedures, each entry
 * identified by a six-part key of CNPJ, year, agreement type, state, agreement number and entry
 * number. Instance methods send the object's own fields as procedure parameters. The list
 * overloads copy each element's values into this instance's fields before sending them, so the
 * instance ends up holding the last element. Static queries each create a fresh clsAcessoDados.
 * ConsultarRendimentos stores its result in CacheDataTable under "rendimentos", and
 * InserirCompleto later compares that cached table with DtRendimentos to decide what to delete,
 * update and insert in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    public class ConvenioRendimento
    {
        /// <summary>
        /// Key column names in the same order as the six key properties below. The collection key
        /// on DtRendimentos lists the same columns, spelling the last one with a lower-case r.
        /// </summary>
        private string[] keysName = { "nu_cnpj", "dt_ano", "tp_convenio", "sg_uf", "sq_convenio", "sq_convenioRendimento" };

        /// <summary>
        /// When a caller sets this field, every instance method uses it instead of creating a new
        /// clsAcessoDados. The methods that have a finally block close its connection on every
        /// path, even though the caller supplied it.
        /// </summary>
        clsAcessoDados acessoDados = null;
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

        string nuCnpj = null;
        [PrimaryKey]
        public string NuCnpj
        {
            get { return nuCnpj; }
            // Every string setter in this class works the same way: null or "" is stored as null,
            // and any other value is trimmed, so "  12 " becomes "12".
            set { nuCnpj = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        string dtAno = null;
        [PrimaryKey]
        public string DtAno
        {
            get { return dtAno; }
            set { dtAno = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        string tpConvenio = null;
        [PrimaryKey]
        public string TpConvenio
        {
            get { return tpConvenio; }
            set { tpConvenio = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        string sgUf = null;
        [PrimaryKey]
        public string SgUf
        {
            get { return sgUf; }
            set { sgUf = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        /// <summary>
        /// Left at 0 unless set, and 0 is then sent as the agreement number.
        /// </summary>
        int sqConvenio;
        [PrimaryKey]
        public int SqConvenio
        {
            get { return sqConvenio; }
            set { sqConvenio = value; }
        }

        /// <summary>
        /// Inserir() fills this from the procedure's output parameter. Atualizar and Excluir send
        /// it to pick the row. The list overloads and InserirCompleto never read back a new value.
        /// </summary>
        int sqConveniorendimento;
        [PrimaryKey]
        public int SqConveniorendimento
        {
            get { return sqConveniorendimento; }
            set { sqConveniorendimento = value; }
        }

        DateTime? dtRendimento;
        public DateTime? DtRendimento
        {
            get { return dtRendimento; }
            set { dtRendimento = value; }
        }

        string dsRendimento = null;
        public string DsRendimento
        {
            get { return dsRendimento; }
            set { dsRendimento = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }

        double? vlRendimento;
        public double? VlRendimento
        {
            get { return vlRendimento; }
            set { vlRendimento = value; }
        }

        /// <summary>
        /// Edited income rows that InserirCompleto compares with the cached "rendimentos" table.
        /// The attribute names that table and its key columns, and Compare receives this class as
        /// its type argument.
        /// </summary>
        [PrimaryKey(TableName = "rendimentos", CollectionKey = new string[] { "nu_cnpj", "dt_ano", "tp_convenio", "sg_uf", "sq_convenio", "sq_conveniorendimento" })]
        public DataTable DtRendimentos { get; set; }

        /// <summary>
        /// Called only after the procedure call has returned without an exception, so a failed
        /// operation writes no log entry.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        /// <summary>
        /// Handlers run inside the transaction that Inserir() opens. Any exception a handler throws
        /// stops the insert before the procedure runs.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, ConvenioRendimento c);

        public event AntesDeInserirEventHandler AntesDeInserir;

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, ConvenioRendimento c);

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Inserts this entry and stores the entry number that the database assigns in
        /// SqConveniorendimento, with optional handlers before and after the insert.
        /// </summary>
        public void Inserir()
        {
            clsAcessoDados _acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            try
            {
                _acessoDados.IniciarTransacao();

                //se existir a delegate AntesDeInserir, execute
                if (AntesDeInserir != null)
                {
                    // The handler runs before any field is read, so changes it makes to this
                    // instance's properties are the values that get inserted.
                    AntesDeInserir(_acessoDados, this);
                }

                // Clearing here also discards any parameters the before-handler may have added to
                // the shared object.
                _acessoDados.Parametros.Clear();

                // Registered as an output parameter so the procedure can return the new entry
                // number. Its size is 4 bytes, the size of an int.
                _acessoDados._ixvivexAddParametro("@sq_conveniorendimento", SqlDbType.Int,ParameterDirection.Output);
                _acessoDados.Parametros["@sq_conveniorendimento"].Size=4;
                
                _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,nuCnpj);
                _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                _acessoDados._ixvivexAddParametro("@dt_rendimento", SqlDbType.DateTime, dtRendimento);
                _acessoDados._ixvivexAddParametro("@ds_rendimento", SqlDbType.VarChar, dsRendimento);
                _acessoDados._ixvivexAddParametro("@vl_rendimento", SqlDbType.Float, vlRendimento);
                
                _acessoDados._ixvivexExecProcedure("dbo.pi_Convenio_rendimento");

                // The output value is converted through its string form. For example, an output of
                // 7 gives "7" and then 7, which the after-handler already sees.
                sqConveniorendimento = Convert.ToInt32(_acessoDados.Parametros["@sq_conveniorendimento"].Value.ToString());

                //se existir a delegate DepoisDeInserir, execute
                if (DepoisDeInserir != null)
                {
                    // Runs before the commit, so the after-handler's own work on the same object
                    // belongs to the same transaction.
                    DepoisDeInserir(_acessoDados, this);
                }
                // The transaction is finished before logging, so the Inclusao log entry is written
                // only after the commit.
                _acessoDados.FinalizarTransacao();

                GravarLogEvento(Evento.Inclusao);
            }
            catch (Exception ex)
            {
                // Only the message is kept. Callers receive a plain Exception without the original
                // type or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                _acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Optionally deletes rows matching keysExclusao, then inserts every list element, all
        /// within one transaction. A null keysExclusao throws at the Count check, after the
        /// transaction has been started.
        /// </summary>
        public void Inserir(List<ConvenioRendimento> ListConvenioRendimento, Hashtable keysExclusao)
        {
            clsAcessoDados _acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            try
            {
                _acessoDados.IniciarTransacao();

                //Para exclusão do grid de rendimentos
                if (keysExclusao.Count > 0)
                {
                    // Each table key becomes a parameter named "@" plus the key, holding the
                    // value's string form. For example, {"sg_uf": "SP"} gives @sg_uf = "SP". A
                    // null value throws at ToString.
                    foreach (object i in keysExclusao.Keys)
                    {
                        _acessoDados._ixvivexAddParametro("@" + i.ToString(), keysExclusao[i].ToString());
                    }
                    // The delete runs once, before any insert, so rows matching these keys can be
                    // replaced by the list within the same transaction.
                    _acessoDados._ixvivexExecProcedure("dbo.pe_Convenio_rendimento");
                }

                for (int x = 0; x < ListConvenioRendimento.Count; x++)
                {
                    // Clearing per row makes each procedure call send only the current row's
                    // values.
                    _acessoDados.Parametros.Clear();

                    // The element's values are copied into this instance's fields. After the loop
                    // the instance holds the last element's data. With an empty list, only the
                    // delete step runs.
                    nuCnpj = ListConvenioRendimento[x].NuCnpj;
                    dtAno = ListConvenioRendimento[x].DtAno;
                    tpConvenio = ListConvenioRendimento[x].TpConvenio;
                    sgUf = ListConvenioRendimento[x].SgUf;
                    sqConvenio = ListConvenioRendimento[x].SqConvenio;
                    
                    dtRendimento = ListConvenioRendimento[x].DtRendimento;
                    dsRendimento = ListConvenioRendimento[x].DsRendimento;
                    vlRendimento = ListConvenioRendimento[x].VlRendimento;

                    _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                    _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                    _acessoDados._ixvivexAddParametro("@dt_rendimento", SqlDbType.DateTime, dtRendimento);
                    _acessoDados._ixvivexAddParametro("@ds_rendimento", SqlDbType.VarChar, dsRendimento);
                    _acessoDados._ixvivexAddParametro("@vl_rendimento", SqlDbType.Float, vlRendimento);

                    // No output parameter is registered here, so the entry numbers assigned to new
                    // rows are not read back.
                    _acessoDados._ixvivexExecProcedure("dbo.pi_Convenio_rendimento");

                    // Logging happens per row inside the loop. Rows inserted earlier are already
                    // logged even if a later row throws and FinalizarTransacao is never reached.
                    GravarLogEvento(Evento.Inclusao);
                }
                _acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _acessoDados.FecharConexao();
            }
        }

        /// <summary>
        /// Sends all six key values and the three data fields to the update procedure. It starts no
        /// transaction of its own and, with no finally block, does not close the connection.
        /// </summary>
        public void Atualizar()
        {
                try
                {
                    clsAcessoDados _acessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                    _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                    _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                    _acessoDados._ixvivexAddParametro("@sq_conveniorendimento", SqlDbType.Int, sqConveniorendimento);
                    _acessoDados._ixvivexAddParametro("@dt_rendimento", SqlDbType.DateTime, dtRendimento);
                    _acessoDados._ixvivexAddParametro("@ds_rendimento", SqlDbType.VarChar, dsRendimento);
                    _acessoDados._ixvivexAddParametro("@vl_rendimento", SqlDbType.Float, vlRendimento);

                    
                    _acessoDados._ixvivexExecProcedure("dbo.pa_Convenio_rendimento");

                    // Logged as an update only when the procedure call returned without an
                    // exception.
                    GravarLogEvento(Evento.Alteracao);
                }
                catch  (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
        }

        /// <summary>
        /// Deletes the single row identified by this instance's six key values. No data fields are
        /// sent.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados _acessoDados = (acessoDados != null) ? acessoDados : new clsAcessoDados();

                _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,nuCnpj);
                _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar,dtAno);
                _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar,tpConvenio);
                _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar,sgUf);
                _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int,sqConvenio);
                _acessoDados._ixvivexAddParametro("@sq_conveniorendimento", SqlDbType.Int,sqConveniorendimento);
                _acessoDados._ixvivexExecProcedure("dbo.pe_Convenio_rendimento");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }
        }

        /// <summary>
        /// Deletes each list element's row inside one transaction. Every element's six key values
        /// are copied into this instance before being sent. An empty list starts and finishes a
        /// transaction without calling the procedure.
        /// </summary>
        public void Excluir(List<ConvenioRendimento> ListConvenioRendimento)
        {
            clsAcessoDados _acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            try
            {
                _acessoDados.IniciarTransacao();

                for (int x = 0; x < ListConvenioRendimento.Count; x++)
                {
                    _acessoDados.Parametros.Clear();

                    nuCnpj = ListConvenioRendimento[x].NuCnpj;
                    dtAno = ListConvenioRendimento[x].DtAno;
                    tpConvenio = ListConvenioRendimento[x].TpConvenio;
                    sgUf = ListConvenioRendimento[x].SgUf;
                    sqConvenio = ListConvenioRendimento[x].SqConvenio;
                    sqConveniorendimento = ListConvenioRendimento[x].SqConveniorendimento;

                    _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dtAno);
                    _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, tpConvenio);
                    _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                    _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, sqConvenio);
                    _acessoDados._ixvivexAddParametro("@sq_conveniorendimento", SqlDbType.Int, sqConveniorendimento);

                    _acessoDados._ixvivexExecProcedure("dbo.pe_Convenio_rendimento");

                    // Logged per row, before the transaction is finished.
                    GravarLogEvento(Evento.Exclusao);
                }
                _acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _acessoDados.FecharConexao();
            }
        }


        /// <summary>
        /// Returns false at once for an empty table without calling the database. Otherwise it
        /// passes each key as "@" plus the key name and reads the procedure's return value.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;

            if (keys.Count > 0)
            {
                clsAcessoDados _acessoDados = new clsAcessoDados();

                foreach (object i in keys.Keys)
                {
                    _acessoDados._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }

                _acessoDados._ixvivexAddParametro("ReturnValue",SqlDbType.Bit,ParameterDirection.ReturnValue);
                _acessoDados._ixvivexExecProcedure("dbo.pc_Convenio_rendimento_Existe");

                // The result is true only when the return value's string form is "1". A value of 0
                // gives false.
                retorno = _acessoDados.Parametros["ReturnValue"].Value.ToString() == "1";
            }
            return retorno;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados _acessoDados = new clsAcessoDados();

                _acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _acessoDados._ixvivexGetDataTable("dbo.pc_Convenio_rendimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Same query as the single-argument overload. Every entry of keys is added as an extra
        /// "@"-prefixed string parameter, so a null value in keys throws.
        /// </summary>
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _acessoDados = new clsAcessoDados();

                _acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object i in keys.Keys)
                {
                    _acessoDados._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }

                return _acessoDados._ixvivexGetDataTable("dbo.pc_Convenio_rendimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader open, so the caller must close it to release the connection.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados _acessoDados = new clsAcessoDados();

                _acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _acessoDados._ixvivexGetDataReader("dbo.pc_Convenio_rendimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Reader variant of the overload that takes keys. Parameters are built the same way, and
        /// the reader is returned open.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _acessoDados = new clsAcessoDados();

                _acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (object i in keys.Keys)
                {
                    _acessoDados._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }

                return _acessoDados._ixvivexGetDataReader("dbo.pc_Convenio_rendimento");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the income rows that match keys and keeps a copy as the baseline that
        /// InserirCompleto compares against.
        /// </summary>
        public static DataTable ConsultarRendimentos(Hashtable keys)
        {
            try
            {
                clsAcessoDados _acessoDados = new clsAcessoDados();

                foreach (object i in keys.Keys)
                {
                    _acessoDados._ixvivexAddParametro("@" + i.ToString(), keys[i].ToString());
                }


                DataTable dt = _acessoDados._ixvivexGetDataTable("dbo.pd_convenio_obterRendimentos");

                // The table is named "rendimentos", the same name used as the cache key and as
                // TableName on DtRendimentos.
                dt.TableName = "rendimentos";
                // Stores the table in the shared CacheDataTable.Instance. InserirCompleto reads it
                // back from there by this key.
                CacheDataTable.Instance.Add("rendimentos", dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public static DataTable BuscarConvenios(string busca)
        {
            try
            {
                clsAcessoDados _acessoDados = new clsAcessoDados();

                _acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _acessoDados._ixvivexGetDataTable("dbo.pd_convenio_buscarConvenios");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }


        /// <summary>
        /// Brings the stored rows into line with DtRendimentos: deletes, updates and inserts run in
        /// that order within one transaction, and none of them are logged.
        /// </summary>
        public void InserirCompleto()
        {
            clsAcessoDados _acessoDados = (this.acessoDados != null) ? this.acessoDados : new clsAcessoDados();

            try
            {
                _acessoDados.IniciarTransacao();

                // The baseline is the table ConsultarRendimentos cached under "rendimentos". The
                // loops below treat RemovedRows as rows to delete, ChangedRows as rows to update
                // and InsertedRows as rows to insert.
                DifferenceTable dif = DifferenceTable.Compare<ConvenioRendimento>(CacheDataTable.Instance.getCacheTable("rendimentos"), this.DtRendimentos);

                //deleta registros que ficaram de fora
                for (int x = 0; x < dif.RemovedRows.Rows.Count; x++)
                {
                    _acessoDados.Parametros.Clear();

                    // Values are read by column name, so every result table must carry these
                    // columns. A missing column throws and the transaction is not finished.
                    _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[x]["nu_cnpj"]);
                    _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.RemovedRows.Rows[x]["dt_ano"]);
                    _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, dif.RemovedRows.Rows[x]["tp_convenio"]);
                    _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dif.RemovedRows.Rows[x]["sg_uf"]);
                    _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, dif.RemovedRows.Rows[x]["sq_convenio"]);
                    _acessoDados._ixvivexAddParametro("@sq_conveniorendimento", SqlDbType.Int, dif.RemovedRows.Rows[x]["sq_conveniorendimento"]);

                    _acessoDados._ixvivexExecProcedure("dbo.pe_Convenio_rendimento");
                }
                //atualiza registros existentes
                for (int x = 0; x < dif.ChangedRows.Rows.Count; x++)
                {
                    // Updates send the full key, including the entry number taken from the row,
                    // together with the three data fields.
                    _acessoDados.Parametros.Clear();

                    _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[x]["nu_cnpj"]);
                    _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[x]["dt_ano"]);
                    _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, dif.ChangedRows.Rows[x]["tp_convenio"]);
                    _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dif.ChangedRows.Rows[x]["sg_uf"]);
                    _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, dif.ChangedRows.Rows[x]["sq_convenio"]);
                    _acessoDados._ixvivexAddParametro("@sq_conveniorendimento", SqlDbType.Int, dif.ChangedRows.Rows[x]["sq_conveniorendimento"]);
                    _acessoDados._ixvivexAddParametro("@dt_rendimento", SqlDbType.DateTime, dif.ChangedRows.Rows[x]["dt_rendimento"]);
                    _acessoDados._ixvivexAddParametro("@ds_rendimento", SqlDbType.VarChar, dif.ChangedRows.Rows[x]["ds_rendimento"]);
                    _acessoDados._ixvivexAddParametro("@vl_rendimento", SqlDbType.Money, dif.ChangedRows.Rows[x]["vl_rendimento"]);

                    _acessoDados._ixvivexExecProcedure("dbo.pa_Convenio_rendimento");
                }
                //adiciona os novos itens
                for (int x = 0; x < dif.InsertedRows.Rows.Count; x++)
                {
                    // New rows get no @sq_conveniorendimento parameter and nothing is read back,
                    // so DtRendimentos keeps whatever that column held.
                    _acessoDados.Parametros.Clear();

                    _acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.InsertedRows.Rows[x]["nu_cnpj"]);
                    _acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.InsertedRows.Rows[x]["dt_ano"]);
                    _acessoDados._ixvivexAddParametro("@tp_convenio", SqlDbType.VarChar, dif.InsertedRows.Rows[x]["tp_convenio"]);
                    _acessoDados._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, dif.InsertedRows.Rows[x]["sg_uf"]);
                    _acessoDados._ixvivexAddParametro("@sq_convenio", SqlDbType.Int, dif.InsertedRows.Rows[x]["sq_convenio"]);
                    _acessoDados._ixvivexAddParametro("@dt_rendimento", SqlDbType.DateTime, dif.InsertedRows.Rows[x]["dt_rendimento"]);
                    _acessoDados._ixvivexAddParametro("@ds_rendimento", SqlDbType.VarChar, dif.InsertedRows.Rows[x]["ds_rendimento"]);
                    _acessoDados._ixvivexAddParametro("@vl_rendimento", SqlDbType.Money, dif.InsertedRows.Rows[x]["vl_rendimento"]);

                    _acessoDados._ixvivexExecProcedure("dbo.pi_Convenio_rendimento");
                }


                // The cached baseline is not refreshed here. A later call compares against the
                // same cached table unless ConsultarRendimentos runs again first.
                _acessoDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                _acessoDados.FecharConexao();
            }

        }
    }
}
