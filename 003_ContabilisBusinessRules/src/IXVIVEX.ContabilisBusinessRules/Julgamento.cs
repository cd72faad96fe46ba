/*
 * Stores and reads judgment records through stored procedures, keyed by a CNPJ string and a
 * sequence number. Each instance method copies the object's fields into parameters on a
 * clsAcessoDados and runs one of the pi_, pa_ or pe_Julgamento procedures. After each insert,
 * update or delete it writes a Log entry built from this instance. The insert overloads and the
 * list delete run between IniciarTransacao and FinalizarTransacao and call FecharConexao in
 * finally. The static methods turn Hashtable entries into "@"-prefixed parameters for the
 * existence check and the pc_Julgamento searches.
 */
using System;
using _ixvivex.Dados;
using _ixvivex.Dominus;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace _ixvivex.ContabilisBusinessRules
{
    public class Julgamento
    {

        #region Evento

        /// <summary>
        /// Raised by the single-item Inserir after IniciarTransacao and before its own parameters
        /// are added, with the same clsAcessoDados, so a handler's commands run on that same
        /// object.
        /// </summary>
        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Julgamento j);
        public event AntesDeInserirEventHandler AntesDeInserir;

        /// <summary>
        /// Raised after pi_Julgamento has run and SqJulgamento has been read back, and before
        /// FinalizarTransacao, so handlers can use the new key.
        /// </summary>
        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Julgamento j);
        public event DepoisDeInserirEventHandler DepoisDeInserir;

        #endregion

        #region Construtor

        private string[] keysName = new string[] {"nu_cnpj","sq_julgamento"}; // Se existir identity colocar a(s) primary key(s) na ordem que está na tabela

        #endregion

        #region Atributos

        /// <summary>
        /// When null, each method builds its own clsAcessoDados; when set, every instance method
        /// uses it, and the insert and list-delete methods call FecharConexao on it.
        /// </summary>
        private clsAcessoDados acessoDados = null;
        private string nuCnpj = null; 
        private int sqAutoinfracao;
        private int sqJulgamento;
        private DateTime dtJulgamento;
        private string dsObservacao = null;

        #endregion

        #region Propriedades

        public clsAcessoDados AcessoDados
        {
            get
            {
                return this.acessoDados;
            }
            set
            {
                this.acessoDados = value;
            }
        }

        [PrimaryKey()]        
		public string NuCnpj 
		{
		    get { return nuCnpj; }
            // Empty or null becomes null, and other values are trimmed, so "  123 " is stored as
            // "123" while "   " becomes "" rather than null.
            set { nuCnpj = String.IsNullOrEmpty(value) ? null: value.Trim();  }
        }

        public int SqAutoinfracao
        {
            get { return sqAutoinfracao; }
            set { sqAutoinfracao = value; }
        }

        [PrimaryKey()]
		public int SqJulgamento 
		{
		    get { return sqJulgamento; }
		    set { sqJulgamento = value; }
		}

		public DateTime DtJulgamento 
		{
		    get { return dtJulgamento; }
		    set { dtJulgamento = value; }
		}

		public string DsObservacao 
		{
		    get { return dsObservacao; }
            set { dsObservacao = String.IsNullOrEmpty(value) ? null: value.Trim();  }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Log receives this instance, so the entry reflects whatever the fields hold at the moment
        /// of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log l = new Log(this);
            l.Gravar(evento);
        }

        public void Inserir()
        {
            // Without an assigned AcessoDados, a new object is built from the default value of
            // clsAcessoDados.Conexao.
            clsAcessoDados Acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            
            try
            {
                Acesso.IniciarTransacao();                

                if(AntesDeInserir != null) AntesDeInserir(Acesso, this);

                // Clearing here discards any parameters a AntesDeInserir handler left on the
                // shared object before the insert parameters are added.
                Acesso.Parametros.Clear();
                // The key comes back as an output parameter; Size 4 matches an int.
                Acesso._ixvivexAddParametro("@sq_julgamento", SqlDbType.Int,ParameterDirection.Output);
                Acesso.Parametros["@sq_julgamento"].Size = 4;
                                
                Acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,nuCnpj);
                Acesso._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int,SqAutoinfracao);
                Acesso._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime,dtJulgamento);
                Acesso._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar,dsObservacao);
                
                Acesso._ixvivexExecProcedure("dbo.pi_Julgamento");

                // The output value is read as text and converted, so a DBNull output turns into ""
                // and Convert.ToInt32 throws a FormatException, which reaches the catch below.
                sqJulgamento = Convert.ToInt32(Acesso.Parametros["@sq_julgamento"].Value.ToString());

                if(DepoisDeInserir != null) DepoisDeInserir(Acesso, this);                

                Acesso.FinalizarTransacao();

                // The log is written only after FinalizarTransacao, so a failed insert leaves no
                // Insercao entry.
                GravarLogEvento(Evento.Insercao);
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries only the message; the original
                // exception type and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                Acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Replaces a set of records in one transaction: optionally deletes by keysExclusao, then
        /// inserts every item of ListJulgamento; a null Hashtable throws and is rethrown as a plain
        /// Exception.
        /// </summary>
        public void Inserir(List<Julgamento> ListJulgamento, Hashtable keysExclusao)
        {
            clsAcessoDados Acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));
            
            try
            {
                Acesso.IniciarTransacao();

                // Each entry becomes a text parameter named "@" plus the key, e.g. key "nu_cnpj"
                // with value 123 becomes @nu_cnpj = "123"; an empty table skips the delete
                // entirely.
                if (keysExclusao.Count > 0)
                {
                    foreach (Object key in keysExclusao.Keys)
                    {
                        Acesso._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
                    }

                    Acesso._ixvivexExecProcedure("dbo.pe_Julgamento");
                }

                for (Int32 i = 0; i < ListJulgamento.Count; i++)
                {
                    // Cleared at the top of every pass, so the first pass also drops the delete
                    // parameters and later passes do not pile up the previous item's values.
                    Acesso.Parametros.Clear();
                                        
                    // The item's values are copied into this instance's own fields, so after the
                    // loop the object holds the last item's data, and each log entry below
                    // describes the current item.
                    nuCnpj = ListJulgamento[i].NuCnpj;		    
			        sqAutoinfracao = ListJulgamento[i].SqAutoinfracao;
			        dtJulgamento = ListJulgamento[i].DtJulgamento;
			        dsObservacao = ListJulgamento[i].DsObservacao;


                    Acesso._ixvivexAddParametro("@sq_julgamento", SqlDbType.Int, ParameterDirection.Output);
                    Acesso.Parametros["@sq_julgamento"].Size = 4;
                    Acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Acesso._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, sqAutoinfracao);
                    Acesso._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime, dtJulgamento);
                    Acesso._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar, dsObservacao);
                
                    // The @sq_julgamento output is not read back here, so the list items keep
                    // their SqJulgamento unchanged.
                    Acesso._ixvivexExecProcedure("dbo.pi_Julgamento");
                    
                    GravarLogEvento(Evento.Insercao);
                }

                // Every per-item log entry is written before this call.
                Acesso.FinalizarTransacao();                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Acesso.FecharConexao();
            }
        }

        /// <summary>
        /// Runs pa_Julgamento with every field, including SqJulgamento as the key, and with no
        /// transaction or FecharConexao calls.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados Acesso = acessoDados != null ? acessoDados : new clsAcessoDados();                

                Acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar,nuCnpj);
                Acesso._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int,sqAutoinfracao);
                Acesso._ixvivexAddParametro("@sq_julgamento", SqlDbType.Int,sqJulgamento);
                Acesso._ixvivexAddParametro("@dt_julgamento", SqlDbType.DateTime,dtJulgamento);
                Acesso._ixvivexAddParametro("@ds_observacao", SqlDbType.VarChar,dsObservacao);
                
                Acesso._ixvivexExecProcedure("dbo.pa_Julgamento");

                GravarLogEvento(Evento.Alteracao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the single record identified by NuCnpj and SqJulgamento, then logs Exclusao.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados Acesso = acessoDados != null ? acessoDados : new clsAcessoDados();

                Acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
				Acesso._ixvivexAddParametro("@sq_julgamento", SqlDbType.Int,sqJulgamento);                               

                Acesso._ixvivexExecProcedure("dbo.pe_Julgamento");

                GravarLogEvento(Evento.Exclusao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Excluir(List<Julgamento> ListJulgamento)
        {
            clsAcessoDados Acesso = acessoDados != null ? acessoDados : new clsAcessoDados(default(clsAcessoDados.Conexao));

            try
            {
                Acesso.IniciarTransacao();
                
                // Each item overwrites NuCnpj and SqAutoinfracao on this instance and sends them
                // as @nu_cnpj and @sq_autoinfracao to pe_Julgamento, all inside one transaction.
                for (int i = 0; i < ListJulgamento.Count; i++)
                {
                    Acesso.Parametros.Clear();

                    nuCnpj = ListJulgamento[i].NuCnpj;        
			        sqAutoinfracao = ListJulgamento[i].SqAutoinfracao;
			        
                    Acesso._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    Acesso._ixvivexAddParametro("@sq_autoinfracao", SqlDbType.Int, sqAutoinfracao);
                
                    Acesso._ixvivexExecProcedure("dbo.pe_Julgamento");
                
                    GravarLogEvento(Evento.Exclusao);
                }

                Acesso.FinalizarTransacao();             
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Acesso.FecharConexao();
            }
        }

        /// <summary>
        /// An empty Hashtable returns false without building a clsAcessoDados or touching the
        /// database.
        /// </summary>
        public static Boolean Existe(Hashtable keys)
        {
            Boolean existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados Acesso = new clsAcessoDados();

                foreach (Object key in keys.Keys)
                {
                    Acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                Acesso._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);

                Acesso._ixvivexExecProcedure("dbo.pc_Julgamento_Existe");

                // True only when the procedure's return value, read as text, is exactly "1"; any
                // other value gives false.
                existe = Acesso.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return existe;
        }

        public static DataTable Consultar(string busca)
        {
            try
            {
                clsAcessoDados Acesso = new clsAcessoDados();                

                Acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);

                return Acesso._ixvivexGetDataTable("dbo.pc_Julgamento");                  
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
                clsAcessoDados Acesso = new clsAcessoDados();
                
                Acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);

                foreach (Object key in keys.Keys)
                {
                    Acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Acesso._ixvivexGetDataTable("dbo.pc_Julgamento");                 
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the SqlDataReader from pc_Julgamento; this method neither closes it nor closes
        /// Acesso.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca)
        {
            try
            {
                clsAcessoDados Acesso = new clsAcessoDados();
                
                Acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);
                
                return Acesso._ixvivexGetDataReader("dbo.pc_Julgamento");                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same parameters as the matching Consultar overload, but the result comes back as a
        /// SqlDataReader instead of a DataTable.
        /// </summary>
        public static SqlDataReader ConsultarReader(string busca,Hashtable keys)
        {
            try
            {
                clsAcessoDados Acesso = new clsAcessoDados();
                
                Acesso._ixvivexAddParametro("@busca", SqlDbType.VarChar,busca);

                foreach (Object key in keys.Keys)
                {
                    Acesso._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
                }

                return Acesso._ixvivexGetDataReader("dbo.pc_Julgamento");                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
                
        #endregion
    }
}
