/*
 * Persists a term record and its table of requested documents through stored procedures, and reads
 * them back. Inserir and Atualizar run inside a transaction, using either the shared AcessoDados
 * object or a new Contabilis connection. Inserir writes the parent first to get its generated key
 * and then inserts each child row. Atualizar instead compares the current child table against the
 * copy saved by the most recent getDocumentoSolicitado or getDocumentoSolicitadoCompleto call. The
 * static methods create their own data access object and query by search text plus optional named
 * keys. Successful writes end by recording a log event.
 */
using System;
using System.Collections;
using _ixvivex.Dados;
using System.Data.SqlClient;
using System.Data;
using _ixvivex.Dominus;

/*
 * ATENÇÃO:
 * !!! Não modificar este arquivo !!! 
 * Classe gerada automaticamente. Compartilhamento de fontes entre aplicações !!! 
 * qualquer alteração aqui reproduzida em outras aplicações.
 */

namespace _ixvivex.ContabilisBusinessRules
{
    public class Termo
    {
        /// <summary>
        /// Optional caller-supplied data access object. When it is null, each instance method
        /// creates its own; when it is set, writes and loads all run on it, so work from several
        /// calls can share one object. The static methods never use it.
        /// </summary>
        private _ixvivex.Dados.clsAcessoDados acessoDados = null;
        private string[] keysName = new string[]{"nu_cnpj","sq_termo"};

        private string nuCnpj = null;
        private int sqOrdemservico;
        private int sqTermo;
        private DateTime dtAbertura;
        private DateTime? dtEncerramento;
        private string dsAbertura = null;
        private string dsEncerramento = null;
        /// <summary>
        /// Child rows edited by the caller. For each row, inserts read sq_documento, ds_periodo,
        /// dt_recebimento, dt_devolucao and dt_limiteentrega. Updates and deletes also read
        /// nu_cnpj, sq_termo and sq_documentosolicitado from the row.
        /// </summary>
        private DataTable documentosolicitado;
        /// <summary>
        /// Separate copy of the child table as last loaded, used by Atualizar as the before-state.
        /// When it is null, Atualizar falls back to the shared cache entry named
        /// documento_solicitado.
        /// </summary>
        private DataTable documentosolicitadoCarregada;

        // Serviço da Aplicação
        private void GravarLogEvento(Evento evento)
        {
            // Log is given this instance itself, so it sees the field values held at the moment of
            // the call, including the sqTermo set by Inserir.
            Log thisLog = new Log(this);
            thisLog.Gravar(evento);
        }

        // evento AntesDeInserir
        public delegate void AntesDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Termo t);
        /// <summary>
        /// Raised after IniciarTransacao and before any parameter is built. It receives the same
        /// acesso, so handler work runs on the object holding the open transaction, and any field a
        /// handler changes is picked up by the insert.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        // evento DepoisDeInserir
        public delegate void DepoisDeInserirEventHandler(_ixvivex.Dados.clsAcessoDados D, Termo t);
        /// <summary>
        /// Raised after every child row has been inserted, before FinalizarTransacao. By then
        /// sqTermo already holds the generated key.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;
        
        //Propriedades
        public _ixvivex.Dados.clsAcessoDados AcessoDados { 
			get { return acessoDados; } 
			set { acessoDados = value; }
		}
        [_ixvivex.Dados.PrimaryKey]
        public string NuCnpj
        {
            // Empty or null input is stored as null, and any other input is trimmed. For example,
            // "  12 " becomes "12", but "   " becomes "" rather than null, because the emptiness
            // check runs before the trim.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return nuCnpj; }
        }
        public int SqOrdemservico { 
			get { return sqOrdemservico; } 
			set { sqOrdemservico = value; }
		}
        [_ixvivex.Dados.PrimaryKey]
        public int SqTermo
        {
            set { sqTermo = value; }
            get { return sqTermo; }
        }
        public DateTime DtAbertura { 
			get { return dtAbertura; } 
			set { dtAbertura = value; }
		}
        public DateTime? DtEncerramento
        {
            set { dtEncerramento = value; }
            get { return dtEncerramento; }
        }
        public string DsAbertura
        {
            set { dsAbertura = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dsAbertura; }
        }
        public string DsEncerramento
        {
            set { dsEncerramento = string.IsNullOrEmpty(value) ? null : value.Trim(); }
            get { return dsEncerramento; }
        }
        [_ixvivex.Dados.PrimaryKey(TableName = "documento_solicitado", CollectionKey = new string[] { "nu_cnpj", "sq_termo", "sq_documentoSolicitado" })]
        public DataTable DocumentoSolicitado
        {
            set { documentosolicitado = value; }
            get { return documentosolicitado; }
        }
        //Métodos
        public void Inserir()
        {
            // Reuses AcessoDados when it is set; otherwise creates an object bound to the
            // Contabilis connection. The finally block closes the connection either way, including
            // a shared object supplied by the caller.
            _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Contabilis);
            try{
                acesso.IniciarTransacao();
                
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(acesso, this);
                }

                // Clearing drops any parameters left on a shared object by earlier calls or by
                // handlers, so the procedure receives only the values added below.
                acesso.Parametros.Clear();
                // Output parameter filled by the procedure with the new key. A Size of 4 matches
                // the byte width of an Int.
                acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, ParameterDirection.Output);
                acesso.Parametros["@sq_termo"].Size = 4;
				acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				acesso._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, sqOrdemservico);
				acesso._ixvivexAddParametro("@dt_abertura", SqlDbType.DateTime, dtAbertura);
                acesso._ixvivexAddParametro("@dt_encerramento", SqlDbType.DateTime, dtEncerramento);
				acesso._ixvivexAddParametro("@ds_abertura", SqlDbType.Text, dsAbertura);
				acesso._ixvivexAddParametro("@ds_encerramento", SqlDbType.Text, dsEncerramento);
                acesso._ixvivexExecProcedure("dbo.pi_Termo");
                // The key must be stored here, before the child loop, because every child row is
                // inserted with this sqTermo.
                sqTermo = Convert.ToInt32(acesso.Parametros["@sq_termo"].Value.ToString());
                if (documentosolicitado != null)
                {
                    // Every row in the table is inserted whatever its RowState. nu_cnpj and
                    // sq_termo come from this object rather than from the row, and parameters are
                    // cleared before each row.
                    for(int i1= 0; i1 < documentosolicitado.Rows.Count; i1++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, sqTermo);
                        acesso._ixvivexAddParametro("@sq_documento", SqlDbType.SmallInt, documentosolicitado.Rows[i1]["sq_documento"]);
                        acesso._ixvivexAddParametro("@ds_periodo", SqlDbType.VarChar, documentosolicitado.Rows[i1]["ds_periodo"]);
                        acesso._ixvivexAddParametro("@dt_recebimento", SqlDbType.DateTime, documentosolicitado.Rows[i1]["dt_recebimento"]);
                        acesso._ixvivexAddParametro("@dt_devolucao", SqlDbType.DateTime, documentosolicitado.Rows[i1]["dt_devolucao"]);
                        acesso._ixvivexAddParametro("@dt_limiteentrega", SqlDbType.DateTime, documentosolicitado.Rows[i1]["dt_limiteentrega"]);
                        acesso._ixvivexExecProcedure("dbo.pi_termo_documento_solicitado");
                    }
                }

				 // The events, commit and log follow in this order, so a failure in
				 // DepoisDeInserir or in FinalizarTransacao means the log entry is never written.
				 if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(acesso, this);
                }
                 //aplica a transação no banco
                acesso.FinalizarTransacao();
                // gravar log de evento
                GravarLogEvento(Evento.Incluir);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the message, so the
                // original exception type, inner exception and stack trace do not reach the
                // caller.
                throw new Exception(ex.Message);
            }
			finally
			{
				acesso.FecharConexao();
			}
        }
        public void Atualizar()
        {
            // Uses the same connection choice and finally-close as Inserir, but neither
            // AntesDeInserir nor DepoisDeInserir is raised here.
            _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados(_ixvivex.Dados.clsAcessoDados.Conexao.Contabilis);
            try
            {
                acesso.IniciarTransacao();
                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@sq_ordemservico", SqlDbType.Int, sqOrdemservico);
                acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, sqTermo);
                acesso._ixvivexAddParametro("@dt_abertura", SqlDbType.DateTime, dtAbertura);
                acesso._ixvivexAddParametro("@dt_encerramento", SqlDbType.DateTime, dtEncerramento);
                acesso._ixvivexAddParametro("@ds_abertura", SqlDbType.Text, dsAbertura);
                acesso._ixvivexAddParametro("@ds_encerramento", SqlDbType.Text, dsEncerramento);
                // The parent row is updated first, keyed by nuCnpj and sqTermo, before any child
                // row changes.
                acesso._ixvivexExecProcedure("dbo.pa_Termo");
                // If documentosolicitado is null, the child rows in the database are left as they
                // are.
                if (documentosolicitado != null)
                {
                    // Compares the before-state with the edited table. The before-state is this
                    // instance's saved copy if a load ran on it, else the shared cache table. The
                    // loops below then delete RemovedRows, update ChangedRows and insert
                    // InsertedRows, in that order.
                    _ixvivex.Tauro.DifferenceTable dt = _ixvivex.Tauro.DifferenceTable.Compare<Termo>(documentosolicitadoCarregada ?? _ixvivex.Tauro.CacheDataTable.Instance.getCacheTable("documento_solicitado"), documentosolicitado);
                    // Removed and changed rows are addressed by the key values stored in each row,
                    // not by this object's fields.
                    for(int i1 = 0; i1 < dt.RemovedRows.Rows.Count; i1++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.RemovedRows.Rows[i1]["nu_cnpj"]);
                        acesso._ixvivexAddParametro("@sq_documentosolicitado", SqlDbType.Int, dt.RemovedRows.Rows[i1]["sq_documentosolicitado"]);
                        acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, dt.RemovedRows.Rows[i1]["sq_termo"]);
                        acesso._ixvivexExecProcedure("dbo.pe_termo_documento_solicitado");
                    }
                    for(int i2 = 0; i2 < dt.ChangedRows.Rows.Count; i2++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dt.ChangedRows.Rows[i2]["nu_cnpj"]);
                        acesso._ixvivexAddParametro("@sq_documento", SqlDbType.SmallInt, dt.ChangedRows.Rows[i2]["sq_documento"]);
                        acesso._ixvivexAddParametro("@sq_documentosolicitado", SqlDbType.Int, dt.ChangedRows.Rows[i2]["sq_documentosolicitado"]);
                        acesso._ixvivexAddParametro("@ds_periodo", SqlDbType.VarChar, dt.ChangedRows.Rows[i2]["ds_periodo"]);
                        acesso._ixvivexAddParametro("@dt_recebimento", SqlDbType.DateTime, dt.ChangedRows.Rows[i2]["dt_recebimento"]);
                        acesso._ixvivexAddParametro("@dt_devolucao", SqlDbType.DateTime, dt.ChangedRows.Rows[i2]["dt_devolucao"]);
                        acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, dt.ChangedRows.Rows[i2]["sq_termo"]);
                        acesso._ixvivexAddParametro("@dt_limiteentrega", SqlDbType.DateTime, dt.ChangedRows.Rows[i2]["dt_limiteentrega"]);
                        acesso._ixvivexExecProcedure("dbo.pa_termo_documento_solicitado");
                    }
                    // Inserted rows take nu_cnpj and sq_termo from this object, so new rows attach
                    // to this term whatever those columns hold in the row.
                    for(int i3 = 0; i3 < dt.InsertedRows.Rows.Count; i3++)
                    {
                        acesso.Parametros.Clear();
                        acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                        acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, sqTermo);
                        acesso._ixvivexAddParametro("@sq_documento", SqlDbType.SmallInt, dt.InsertedRows.Rows[i3]["sq_documento"]);
                        acesso._ixvivexAddParametro("@ds_periodo", SqlDbType.VarChar, dt.InsertedRows.Rows[i3]["ds_periodo"]);
                        acesso._ixvivexAddParametro("@dt_recebimento", SqlDbType.DateTime, dt.InsertedRows.Rows[i3]["dt_recebimento"]);
                        acesso._ixvivexAddParametro("@dt_devolucao", SqlDbType.DateTime, dt.InsertedRows.Rows[i3]["dt_devolucao"]);
                        acesso._ixvivexAddParametro("@dt_limiteentrega", SqlDbType.DateTime, dt.InsertedRows.Rows[i3]["dt_limiteentrega"]);
                        acesso._ixvivexExecProcedure("dbo.pi_termo_documento_solicitado");
                    }
                }
                //aplica a transação no banco
                acesso.FinalizarTransacao();
                //log de evento
                GravarLogEvento(Evento.Atualizar);
				
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
			finally
			{
				acesso.FecharConexao();
			}
        }
        public void Excluir()
        {
            try
            {
                // Runs one procedure with no IniciarTransacao and FinalizarTransacao bracket. When
                // no shared object is set, it uses the parameterless clsAcessoDados constructor
                // rather than the Contabilis one.
                _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                acesso.Parametros.Clear();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, sqTermo);
                acesso._ixvivexExecProcedure("dbo.pe_Termo");
                // gravar log de evento
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public DataTable getDocumentoSolicitado()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, sqTermo);
                // Loads the child rows of this term, selected by the current nuCnpj and sqTermo.
                DataTable resultado = acesso._ixvivexGetDataTable("dbo.pc_Termo_Documento_solicitado");
                resultado.TableName = "documento_solicitado";
                // The result is stored in the shared cache under documento_solicitado, replacing
                // what Atualizar would fall back to for any instance. A separate Copy is kept
                // here, so later edits to the returned table do not alter the before-state.
                _ixvivex.Tauro.CacheDataTable.Instance.Add("documento_solicitado", resultado);
                documentosolicitadoCarregada = resultado.Copy();
                return resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public DataTable getDocumentoSolicitado(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                // @busca narrows the rows returned. The caching and saved copy work as in the
                // overload without a search argument.
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, sqTermo);
                DataTable resultado = acesso._ixvivexGetDataTable("dbo.pc_Termo_Documento_solicitado");
                resultado.TableName = "documento_solicitado";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("documento_solicitado", resultado);
                documentosolicitadoCarregada = resultado.Copy();
                return resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static bool Existe(Hashtable keys)
        {
            bool resultado = false;
            // An empty key table returns false without touching the database.
            if (keys.Count > 0)
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                foreach (object key in keys.Keys)
                {
                    // Each entry becomes a parameter named "@" plus the key, with its value passed
                    // as a string. For example, key sq_termo with value 7 gives @sq_termo = "7".
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acesso._ixvivexExecProcedure("dbo.pc_Termo_Existe");
                // The procedure's return value counts as true only when its text is exactly "1".
                resultado = acesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return resultado;
        }
        public static DataTable Consultar(string busca)
        {
            try
            {
                // The static queries always build a new object with the parameterless constructor.
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acesso._ixvivexGetDataTable("dbo.pc_Termo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Each key adds a filter parameter in the same "@"+key, string-value form that
                // Existe uses.
                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataTable("dbo.pc_Termo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                // Returns the reader still open, and this method does not close the data access
                // object. Reading and disposing it is left to the caller.
                return acesso._ixvivexGetDataReader("dbo.pc_Termo");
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
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acesso._ixvivexGetDataReader("dbo.pc_Termo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static DataTable ConsultarCompleto(string busca, Hashtable keys)
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = new clsAcessoDados();
                acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (object key in keys.Keys)
                {
                    acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                // Takes the same parameters as Consultar but calls a different procedure,
                // pd_Tributos_ObterTermo.
                return acesso._ixvivexGetDataTable("dbo.pd_Tributos_ObterTermo");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public DataTable getDocumentoSolicitadoCompleto()
        {
            try
            {
                _ixvivex.Dados.clsAcessoDados acesso = acessoDados != null ? acessoDados : new clsAcessoDados();
                acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                acesso._ixvivexAddParametro("@sq_termo", SqlDbType.Int, sqTermo);
                // Calls a different procedure but caches under the same name and overwrites the
                // same saved copy. Whichever load ran last is therefore what Atualizar compares
                // against.
                DataTable resultado = acesso._ixvivexGetDataTable("dbo.pd_Tributos_ObterTermoDocumentoSolicitado");
                resultado.TableName = "documento_solicitado";
                _ixvivex.Tauro.CacheDataTable.Instance.Add("documento_solicitado", resultado);
                documentosolicitadoCarregada = resultado.Copy();
                return resultado;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
