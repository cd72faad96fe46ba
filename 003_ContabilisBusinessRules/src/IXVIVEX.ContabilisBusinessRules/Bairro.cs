/*
 * Stores, changes, deletes and looks up neighbourhood rows through stored procedures run by a
 * clsAcessoDados object; the entity's fields supply the procedure parameters and key values. The
 * write methods use the AcessoDados object assigned to the entity if there is one, and otherwise
 * create their own. Inserir and both list methods wrap their procedure calls in
 * IniciarTransacao/FinalizarTransacao and close the connection in a finally block. Successful
 * writes are recorded through Log, which receives the entity itself, so the fields must hold the
 * affected row's values when GravarLogEvento runs. The static query methods always build a fresh
 * clsAcessoDados and call dbo.pc_Bairro or dbo.pc_Bairro_Existe.
 */
using System;
using System.Collections.Generic;
using _ixvivex.Dados;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using _ixvivex.Dominus;
using _ixvivex.Tauro;

namespace _ixvivex.ContabilisBusinessRules
{
   public class Bairro
    {
       #region Eventos

       /// <summary>
       /// Raised only by the single-row Inserir, after the transaction starts and before the insert
       /// procedure runs; handlers get the same clsAcessoDados, so their own calls run on it.
       /// </summary>
       public event AntesDeInserirEventHandler AntesDeInserir;
       /// <summary>
       /// Raised after the generated key has been copied into SqBairro, so handlers can use the new
       /// key.
       /// </summary>
       public event DepoisDeInserirEventHandler DepoisDeInserir;

       public delegate void AntesDeInserirEventHandler(clsAcessoDados D, Bairro b); 
       public delegate void DepoisDeInserirEventHandler(clsAcessoDados D, Bairro b); 
       #endregion

        #region N-Camadas
        #region AcessoDados
       private clsAcessoDados acessoDados = null;
       /// <summary>
       /// Instancia de Acesso aos dados (Opcional)
       /// </summary>
       public clsAcessoDados AcessoDados
       {
           get { return acessoDados; }
           set { acessoDados = value; }
       }
       #endregion
       #endregion

        #region Propriedades

       private string nmBairro = null;
		 public string NmBairro
		{
			get { return nmBairro;}
            // Null or empty becomes null, and other text is trimmed, so "  Centro " becomes
            // "Centro". Whitespace-only input such as "   " is not empty, so it becomes "" rather
            // than null.
            set { nmBairro = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       private int sqBairro;
       /// <summary>
       /// Propriedade que representa a chave 'sq_bairro' na base de dados!
       /// </summary>
         [PrimaryKey]
		 public int SqBairro
		{
			get {return sqBairro;}
			set {sqBairro = value;}
		}

       private string nuCnpj = null;
         /// <summary>
         /// Together with SqBairro this forms the two-part key that Atualizar and Excluir send to
         /// the procedures.
         /// </summary>
         [PrimaryKey]
       		 public string NuCnpj
		{
			get { return nuCnpj;}
            set { nuCnpj = String.IsNullOrEmpty(value) ? null : value.Trim(); }
		}

       private int sqZona;
       /// <summary>
       /// Propriedade que representa a chave 'sq_zona' na base de dados!
       /// </summary>
		 public int SqZona
		{
			get {return sqZona;}
			set {sqZona = value;}
		}
        #endregion

        #region Constructor e String de Chaves
        /// <summary>
        /// Column names of the two [PrimaryKey] properties, in the same order as they are declared.
        /// </summary>
        private string[] keysName = new string[] { "sq_bairro", "nu_cnpj" };
        #endregion

        #region Métodos

        #region Auxiliares

        private void GravarLogEvento(Evento evento)
        {
            // Log is given this instance, which is why the list methods copy each item's values
            // into the fields before logging.
            var Log = new Log(this);

            Log.Gravar(evento);
        }

        #endregion

        #region CRUD
        public void Inserir()
        {
            // Whichever object is chosen here is closed in the finally block, including one
            // assigned through AcessoDados.
            clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

            try
            {
                clsAceDados.IniciarTransacao();

                if (AntesDeInserir != null)
                {
                    AntesDeInserir(clsAceDados, this);
                }

                // Clears any parameters a handler added, so only the four insert parameters reach
                // dbo.pi_Bairro.
                clsAceDados.Parametros.Clear();
                clsAceDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, ParameterDirection.Output);
                // The output parameter is sized to 4 bytes to hold the int key returned by the
                // procedure.
                clsAceDados.Parametros["@sq_bairro"].Size = 4;
                clsAceDados._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                clsAceDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, sqZona);
                clsAceDados._ixvivexExecProcedure("dbo.pi_Bairro");
                // The output value is read back into sqBairro, so after Inserir the entity holds
                // its new key.
                sqBairro = Convert.ToInt32(clsAceDados.Parametros["@sq_bairro"].Value.ToString());

                if (DepoisDeInserir != null)
                {
                    DepoisDeInserir(clsAceDados, this);
                }

                clsAceDados.FinalizarTransacao();

                // Logging runs only after FinalizarTransacao, so a failed insert is never logged.
                GravarLogEvento(Evento.Inclusão);
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception with only the message, so the original exception
                // type and stack trace are not available to them.
                throw new Exception(ex.Message);
            }
            finally
            {
                clsAceDados.FecharConexao();
            }
        }
        /// <summary>
        /// Optionally deletes the rows that match keysExclusao, then inserts every list item, all
        /// inside one transaction. This instance's fields are overwritten for each item and hold
        /// the last item's values at the end. The insert events are not raised here.
        /// </summary>
        public void Inserir(List<Bairro> ListBairro, Hashtable keysExclusao)
        {
            clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

            try
            {
                clsAceDados.IniciarTransacao();

                if (keysExclusao.Count > 0)
                {
                    foreach (Object k in keysExclusao.Keys)
                    {
                        // Each Hashtable key becomes a parameter name and its value is passed as
                        // text. For example, key "nu_cnpj" with value 123 becomes parameter
                        // "@nu_cnpj" = "123".
                        clsAceDados._ixvivexAddParametro("@" + k.ToString(), keysExclusao[k].ToString());
                    }

                    clsAceDados._ixvivexExecProcedure("dbo.pe_Bairro");
                }

                for (int i = 0; i < ListBairro.Count; i++)
                {
                    // Clearing here also removes the deletion parameters before the first insert.
                    clsAceDados.Parametros.Clear();
                    nmBairro = ListBairro[i].NmBairro;
                    nuCnpj = ListBairro[i].NuCnpj;
                    sqZona = ListBairro[i].SqZona;
                    clsAceDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, ParameterDirection.Output);
                    clsAceDados.Parametros["@sq_bairro"].Size = 4;
                    clsAceDados._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                    clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    clsAceDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, sqZona);
                    clsAceDados._ixvivexExecProcedure("dbo.pi_Bairro");
                    // Called for each item, after that item's values have been copied into the
                    // fields.
                    GravarLogEvento(Evento.Inclusão);
                }

                clsAceDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                clsAceDados.FecharConexao();
            }
        }
        /// <summary>
        /// Unlike Inserir, this starts no transaction, never calls FecharConexao and does not clear
        /// Parametros. The fallback object is created without the Conexao argument. The row is
        /// identified by sqBairro and nuCnpj.
        /// </summary>
        public void Atualizar()
        {
            try
            {
                clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                clsAceDados._ixvivexAddParametro("@nm_bairro", SqlDbType.VarChar, nmBairro);
                clsAceDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                clsAceDados._ixvivexAddParametro("@sq_zona", SqlDbType.TinyInt, sqZona);
                clsAceDados._ixvivexExecProcedure("dbo.pa_Bairro");

                GravarLogEvento(Evento.Alteração);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the row identified by the current sqBairro and nuCnpj, with the same connection
        /// handling as Atualizar.
        /// </summary>
        public void Excluir()
        {
            try
            {
                clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados());
                clsAceDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                clsAceDados._ixvivexExecProcedure("dbo.pe_Bairro");

                GravarLogEvento(Evento.Exclusão);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes each list item by its two key values inside one transaction. This instance ends
        /// up holding the last item's key.
        /// </summary>
        public void Excluir(List<Bairro> ListBairro)
        {
            clsAcessoDados clsAceDados = (acessoDados != null ? acessoDados : new clsAcessoDados(clsAcessoDados.Conexao.Nova));

            try
            {
                clsAceDados.IniciarTransacao();

                for (int i = 0; i < ListBairro.Count; i++)
                {
                    clsAceDados.Parametros.Clear();
                    nuCnpj = ListBairro[i].NuCnpj;
                    sqBairro = ListBairro[i].SqBairro;
                    clsAceDados._ixvivexAddParametro("@nu_cnpj", SqlDbType.VarChar, nuCnpj);
                    clsAceDados._ixvivexAddParametro("@sq_bairro", SqlDbType.Int, sqBairro);
                    clsAceDados._ixvivexExecProcedure("dbo.pe_Bairro");
                    GravarLogEvento(Evento.Exclusão);
                }

                clsAceDados.FinalizarTransacao();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                clsAceDados.FecharConexao();
            }
        }
        #endregion

        #region Bairro Existe
        /// <summary>
        /// With an empty Hashtable it returns false without calling the database. Otherwise each
        /// entry becomes a text parameter, as in the list Inserir.
        /// </summary>
        public static bool Existe(Hashtable keys)
        {
            bool existe = false;

            if (keys.Count > 0)
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();

                foreach (Object k in keys.Keys)
                {
                    _ixvivexAcessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                _ixvivexAcessoDados._ixvivexAddParametro("ReturnValue", SqlDbType.Bit, ParameterDirection.ReturnValue);
                _ixvivexAcessoDados._ixvivexExecProcedure("dbo.pc_Bairro_Existe");

                // Only a return value whose text is "1" counts as existing; any other value gives
                // false.
                existe = _ixvivexAcessoDados.Parametros["ReturnValue"].Value.ToString() == "1" ? true : false;
            }

            return existe;
        }
        #endregion

        #region Método Consulta
        public static DataTable Consultar(String busca)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pc_Bairro");

            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Método Consulta por chaves
        public static DataTable Consultar(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                // Each extra key is added as "@"+name with its value as text, alongside @busca, on
                // the same procedure as the one-argument overload.
                foreach (Object k in keys.Keys)
                {
                    _ixvivexAcessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return _ixvivexAcessoDados._ixvivexGetDataTable("dbo.pc_Bairro");

            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Método ConsultaReader
        /// <summary>
        /// Same call as Consultar(busca), but returns the SqlDataReader produced by the data-access
        /// object instead of a filled table.
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                return _ixvivexAcessoDados._ixvivexGetDataReader("dbo.pc_Bairro");
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Método Consulta por chaves
        /// <summary>
        /// Reader form of the key-filtered query; the keys are turned into parameters the same way
        /// as in Consultar(busca, keys).
        /// </summary>
        public static SqlDataReader ConsultarReader(String busca, Hashtable keys)
        {
            try
            {
                clsAcessoDados _ixvivexAcessoDados = new clsAcessoDados();
                _ixvivexAcessoDados._ixvivexAddParametro("@busca", SqlDbType.VarChar, busca);

                foreach (Object k in keys.Keys)
                {
                    _ixvivexAcessoDados._ixvivexAddParametro("@" + k.ToString(), keys[k].ToString());
                }

                return _ixvivexAcessoDados._ixvivexGetDataReader("dbo.pc_Bairro");
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #endregion

    }
}
