/*
 * Stores and queries correction-index records through stored procedures, using clsAcessoDados for
 * parameters, execution and transactions. An instance holds one record's values in private fields,
 * and Inserir, Atualizar and Excluir copy those fields into procedure parameters. The list
 * overloads of Inserir and Excluir reuse the same fields as a scratch buffer, loading each list
 * item into them in turn. Instance methods use the assigned AcessoDados when there is one,
 * otherwise they create their own. Every write method logs an event through GravarLogEvento. The
 * static Existe and Consultar methods use no instance state and turn each Hashtable entry into a
 * string parameter named after its key.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using _ixvivex.Tauro;
using System.Collections.Generic;

namespace _ixvivex.ContabilisBusinessRules {
    public class IndiceCorrecao {
    
        /// <summary>
        /// Column names of the record key, matching the two properties marked PrimaryKey.
        /// </summary>
        private String[] keysName = new String[] {
            "sq_indiceCorrecao"
            , "nu_cnpj"
            
        };

        /// <summary>
        /// Optional data-access object. When it is set, every instance method runs its procedures
        /// on it. When it is null, each method builds its own clsAcessoDados.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private double nuPercindicecorrecao;
        private int sqIndicecorrecao;
        /// <summary>
        /// The NuCnpj setter stores this trimmed, and stores empty input as null. The list methods
        /// assign it directly from another item's NuCnpj, which has already gone through that rule.
        /// </summary>
        private string nuCnpj = null;
        private int nuMesreferencia;
        private int nuAnoreferencia;
        private string flIncidenciaindicecorrecao = null;
    
        /// <summary>
        /// Este estevnto e¿ acionado antes de inserir os dados na tabela de indice_correcao
        /// </summary>
       public event AntesDeInserirEventHandler AntesDeInserir;

       /// <summary>
       /// Este estevnto e¿ acionado depois de inserir os dados na tabela de indice_correcao
       /// </summary>
       public event DepoisDeInserirEventHandler DepoisDeInserir;
    
        /// <summary>
        /// Handlers get the data-access object after IniciarTransacao, so anything they run on it
        /// goes through the same object as the insert. AntesDeInserir fires before the insert
        /// parameters are built. DepoisDeInserir fires after the generated key has been read back.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, IndiceCorrecao i);
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, IndiceCorrecao i);
    
        #region Propriedades
    
        public clsAcessoDados AcessoDados {
            get { return acessoDados; }
            set { acessoDados = value; }
        }
    
        public double NuPercindicecorrecao {
            get { return nuPercindicecorrecao; }
            set { nuPercindicecorrecao = value; }
        }
    
        /// <summary>
        /// Together with NuCnpj this forms the record key. Inserir sets it from the procedure's
        /// output parameter, and Atualizar and Excluir send it to identify the row.
        /// </summary>
        [PrimaryKey()]
        public int SqIndicecorrecao {
            get { return sqIndicecorrecao; }
            set { sqIndicecorrecao = value; }
        }
    
        [PrimaryKey()]
        public String NuCnpj {
            get { return nuCnpj; }
            // For example, "  12 " is stored as "12", and both null and "" are stored as null, so
            // blank input and missing input end up as the same field value.
            set { nuCnpj = string.IsNullOrEmpty(value) ? null : value.Trim(); }
        }
    
        public int NuMesreferencia {
            get { return nuMesreferencia; }
            set { nuMesreferencia = value; }
        }
    
        public int NuAnoreferencia {
            get { return nuAnoreferencia; }
            set { nuAnoreferencia = value; }
        }
    
        public String FlIncidenciaindicecorrecao {
            get { return flIncidenciaindicecorrecao; }
            set { flIncidenciaindicecorrecao = string.IsNullOrEmpty(value) ? null :  value.Trim(); }
        }

        #endregion

        /// <summary>
        /// Passes this instance to Log. In the list methods the fields hold the current item's
        /// values at the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento) {
            Log log = new Log(this);
            log.Gravar(evento); 
        }
        
        /// <summary>
        /// Inserts this record inside a transaction in this order: start the transaction, raise
        /// AntesDeInserir, send all fields except the key to dbo.pi_Indice_correcao, read the
        /// generated key into sqIndicecorrecao, raise DepoisDeInserir, then call
        /// FinalizarTransacao. Any exception is rethrown as a new Exception that carries only the
        /// original message. The connection is closed in the finally block on every path.
        /// </summary>
        public void Inserir() {
            
            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseDadosPadrao));

            try {
                acessoDados.IniciarTransacao();
                if (this.AntesDeInserir != null)
                	this.AntesDeInserir.Invoke(acessoDados, this);
            
                // Empties any parameters an AntesDeInserir handler may have left on the shared
                // object, so the procedure receives only the ones added below.
                acessoDados.Parametros.Clear();
                // Output parameter for the generated key. Size 4 matches the four bytes of a SQL
                // int, and its value can be read only after the procedure has run.
                acessoDados._ixvivexAddParametro("@sq_indicecorrecao", SqlDbType.Int, ParameterDirection.Output); acessoDados.Parametros["@sq_indicecorrecao"].Size = 4;
                acessoDados._ixvivexAddParametro("@nu_percindicecorrecao", SqlDbType.Float, this.nuPercindicecorrecao);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@nu_mesreferencia", SqlDbType.TinyInt, this.nuMesreferencia);
                acessoDados._ixvivexAddParametro("@nu_anoreferencia", SqlDbType.SmallInt, this.nuAnoreferencia);
                acessoDados._ixvivexAddParametro("@fl_incidenciaindicecorrecao", SqlDbType.VarChar, this.flIncidenciaindicecorrecao);
                acessoDados._ixvivexExecProcedure("dbo.pi_Indice_correcao");
                // The value goes through ToString, so a DBNull output becomes an empty string.
                // Convert.ToInt32 then throws, and the catch block ends the insert.
                this.sqIndicecorrecao = Convert.ToInt32(acessoDados.Parametros["@sq_indicecorrecao"].Value.ToString());

                if (this.DepoisDeInserir != null)
                    this.DepoisDeInserir.Invoke(acessoDados, this);

                acessoDados.FinalizarTransacao();
                // Logging comes after FinalizarTransacao, so an insert that fails earlier writes
                // no Inclusao event.
                GravarLogEvento(Evento.Inclusao);
            } catch (Exception e) {
                throw(new Exception(e.Message));
            } finally {
                acessoDados.FecharConexao();
            }

        }
    
        public void Inserir(List<IndiceCorrecao> ListIndiceCorrecao, Hashtable keysExclusao) {

            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseDadosPadrao));

            try {
                acessoDados.IniciarTransacao();
                // ## INICIO : PROCEDIMENTO DE EXCLUSAO
                if(keysExclusao.Count > 0){
                    foreach (Object key in keysExclusao.Keys) {
                        acessoDados._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }
                    acessoDados._ixvivexExecProcedure("dbo.pe_Indice_correcao");
                }
                // ## FIM : PROCEDIMENTO DE EXCLUSAO
                for (int i = 0; i < ListIndiceCorrecao.Count; i++) { 
                	// Removes the exclusion parameters, or the previous item's values, before this
                	// item's parameters are added.
                	acessoDados.Parametros.Clear();
                	this.nuPercindicecorrecao = ListIndiceCorrecao[i].NuPercindicecorrecao;
                	this.nuCnpj = ListIndiceCorrecao[i].NuCnpj;
                	this.nuMesreferencia = ListIndiceCorrecao[i].NuMesreferencia;
                	this.nuAnoreferencia = ListIndiceCorrecao[i].NuAnoreferencia;
                	this.flIncidenciaindicecorrecao = ListIndiceCorrecao[i].FlIncidenciaindicecorrecao;
                	acessoDados._ixvivexAddParametro("@nu_percindicecorrecao", SqlDbType.Float, this.nuPercindicecorrecao);
                	acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                	acessoDados._ixvivexAddParametro("@nu_mesreferencia", SqlDbType.TinyInt, this.nuMesreferencia);
                	acessoDados._ixvivexAddParametro("@nu_anoreferencia", SqlDbType.SmallInt, this.nuAnoreferencia);
                	acessoDados._ixvivexAddParametro("@fl_incidenciaindicecorrecao", SqlDbType.VarChar, this.flIncidenciaindicecorrecao);
                	acessoDados._ixvivexExecProcedure("dbo.pi_Indice_correcao");
                	GravarLogEvento(Evento.Inclusao);
                }
                acessoDados.FinalizarTransacao();
            } catch (Exception e) {
                throw(new Exception(e.Message));
            } finally{
                acessoDados.FecharConexao();
            }
    	}

	    /// <summary>
	    /// Sends every field, the key included, to dbo.pa_Indice_correcao and then logs an
	    /// Alteracao event. When no AcessoDados is assigned, it uses a clsAcessoDados built with
	    /// the parameterless constructor and starts no transaction.
	    /// </summary>
	    public void Atualizar() {    
            try {
	            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                acessoDados._ixvivexAddParametro("@nu_percindicecorrecao", SqlDbType.Float, this.nuPercindicecorrecao);
                acessoDados._ixvivexAddParametro("@sq_indicecorrecao", SqlDbType.Int, this.sqIndicecorrecao);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexAddParametro("@nu_mesreferencia", SqlDbType.TinyInt, this.nuMesreferencia);
                acessoDados._ixvivexAddParametro("@nu_anoreferencia", SqlDbType.SmallInt, this.nuAnoreferencia);
                acessoDados._ixvivexAddParametro("@fl_incidenciaindicecorrecao", SqlDbType.VarChar, this.flIncidenciaindicecorrecao);
                acessoDados._ixvivexExecProcedure("dbo.pa_Indice_correcao");
                GravarLogEvento(Evento.Alteracao);
            } catch (Exception e) {
                throw(new Exception(e.Message));
            } 
        }
    
        /// <summary>
        /// Deletes the row identified by sqIndicecorrecao and nuCnpj through
        /// dbo.pe_Indice_correcao, the same procedure the list overloads use, without calling
        /// IniciarTransacao.
        /// </summary>
        public void Excluir() {
            try{
                clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados());
                acessoDados._ixvivexAddParametro("@sq_indicecorrecao", SqlDbType.Int, this.sqIndicecorrecao);
                acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                acessoDados._ixvivexExecProcedure("dbo.pe_Indice_correcao");
                GravarLogEvento(Evento.Exclusao);
            } catch (Exception e) {
                throw(new Exception(e.Message));
            }
        }

    	/// <summary>
    	/// Deletes each listed record in one transaction. For each item it copies the key pair into
    	/// this instance's fields, calls dbo.pe_Indice_correcao and logs one Exclusao. An empty
    	/// list only starts and finishes the transaction.
    	/// </summary>
    	public void Excluir(List<IndiceCorrecao> ListIndiceCorrecao) {

            clsAcessoDados acessoDados = (this.acessoDados != null ? this.acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.BaseDadosPadrao));

            try {
                acessoDados.IniciarTransacao();
                for (int i = 0; i < ListIndiceCorrecao.Count; i++) { 
                	acessoDados.Parametros.Clear();
                	this.nuCnpj = ListIndiceCorrecao[i].NuCnpj;
                	this.sqIndicecorrecao = ListIndiceCorrecao[i].SqIndicecorrecao;
                	acessoDados._ixvivexAddParametro("@sq_indicecorrecao", SqlDbType.Int, this.sqIndicecorrecao);
                	acessoDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, this.nuCnpj);
                	acessoDados._ixvivexExecProcedure("dbo.pe_Indice_correcao");
                	GravarLogEvento(Evento.Exclusao);
                }
                acessoDados.FinalizarTransacao();
            } catch (Exception e) {
                throw(new Exception(e.Message));
            } finally{
                acessoDados.FecharConexao();
            }
    	}
    
        public static Boolean Existe(Hashtable keys) {
            Boolean retorno = false;
            if(keys.Count > 0){
                clsAcessoDados acessoDados = new clsAcessoDados();
                foreach (Object key in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                acessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                acessoDados._ixvivexExecProcedure("dbo.pc_Indice_correcao_Existe");
                retorno = acessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }
            return retorno;
        }
    
        /// <summary>
        /// Runs dbo.pc_Indice_correcao with the search text and returns the rows as a DataTable.
        /// The next overload also adds each Hashtable entry as an extra string parameter.
        /// </summary>
        public static DataTable Consultar(String busca) {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataTable("dbo.pc_Indice_correcao");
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
                return acessoDados._ixvivexGetDataTable("dbo.pc_Indice_correcao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Consultar but returns the SqlDataReader from the wrapper, so the
        /// caller reads rows forward-only instead of getting a filled table.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca) {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                return acessoDados._ixvivexGetDataReader("dbo.pc_Indice_correcao");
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
                return acessoDados._ixvivexGetDataReader("dbo.pc_Indice_correcao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

	/// <summary>
	/// Takes the same busca and key parameters as Consultar but reads from
	/// dbo.pd_Tributos_ObterIndiceCorrecao instead of the listing procedure.
	/// </summary>
	public static DataTable ConsultarCompleta(String busca, Hashtable keys) {
            try {
                clsAcessoDados acessoDados = new clsAcessoDados();
                acessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);
                foreach (Object key in keys.Keys) {
                    acessoDados._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }
                return acessoDados._ixvivexGetDataTable("dbo.pd_Tributos_ObterIndiceCorrecao");
            } catch (Exception e) {
                throw new Exception(e.Message);
            }
        }
    }
}
