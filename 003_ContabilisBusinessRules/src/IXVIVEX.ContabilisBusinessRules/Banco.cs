/*
 * Reads and writes one Banco record, keyed by cd_banco, by calling stored procedures on a
 * clsAcessoDados object. Instance methods send the fields held in this object. The single and list
 * inserts and the list delete run between IniciarTransacao and FinalizarTransacao and close D in
 * finally, while Atualizar and single Excluir make one call without them. A successful write is
 * recorded through a Log built from this instance. Static methods take a search string and an
 * optional Hashtable of extra parameters and return a DataTable, a SqlDataReader or an existence
 * flag.
 */
using System;
using System.Collections;
using _ixvivex.Dados;
using _ixvivex.Dominus;

namespace _ixvivex.ContabilisBusinessRules
{

    [Serializable]
    public class Banco
    {
        private String[] keysName = { "cd_banco" };

        public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Banco b);

        public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Banco b);

        /// <summary>
        /// When set through AcessoDados, every instance method uses this object instead of creating
        /// its own, so several writes can share it; the static methods never read it.
        /// </summary>
        clsAcessoDados acessoDados = null;

        private String cdBanco = null;
        private String nmBanco = null;
        private DateTime? dtDesativacao = null;

        public event AntesDeInserirEventHandler AntesDeInserir;

        public event DepoisDeInserirEventHandler DepoisDeInserir;

        public clsAcessoDados AcessoDados
        {
            get { return acessoDados; }
            set { acessoDados = value; }
        }

        [PrimaryKey]
        public String CdBanco
        {
            get { return cdBanco; }
            // Null or empty input is stored as null and other input is trimmed, so " 001 " becomes
            // "001"; a string of only spaces passes the null check and is stored as "".
            set { cdBanco = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        public String NmBanco
        {
            get { return nmBanco; }
            set { nmBanco = (String.IsNullOrEmpty(value)) ? null : value.Trim(); }
        }
        public DateTime? DtDesativacao
        {
            get { return dtDesativacao; }
            set { dtDesativacao = value; }
        }

        /// <summary>
        /// Log receives this instance, so an entry reflects whatever field values the object holds
        /// at the moment of the call.
        /// </summary>
        private void GravarLogEvento(Evento evento)
        {
            Log log = new Log(this);
            log.Gravar(evento);
        }

        public void Inserir()
        {
            // With no injected object, a new one is made with Conexao.PropriaConexao; the finally
            // block closes D in either case.
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PropriaConexao));
            try
            {
                D.IniciarTransacao();
                // Handlers run after IniciarTransacao and receive the same D, so their commands
                // share this insert's transaction; an exception from a handler skips the insert
                // and reaches the catch.
                if (AntesDeInserir != null)
                {
                    AntesDeInserir(D, this);
                }

	            // Clearing here drops any parameters a handler left on D, so only the three below
	            // reach dbo.pi_Banco.
	            D.Parametros.Clear();
				D._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
				D._ixvivexAddParametro("@nm_banco", System.Data.SqlDbType.VarChar, nmBanco);
				D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
		        D._ixvivexExecProcedure("dbo.pi_Banco");
                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(D, this);
                }
                D.FinalizarTransacao();
                // The entry is written only after FinalizarTransacao returns, so an insert that
                // fails leaves no Inserir entry.
                GravarLogEvento(Evento.Inserir);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the message; the original
                // exception type and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
            finally 
            {
                D.FecharConexao();
            }
        }
        /// <summary>
        /// Optionally runs dbo.pe_Banco with keysExclusao, then inserts each item of ListBanco, all
        /// on one D between one IniciarTransacao and FinalizarTransacao. keysExclusao must not be
        /// null. With an empty list and a non-empty table, only the delete runs.
        /// </summary>
        public void Inserir(System.Collections.Generic.List<Banco> ListBanco, Hashtable keysExclusao)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PropriaConexao));
            try
            {
                D.IniciarTransacao();
                if (keysExclusao.Count > 0)
                {
					foreach (object key in keysExclusao.Keys)
					{
						// Each key becomes a parameter named "@" plus the key, e.g. key cd_banco
						// with value 5 is sent as @cd_banco = "5"; values go through ToString, so
						// none may be null.
						D._ixvivexAddParametro("@" + key.ToString(), keysExclusao[key].ToString());
					}
					D._ixvivexExecProcedure("dbo.pe_Banco");
                }
                for (int i = 0; i < ListBanco.Count; i++)
                {
					// Clearing first removes the deletion parameters and the previous item's
					// values before each insert.
					D.Parametros.Clear();
					// Each item's values overwrite this object's fields, so after the loop this
					// instance holds the last item's values.
					cdBanco = ListBanco[i].CdBanco;
					nmBanco = ListBanco[i].NmBanco;
					dtDesativacao = ListBanco[i].DtDesativacao;
					D._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
					D._ixvivexAddParametro("@nm_banco", System.Data.SqlDbType.VarChar, nmBanco);
					D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
					D._ixvivexExecProcedure("dbo.pi_Banco");

                    // Logged per item before FinalizarTransacao, so entries for earlier items are
                    // already written if a later item fails.
                    GravarLogEvento(Evento.Inserir);
                }
                D.FinalizarTransacao();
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
        /// Sends the current three field values to dbo.pa_Banco in one call with no
        /// IniciarTransacao, then logs Alterar; without an injected object, D comes from the
        /// parameterless constructor.
        /// </summary>
        public void Atualizar()
        {
           try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
				D._ixvivexAddParametro("@nm_banco", System.Data.SqlDbType.VarChar, nmBanco);
				D._ixvivexAddParametro("@dt_desativacao", System.Data.SqlDbType.DateTime, dtDesativacao);
		        D._ixvivexExecProcedure("dbo.pa_Banco");
                GravarLogEvento(Evento.Alterar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only cdBanco is sent, so the other fields take no part in the delete.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados());
				D._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);

		        D._ixvivexExecProcedure("dbo.pe_Banco");
                GravarLogEvento(Evento.Excluir);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each item by its CdBanco inside one transaction, copying each code into this
        /// instance's cdBanco first so the per-item Excluir log sees it.
        /// </summary>
        public void Excluir(System.Collections.Generic.List<Banco> ListBanco)
        {
            clsAcessoDados D = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.PropriaConexao));
            try
            {
                D.IniciarTransacao();
                for (int i = 0; i < ListBanco.Count; i++)
                {
					D.Parametros.Clear();
					cdBanco = ListBanco[i].CdBanco;
					D._ixvivexAddParametro("@cd_banco", System.Data.SqlDbType.VarChar, cdBanco);
					D._ixvivexExecProcedure("dbo.pe_Banco");
					GravarLogEvento(Evento.Excluir);
                }
                D.FinalizarTransacao();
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
        /// An empty table makes no database call and returns false.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            Boolean retorno = false;
            if (keys.Count > 0)
            {
                clsAcessoDados D = new clsAcessoDados();
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				D._ixvivexAddParametro("ReturnValue", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.ReturnValue);
				D._ixvivexExecProcedure("dbo.pc_Banco_Existe");
				// The Bit return value is compared as text: 1 yields "1" and true, while 0 or any
				// other value yields false.
				retorno = (D.Parametros["ReturnValue"].Value.ToString() == "1");

            }
            return retorno;
        }
        public static System.Data.DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return D._ixvivexGetDataTable("dbo.pc_Banco");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static System.Data.DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
				return D._ixvivexGetDataTable("dbo.pc_Banco");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the reader from dbo.pc_Banco to the caller, who reads and disposes it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				return D._ixvivexGetDataReader("dbo.pc_Banco");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static System.Data.SqlClient.SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados D = new clsAcessoDados();
				D._ixvivexAddParametro("@busca", System.Data.SqlDbType.VarChar, busca);
				foreach (object key in keys.Keys)
				{
					D._ixvivexAddParametro("@" + key.ToString(), keys[key].ToString());
				}
             return D._ixvivexGetDataReader("dbo.pc_Banco");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
