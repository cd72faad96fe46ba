/*
 * Reads and writes one Sindicato record, keyed by the pair NuCnpj and NuCnpjsindicato, together
 * with its child rows in the sindicato_evento table. Each database call goes through
 * clsAcessoDados, which collects named parameters and runs a stored procedure. The instance
 * methods use the object set in AcessoDados if one is present, and otherwise create their own. The
 * two read methods and ConsultarEventosCompleto store a copy of the child rows they load.
 * Atualizar later compares SindicatoEvento against that copy to decide which child rows to delete,
 * update or insert. The static methods always open a fresh access object and work only from their
 * arguments.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
    /// <summary>
    /// * Classe Sindicato Business
	/// </summary>
	public class Sindicato {
        /// <summary>
        /// Column names of the two key columns, spelled as in the CollectionKey of SindicatoEvento.
        /// </summary>
        string[] keysName = new string[]{ "nu_cnpj", "nu_cnpjSindicato"};
		/// <summary>
		/// Objeto de acesso a banco de dados
		/// </summary>
		private clsAcessoDados acessoDados = null;
        private string nmSindicato = null;
        private string sgUf = null;
        private string nuTelefone = null;
        private string nuCelular = null;
        private string nmResponsavel = null;
        private string dsEmail = null;
        private Boolean flDescontoanual;
        private string cdMunicipio = null;
        private DateTime? dtDesativacao;
        private string cdEntidadesindical = null;
        private string nuCnpj = null;
        private string nuCnpjsindicato = null;
        private int? sqEvento;
        private string nuCnpjsindicatoexportacao = null;
        /// <summary>
        /// Child rows as the caller edits them, written to the database by Inserir and Atualizar;
        /// null means those methods touch no child rows.
        /// </summary>
        private DataTable sindicatoevento;
        /// <summary>
        /// Baseline copy of the child rows taken at load time, independent of the table handed to
        /// the caller, so edits to that table show up as differences in Atualizar.
        /// </summary>
        private DataTable sindicatoeventoOriginal;

        #region Propriedades públicas de campos

		/// <summary>
        /// Get e Set para propriedade acessoDados
		/// </summary>
		public clsAcessoDados AcessoDados {
			get {
				return acessoDados;
			}
			set	{
				acessoDados = value;
			}
		}
        public String NmSindicato
        {
            get { return nmSindicato; }
            // Every string setter follows this rule: null or "" is stored as null, anything else
            // is trimmed, so " SP " becomes "SP" while "   " becomes "" rather than null.
            set { nmSindicato = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public String SgUf
        {
            get { return sgUf; }
            set { sgUf = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public String NuTelefone
        {
            get { return nuTelefone; }
            set { nuTelefone = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public String NuCelular
        {
            get { return nuCelular; }
            set { nuCelular = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public String NmResponsavel
        {
            get { return nmResponsavel; }
            set { nmResponsavel = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public String DsEmail
        {
            get { return dsEmail; }
            set { dsEmail = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public Boolean FlDescontoanual {
            get { return flDescontoanual; }
            set { flDescontoanual = value; }
        }
        public String CdMunicipio
        {
            get { return cdMunicipio; }
            set { cdMunicipio = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public DateTime? DtDesativacao {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }
        public String CdEntidadesindical
        {
            get { return cdEntidadesindical; }
            set { cdEntidadesindical = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// NuCnpj and NuCnpjsindicato together form the key, and every write and child-row call
        /// passes both.
        /// </summary>
        [PrimaryKeyAttribute]
        public String NuCnpj
        {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        [PrimaryKeyAttribute]
        public String NuCnpjsindicato
        {
            get { return nuCnpjsindicato; }
            set { nuCnpjsindicato = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        public int? SqEvento {
            get { return sqEvento; }
            set { sqEvento = value; }
        }
        public String NuCnpjsindicatoexportacao
        {
            get { return nuCnpjsindicatoexportacao; }
            set { nuCnpjsindicatoexportacao = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
        /// <summary>
        /// Declares the child collection's table and its three-column key, nu_cnpj,
        /// nu_cnpjSindicato and sq_evento.
        /// </summary>
        [PrimaryKeyAttribute(TableName = "sindicato_evento",
			    CollectionKey = new string[] { "nu_cnpj", "nu_cnpjSindicato", "sq_evento" })]
        public DataTable SindicatoEvento {
            get { return sindicatoevento; }
            set { sindicatoevento = value; }
        }
        #endregion

        /// <summary>
        /// Declaracao do evento disparado
        /// antes de inserir
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Sindicato s);
        /// <summary>
        /// Raised inside Inserir just after IniciarTransacao, with the same access object that will
        /// run the insert; any parameters a handler leaves behind are cleared right after it
        /// returns.
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;
        /// <summary>
        /// Declaracao do evento disparado
        /// depois de inserir
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Sindicato s);
        /// <summary>
        /// Raised inside Inserir after the child rows are written and before FinalizarTransacao;
        /// Atualizar raises neither event.
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Builds a Log around this instance and records the given event kind; the write methods
        /// call it only after their database work has run without throwing.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        /// <summary>
        /// Opens a transaction, inserts the header row through pi_Sindicato, then inserts one child
        /// row per row of SindicatoEvento, and only then finishes the transaction, so the parent
        /// row exists before its children.
        /// </summary>
        public void Inserir()
        {
            // A caller-supplied AcessoDados is used as is and is still closed in the finally block
            // below.
            clsAcessoDados ad = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);
			try{
				ad.IniciarTransacao();
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(ad, this);				}
				// início dos parâmetros para storede procedure
				ad.Parametros.Clear();
                ad._ixvivexAddParametro("@nm_sindicato", SqlDbType.VarChar, nmSindicato);
                ad._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                ad._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                ad._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, nuCelular);
                ad._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, nmResponsavel);
                ad._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                ad._ixvivexAddParametro("@fl_descontoanual", SqlDbType.Bit, flDescontoanual);
                ad._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                ad._ixvivexAddParametro("@cd_entidadesindical", SqlDbType.VarChar, cdEntidadesindical);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, nuCnpjsindicato);
                ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                ad._ixvivexAddParametro("@nu_cnpjsindicatoexportacao", SqlDbType.VarChar, nuCnpjsindicatoexportacao);
                // final dos parâmetros da stored procedure
                // início da execução da stored procedure
                ad._ixvivexExecProcedure("dbo.pi_Sindicato");
                // A null table skips child inserts entirely; an empty table runs the loop zero
                // times.
                if (sindicatoevento != null)
                {
                    for (int i = 0; i < sindicatoevento.Rows.Count; i++)
                    {
                         ad.Parametros.Clear();
                         // Each child row supplies only sq_evento and dt_desativacao; its key
                         // columns come from this instance, so values in the row's own nu_cnpj
                         // columns are not used.
                         ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sindicatoevento.Rows[i]["sq_evento"]);
                         ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                         ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, this.nuCnpjsindicato);
                         ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, sindicatoevento.Rows[i]["dt_desativacao"]);
                         ad._ixvivexExecProcedure("dbo.pi_sindicato_sindicato_evento");
                    }
                }
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(ad, this);				}
                ad.FinalizarTransacao();
                // final da execução da stored procedure
                GravarLogEvento(Evento.Inclusao);
            }catch(Exception err){
				// Callers receive a plain Exception carrying only the original message.
				throw new Exception(err.Message);
			}finally{
				// fecha conexão com o banco de dados
				ad.FecharConexao();
			}
		}

        /// <summary>
        /// Updates the header row through pa_Sindicato inside a transaction, then, if
        /// SindicatoEvento is set, applies the row differences against the baseline: deletions
        /// first, then updates, then inserts.
        /// </summary>
        public void Atualizar()
        {
            clsAcessoDados ad = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);
			try{
				ad.IniciarTransacao();
                // início dos parâmetros para storede procedure
                ad.Parametros.Clear();
                ad._ixvivexAddParametro("@nm_sindicato", SqlDbType.VarChar, nmSindicato);
                ad._ixvivexAddParametro("@sg_uf", SqlDbType.VarChar, sgUf);
                ad._ixvivexAddParametro("@nu_telefone", SqlDbType.VarChar, nuTelefone);
                ad._ixvivexAddParametro("@nu_celular", SqlDbType.VarChar, nuCelular);
                ad._ixvivexAddParametro("@nm_responsavel", SqlDbType.VarChar, nmResponsavel);
                ad._ixvivexAddParametro("@ds_email", SqlDbType.VarChar, dsEmail);
                ad._ixvivexAddParametro("@fl_descontoanual", SqlDbType.Bit, flDescontoanual);
                ad._ixvivexAddParametro("@cd_municipio", SqlDbType.VarChar, cdMunicipio);
                ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, dtDesativacao);
                ad._ixvivexAddParametro("@cd_entidadesindical", SqlDbType.VarChar, cdEntidadesindical);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, nuCnpjsindicato);
                ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                ad._ixvivexAddParametro("@nu_cnpjsindicatoexportacao", SqlDbType.VarChar, nuCnpjsindicatoexportacao);
                // final dos parâmetros da stored procedure
                // início da execução da stored procedure
                ad._ixvivexExecProcedure("dbo.pa_Sindicato");
                if (sindicatoevento != null)
                {
                    DifferenceTable differenceTable = null;

                    // The baseline is this instance's own copy when a load method ran on it;
                    // otherwise it is the shared cache entry "sindicato_evento", which is keyed
                    // only by table name and not by the key pair.
                    differenceTable = DifferenceTable.Compare<Sindicato>(sindicatoeventoOriginal != null ? sindicatoeventoOriginal : CacheDataTable.Instance.getCacheTable("sindicato_evento"), sindicatoevento);

                    // Removed rows are deleted using the key values stored in the baseline row
                    // itself.
                    for (int i = 0; i < differenceTable.RemovedRows.Rows.Count; i++)
                    {
                        ad.Parametros.Clear();
                        ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, differenceTable.RemovedRows.Rows[i]["sq_evento"]);
                        ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpj"]);
                        ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, differenceTable.RemovedRows.Rows[i]["nu_cnpjsindicato"]);
                        ad._ixvivexExecProcedure("dbo.pe_sindicato_sindicato_evento");
                    }

                    // Changed rows pass their own key columns plus the new dt_desativacao to
                    // pa_sindicato_sindicato_evento.
                    for (int i = 0; i < differenceTable.ChangedRows.Rows.Count; i++)
                    {
                        ad.Parametros.Clear();
                        ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, differenceTable.ChangedRows.Rows[i]["sq_evento"]);
                        ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, differenceTable.ChangedRows.Rows[i]["dt_desativacao"]);
                        ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpj"]);
                        ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, differenceTable.ChangedRows.Rows[i]["nu_cnpjsindicato"]);
                        ad._ixvivexExecProcedure("dbo.pa_sindicato_sindicato_evento");
                    }

                    // New rows take the key pair from this instance, exactly as Inserir does, with
                    // sq_evento and dt_desativacao from the row.
                    for (int i = 0; i < differenceTable.InsertedRows.Rows.Count; i++)
                    {
                        ad.Parametros.Clear();
                        ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, differenceTable.InsertedRows.Rows[i]["sq_evento"]);
                        ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                        ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, this.nuCnpjsindicato);
                        ad._ixvivexAddParametro("@dt_desativacao", SqlDbType.DateTime, differenceTable.InsertedRows.Rows[i]["dt_desativacao"]);
                        ad._ixvivexExecProcedure("dbo.pi_sindicato_sindicato_evento");
                    }
                }
                ad.FinalizarTransacao();
                // final da execução da stored procedure
                GravarLogEvento(Evento.Alteracao);
            }catch(Exception err){
				throw new Exception(err.Message);
			}finally{
				// fecha conexão com o banco de dados
				ad.FecharConexao();
			}
		}
        /// <summary>
        /// Deletes by the key pair through pe_Sindicato in a single call, without IniciarTransacao;
        /// SindicatoEvento is not read here.
        /// </summary>
        public void Excluir()
        {
            try{
                clsAcessoDados ad = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);
                ad.Parametros.Clear();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, nuCnpjsindicato);
                ad._ixvivexExecProcedure("dbo.pe_Sindicato");
                GravarLogEvento(Evento.Exclusao);
            }catch(Exception err){
				throw new Exception(err.Message);
			}
		}
        
        /// <summary>
        /// Loads the child rows for the current key pair and sq_evento, names the table, registers
        /// it in the shared cache and keeps a separate copy as the baseline for a later Atualizar.
        /// </summary>
        public DataTable getSindicatoEvento()
        {
            try{
                clsAcessoDados ad = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);
                // Parameters are added without a preceding Parametros.Clear(), so they join
                // whatever the access object already holds.
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, nuCnpjsindicato);
                ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                DataTable dt = ad._ixvivexGetDataTable("dbo.pc_Sindicato_Sindicato_evento");
                dt.TableName = "sindicato_evento";
                CacheDataTable.Instance.Add("sindicato_evento", dt);
                // Copy() detaches the baseline, so edits to the returned table do not alter it.
                sindicatoeventoOriginal = dt.Copy();
                return dt;
            }catch(Exception err){
                throw new Exception(err.Message);
            }
        }
        
        public DataTable getSindicatoEvento(string busca)
        {
            try
            {
                clsAcessoDados ad = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, nuCnpjsindicato);
                ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                DataTable dt = ad._ixvivexGetDataTable("dbo.pc_Sindicato_Sindicato_evento");
                dt.TableName = "sindicato_evento";
                CacheDataTable.Instance.Add("sindicato_evento", dt);
                sindicatoeventoOriginal = dt.Copy();
                return dt;
            }catch(Exception err){
                throw new Exception(err.Message);
            }
        }
        
        public static bool Existe(Hashtable keys)
        {
            bool retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados ad = new clsAcessoDados();
				foreach(object O in keys.Keys)
					ad._ixvivexAddParametro("@" + O.ToString(), keys[O].ToString());
				// The procedure's return value is captured in this extra parameter, which is read
				// back after execution.
				ad._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
				ad._ixvivexExecProcedure("dbo.pc_Sindicato_Existe");
				// Only a value whose text is exactly "1" yields true; anything else yields false.
				retorno = ((ad.Parametros["ReturnValue"].Value.ToString() == "1") ? true : false);
            }
				return retorno;
        }
        
        /// <summary>
        /// Static search by free text through pc_Sindicato, on a new access object that ignores any
        /// instance state.
        /// </summary>
        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                    ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                    return (ad._ixvivexGetDataTable("dbo.pc_Sindicato"));
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        
        public static DataTable Consultar(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                    ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                    foreach (Object O in keys.Keys)
                        ad._ixvivexAddParametro("@" + O.ToString(), keys[O].ToString());
                    return (ad._ixvivexGetDataTable("dbo.pc_Sindicato"));
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        
        /// <summary>
        /// Returns the reader from the access object without closing either of them here.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                    ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                    return (ad._ixvivexGetDataReader("dbo.pc_Sindicato"));
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        
        /// <summary>
        /// Reader variant of the keyed search, taking the same parameters as the DataTable
        /// overload.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                    ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                    foreach (Object O in keys.Keys)
                        ad._ixvivexAddParametro("@" + O.ToString(), keys[O].ToString());
                    return (ad._ixvivexGetDataReader("dbo.pc_Sindicato"));
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }        
        /// <summary>
        /// Same parameter scheme as the keyed Consultar, but calls pd_ConsSindicato.
        /// </summary>
        public static DataTable ConsultarCompleto(string busca, Hashtable keys) {
            try {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object O in keys.Keys)
                    ad._ixvivexAddParametro("@" + O.ToString(), keys[O].ToString());
                DataTable DT = ad._ixvivexGetDataTable("dbo.pd_ConsSindicato");
                return (DT);
            } catch (Exception err) {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Passes the current key pair plus the new value to pd_RH_AlterarSindicatoCnpj on a new
        /// access object, so it ignores AcessoDados and runs outside any transaction held there.
        /// NuCnpjsindicato on this instance keeps its old value afterwards.
        /// </summary>
        public void AlterarCnpj(string nuCnpjNovo)
        {
            try
            {
                clsAcessoDados ad = new clsAcessoDados();
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, nuCnpjsindicato);
                ad._ixvivexAddParametro("@nu_cnpjsindicatoNovo", SqlDbType.VarChar, nuCnpjNovo);
                ad._ixvivexExecProcedure("dbo.pd_RH_AlterarSindicatoCnpj");
                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        
        /// <summary>
        /// Loads child rows through pd_RH_ConsSindicatoEvento and, like getSindicatoEvento, names
        /// the table, caches it and replaces the baseline, so a following Atualizar compares
        /// against this result.
        /// </summary>
        public DataTable ConsultarEventosCompleto() {
            try {
                clsAcessoDados ad = (this.acessoDados == null ? new clsAcessoDados() : this.acessoDados);
                ad._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                ad._ixvivexAddParametro("@nu_cnpjsindicato", SqlDbType.VarChar, nuCnpjsindicato);
                ad._ixvivexAddParametro("@sq_evento", SqlDbType.Int, sqEvento);
                DataTable DT = ad._ixvivexGetDataTable("dbo.pd_RH_ConsSindicatoEvento");
                DT.TableName = "sindicato_evento";
                CacheDataTable.Instance.Add("sindicato_evento", DT);
                // The latest load on an instance decides the baseline, whichever of the three
                // loading methods ran it.
                sindicatoeventoOriginal = DT.Copy();
                return DT;
            } catch (Exception err) {
                throw new Exception(err.Message);
            }
        }
    }
}
