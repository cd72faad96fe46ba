/*
 * Stores an index header record and its child rows, one per dt_ano with a vl_indice value, through
 * stored procedures run by clsAcessoDados. The child rows live in a DataTable exposed as
 * IndiceTributosItem. getIndiceTributosItem loads them for the current sqIndice and nuCnpj and
 * keeps a private copy as the baseline. Atualizar compares that baseline, or the cached table
 * named indice_tributos_item when this instance has loaded nothing, with the edited table, and
 * turns the differences into delete, update and insert calls. Inserir and Atualizar write the
 * header and its items in one transaction, while Existe and Consultar are static queries driven by
 * busca text and Hashtable keys.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules {
    public class IndiceTributos {
    
        /// <summary>
        /// Column names of the header key, matching SqIndice and NuCnpj.
        /// </summary>
        private String[] keysName = new String[] {
            "sq_indice"
            , "nu_cnpj"
            
        };

        /// <summary>
        /// Optional data-access object. When it is set, instance methods run on it. When it is
        /// null, each method builds its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private int sqIndice;
        private string dsIndice = null;
        private string dsSigla = null;
        private string nuCnpj = null;
        /// <summary>
        /// Child rows as edited by the caller. Every row needs dt_ano and vl_indice columns, and
        /// rows that Atualizar treats as removed or changed also need sq_indice and nu_cnpj. When
        /// this is null, Inserir and Atualizar make no item calls.
        /// </summary>
        private DataTable indicetributositem;
        /// <summary>
        /// Snapshot copied on the last getIndiceTributosItem call on this instance, and the
        /// baseline Atualizar compares against. Because it is a Copy, edits to the table that
        /// getIndiceTributosItem returned do not reach it.
        /// </summary>
        private DataTable indicetributositemCarregada;

        /// <summary>
        /// Este estevnto e¿ acionado antes de inserir os dados na tabela de indice_tributos
        /// </summary>
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Este estevnto e¿ acionado depois de inserir os dados na tabela de indice_tributos
        /// </summary>
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        /// <summary>
        /// Handlers get the data-access object after IniciarTransacao, so anything they run on it
        /// goes through the same object as the header and item inserts.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, IndiceTributos i);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, IndiceTributos i);

        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey()]
        public int SqIndice {
            get { return sqIndice; }
            set { sqIndice = value; }
        }

        public String DsIndice {
            get { return dsIndice; }
            set { dsIndice = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        public String DsSigla {
            get { return dsSigla; }
            set { dsSigla = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        [PrimaryKey()]
        public String NuCnpj {
            get { return nuCnpj; }
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }

        /// <summary>
        /// The collection key lists sq_indice, nu_cnpj and dt_ano, the three columns the item
        /// delete procedure receives for each removed row.
        /// </summary>
        [PrimaryKey(TableName = "indice_tributos_item", CollectionKey = new String[] {
            "sq_indice"
            , "nu_cnpj"
            , "dt_ano"
            
        })]
        public DataTable IndiceTributosItem {
            get { return indicetributositem; }
            set { indicetributositem = value; }
        }
        #endregion

        /// <summary>
        /// Passes this instance to Log, so the entry is built from the header as it stands after
        /// the write.
        /// </summary>
        private void GravarLogEvento(Evento evento) {
            Log log = new Log(this);
            log.Gravar(evento); 
        }

		/// <summary>
		/// Inserts the header with dbo.pi_Indice_tributos, reads the generated key into sqIndice,
		/// then inserts every item row with that key and this record's nuCnpj. All of this happens
		/// inside one transaction, between the two events. Any sq_indice or nu_cnpj values already
		/// in the item rows are ignored, so a table filled before the key existed still links to
		/// the new header. For example, three item rows give one header call and three item calls.
		/// </summary>
		public void Inserir() {

			clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseDadosPadrao));

			try {
                acessoDados.IniciarTransacao();
                if (this.AntesDeInserir != null)
                    this.AntesDeInserir.Invoke(acessoDados, this);

				// Empties any parameters an AntesDeInserir handler may have added, so the header
				// procedure receives only the ones below.
				acessoDados.Parametros.Clear();
				// Output parameter for the generated key. Size 4 matches a SQL int, and the value
				// can be read only after the procedure has run.
				acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_indice"].Size = 4;
				acessoDados._ixvivexAddParametro("@ds_indice", SqlDbType.VarChar, this.dsIndice);
				acessoDados._ixvivexAddParametro("@ds_sigla", SqlDbType.VarChar, this.dsSigla);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexExecProcedure("dbo.pi_Indice_tributos");
				// A DBNull output becomes an empty string, so Convert.ToInt32 throws and the catch
				// block ends the whole insert before any item is written.
				this.sqIndice = Convert.ToInt32(acessoDados.Parametros["@sq_indice"].Value.ToString());
				
				if (this.indicetributositem != null) {
                	// Clearing on each row keeps the header parameters and the previous row's
                	// values from being sent again.
                	for (int i = 0; i < this.indicetributositem.Rows.Count; i++) { 
                		acessoDados.Parametros.Clear();
                		acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, this.sqIndice);
                		acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                		acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, this.indicetributositem.Rows[i]["dt_ano"]);
                		acessoDados._ixvivexAddParametro("@vl_indice", SqlDbType.Float, this.indicetributositem.Rows[i]["vl_indice"]);
                		acessoDados._ixvivexExecProcedure("dbo.pi_indice_tributos_indice_tributos_item");
                	}
				}

                if (this.DepoisDeInserir != null)
                    this.DepoisDeInserir.Invoke(acessoDados, this);

                acessoDados.FinalizarTransacao();
                GravarLogEvento(Evento.Inclusao);
            } catch (Exception e) {
                throw(new Exception(e.Message));
            } finally {
                acessoDados.FecharConexao();
            }
		}

		/// <summary>
		/// Updates the header with dbo.pa_Indice_tributos and then reconciles the items, all inside
		/// one transaction. The baseline comes from the last getIndiceTributosItem on this
		/// instance, so call it before editing. Otherwise the baseline is whatever the cache holds
		/// under indice_tributos_item.
		/// </summary>
		public void Atualizar() {
			clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseDadosPadrao));

			try {
				acessoDados.IniciarTransacao();
				acessoDados.Parametros.Clear();
				acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, this.sqIndice);
				acessoDados._ixvivexAddParametro("@ds_indice", SqlDbType.VarChar, this.dsIndice);
				acessoDados._ixvivexAddParametro("@ds_sigla", SqlDbType.VarChar, this.dsSigla);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexExecProcedure("dbo.pa_Indice_tributos");
				
				if (this.indicetributositem != null) {
                	// Compare returns the differences as three tables: RemovedRows, ChangedRows
                	// and InsertedRows. The loops below process them in that order, deleting
                	// first, then updating, then inserting.
                	DifferenceTable dif = DifferenceTable.Compare<IndiceTributos>(indicetributositemCarregada ?? CacheDataTable.Instance.getCacheTable("indice_tributos_item"), this.indicetributositem);
                	// Removed and changed rows send their own sq_indice and nu_cnpj column values,
                	// while inserted rows below take this record's key, as in Inserir.
                	for (int i = 0; i < dif.RemovedRows.Rows.Count; i++) { 
                		acessoDados.Parametros.Clear();
                		acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, dif.RemovedRows.Rows[i]["sq_indice"]);
                		acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["nu_cnpj"]);
                		acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.RemovedRows.Rows[i]["dt_ano"]);
                		acessoDados._ixvivexExecProcedure("dbo.pe_indice_tributos_indice_tributos_item");
                	}
                	for (int i = 0; i < dif.ChangedRows.Rows.Count; i++) { 
                		acessoDados.Parametros.Clear();
                		acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, dif.ChangedRows.Rows[i]["sq_indice"]);
                		acessoDados._ixvivexAddParametro("@vl_indice", SqlDbType.Float, dif.ChangedRows.Rows[i]["vl_indice"]);
                		acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["nu_cnpj"]);
                		acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.ChangedRows.Rows[i]["dt_ano"]);
                		acessoDados._ixvivexExecProcedure("dbo.pa_indice_tributos_indice_tributos_item");
                	}
                	// New rows need only dt_ano and vl_indice. The key comes from this instance.
                	for (int i = 0; i < dif.InsertedRows.Rows.Count; i++) { 
                		acessoDados.Parametros.Clear();
                		acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, this.sqIndice);
                		acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                		acessoDados._ixvivexAddParametro("@dt_ano", SqlDbType.VarChar, dif.InsertedRows.Rows[i]["dt_ano"]);
                		acessoDados._ixvivexAddParametro("@vl_indice", SqlDbType.Float, dif.InsertedRows.Rows[i]["vl_indice"]);
                		acessoDados._ixvivexExecProcedure("dbo.pi_indice_tributos_indice_tributos_item");
                	} 
                }

				acessoDados.FinalizarTransacao();
				GravarLogEvento(Evento.Alteracao);
            } catch (Exception e) {
                throw(new Exception(e.Message));
            } finally{
                acessoDados.FecharConexao();
            }
		}

		/// <summary>
		/// Deletes the header identified by sqIndice and nuCnpj through dbo.pe_Indice_tributos
		/// without starting a transaction. It makes no item calls itself.
		/// </summary>
		public void Excluir() {
            try{
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
				acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, this.sqIndice);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
				acessoDados._ixvivexExecProcedure("dbo.pe_Indice_tributos");
                GravarLogEvento(Evento.Exclusao);
            } catch (Exception e) {
                throw(new Exception(e.Message));
            }
        }

	    /// <summary>
	    /// Loads the item rows for this record's sqIndice and nuCnpj and names the table
	    /// indice_tributos_item. It stores that table in CacheDataTable under the same name and
	    /// keeps a Copy as the baseline for Atualizar. The caller gets the cached table, not the
	    /// copy, so it can edit it and assign it back through IndiceTributosItem while the baseline
	    /// stays as loaded.
	    /// </summary>
	    public DataTable getIndiceTributosItem() {
             try {
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
				acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, this.sqIndice);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Indice_tributos_Indice_tributos_item");
                dataTable.TableName = "indice_tributos_item";
			    CacheDataTable.Instance.Add("indice_tributos_item", dataTable);
			    indicetributositemCarregada = dataTable.Copy();
                return dataTable; 
            } catch(Exception e) {
                throw(new Exception(e.Message));
            }
		}

	    /// <summary>
	    /// Works like the parameterless overload but also sends busca, so both the returned table
	    /// and the baseline hold only the rows the search returned.
	    /// </summary>
	    public DataTable getIndiceTributosItem(String busca) {
             try {
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
				acessoDados._ixvivexAddParametro("@sq_indice", SqlDbType.Int, this.sqIndice);
				acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                DataTable dataTable = acessoDados._ixvivexGetDataTable("dbo.pc_Indice_tributos_Indice_tributos_item");
                dataTable.TableName = "indice_tributos_item";
                CacheDataTable.Instance.Add("indice_tributos_item", dataTable);
                indicetributositemCarregada = dataTable.Copy();
                return dataTable; 
            } catch(Exception e) {
                throw(new Exception(e.Message));
            }
		}

        /// <summary>
        /// Returns true only when dbo.pc_Indice_tributos_Existe returns 1 as its return value. An
        /// empty Hashtable returns false without a database call. Each entry is sent as a string
        /// parameter named @ plus its key.
        /// </summary>
        public static Boolean Existe(Hashtable keys) {
            Boolean retorno = false;
            if(keys.Count > 0){
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Indice_tributos_Existe");
                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }
    
        /// <summary>
        /// Runs dbo.pc_Indice_tributos with the search text and returns the header rows as a
        /// DataTable. The next overload adds each Hashtable entry as an extra string parameter.
        /// </summary>
        public static DataTable Consultar(String busca) {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Indice_tributos");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

    	public static DataTable Consultar(String busca, Hashtable keys) {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pc_Indice_tributos");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Consultar but returns the SqlDataReader from the wrapper, so rows
        /// are read forward-only instead of being filled into a table.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca) {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Indice_tributos");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

    	public static SqlDataReader ConsultarReader(String busca, Hashtable keys) {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataReader("dbo.pc_Indice_tributos");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
    }
}
